/*
 * Declares managed views of DirectAnimation COM interfaces, so code can drive an animation view, a
 * view site, vector and user-data behaviors, and a viewer control. No member has a managed body:
 * the runtime forwards each call to the COM object, turns a failing HRESULT into an exception and
 * returns the out-retval as the method's result. The DABehavior values returned by the vector and
 * user-data methods are the same type that IDAView.AddBvrToRun and
 * IDAViewerControl.AddBehaviorToRun accept. Member order inside each interface fixes the vtable
 * slot used for early-bound calls, while DispId is what late-bound calls through IDispatch use.
 */
namespace DirectAnimation
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType 4176 is the TypeLibTypeFlags mask FDispatchable | FDual | FHidden, and
    /// ComConversionLoss marks an interface with at least one signature that could not be
    /// represented fully in managed form.
    /// </summary>
    [ComConversionLoss, ComImport, Guid("283807B4-2C60-11D0-A31D-00AA00B92C03"), TypeLibType((short) 4176)]
    public interface IDAView
    {
        /// <summary>
        /// simTime is a plain double, and the bool result is the COM retval, marshaled as
        /// VARIANT_BOOL, the default for bool in COM interface methods.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Tick([In] double simTime);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Render();
        /// <summary>
        /// The behavior goes across as a COM interface pointer and an int comes back;
        /// RemoveRunningBvr takes an int id, so a caller should keep this value if the behavior is
        /// to be removed later.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int AddBvrToRun([In, MarshalAs(UnmanagedType.Interface)] DABehavior bvr);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveRunningBvr([In] int id);
        /// <summary>
        /// pImage and pSound are marshaled as interface pointers while startTime is a plain double,
        /// so a start time is fixed as a number, not as an animated behavior.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartModel([In, MarshalAs(UnmanagedType.Interface)] IDAImage pImage, [In, MarshalAs(UnmanagedType.Interface)] DASound pSound, [In] double startTime);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopModel();
        
        /// <summary>
        /// get_DC and set_DC share DispId 0x6002000b and carry SpecialName, making them the getter
        /// and setter of one COM property. They are asymmetric: the getter yields a raw IntPtr, the
        /// setter takes a ref _RemotableHandle, and ComAliasName keeps the wireHDC typedef name on
        /// both.
        /// </summary>
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: ComAliasName("DirectAnimation.wireHDC")]
        IntPtr get_DC();
        /// <summary>
        /// The ref parameter is marked [In], so the struct goes by pointer and is only read; a
        /// caller holding just the IntPtr from get_DC must build a _RemotableHandle to pass a
        /// handle back.
        /// </summary>
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_DC([In, ComAliasName("DirectAnimation.wireHDC")] ref _RemotableHandle DC);
        /// <summary>
        /// The four ints are an origin plus width and height, not two corners, and SetClipRect and
        /// RePaint use the same layout.
        /// </summary>
        [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetViewport([In] int xPos, [In] int yPos, [In] int w, [In] int h);
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetClipRect([In] int xPos, [In] int yPos, [In] int w, [In] int h);
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RePaint([In] int xPos, [In] int yPos, [In] int w, [In] int h);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PaletteChanged([In] bool bNew);
        /// <summary>
        /// Input methods pass the event time as a double and the position as ints, while modifiers
        /// travel as a single byte, so only values 0 to 255 can be sent.
        /// </summary>
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseMove([In] double when, [In] int xPos, [In] int yPos, [In] byte modifiers);
        /// <summary>
        /// button is also a byte, and bPressed tells press from release, so one method carries both
        /// edges of a click.
        /// </summary>
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnMouseButton([In] double when, [In] int xPos, [In] int yPos, [In] byte button, [In] bool bPressed, [In] byte modifiers);
        /// <summary>
        /// key is a full int, unlike the byte-sized button and modifiers of the mouse methods.
        /// </summary>
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKey([In] double when, [In] int key, [In] bool bPressed, [In] byte modifiers);
        [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnFocus([In] bool bHasFocus);
        /// <summary>
        /// prcBounds is a ref marked [In], so the RECT goes by pointer and is only read, while
        /// ptLoc is copied by value; the uint result is the retval, with the HRESULT already
        /// checked by the wrapper.
        /// </summary>
        [DispId(0x6002001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        uint QueryHitPoint([In] uint dwAspect, [In] ref tagRECT prcBounds, [In] tagPOINT ptLoc, [In] int lCloseHint);
    }

    /// <summary>
    /// TypeLibType 4160 is FDispatchable | FDual, without the FHidden bit (16) that 4176 adds.
    /// </summary>
    [ComImport, TypeLibType((short) 4160), Guid("283807B3-2C60-11D0-A31D-00AA00B92C03")]
    public interface IDAViewSite
    {
        /// <summary>
        /// StatusText is marshaled as a BSTR; a null string goes across as a null BSTR.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetStatusText([In, MarshalAs(UnmanagedType.BStr)] string StatusText);
    }
    
    /// <summary>
    /// The IDABehavior members are restated first, in order, because the runtime builds a ComImport
    /// interface's vtable only from its own declarations; deleting or reordering them would shift
    /// every later slot and call the wrong native method. Restated members use DispIds 0x6002xxxx
    /// and the vector members use 0x6003xxxx.
    /// </summary>
    [ComImport, Guid("C46C1BC9-3C52-11D0-9200-848C1D000000"), TypeLibType((short) 4176)]
    public interface IDAVector2 : IDABehavior
    {
        /// <summary>
        /// The returned BSTR is converted to a managed string and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        /// <summary>
        /// toBvr is passed as an interface pointer and nothing comes back, so any failure shows
        /// only as the exception raised from the HRESULT.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        /// <summary>
        /// SwitchTo, SwitchToNumber and SwitchToString return void, unlike the neighbouring
        /// behavior methods that each hand back a DABehavior.
        /// </summary>
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SwitchToNumber([In] double numToSwitchTo);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        /// <summary>
        /// notifier is passed as an IDABvrHook interface pointer, and the result is a DABehavior
        /// like the other combinators.
        /// </summary>
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        /// <summary>
        /// Duration takes a constant double and DurationAnim a DANumber behavior; the same
        /// constant-versus-behavior pairing recurs in Mul/MulAnim and Div/DivAnim.
        /// </summary>
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        /// <summary>
        /// Repeat takes a finite int count, while RepeatForever takes no count at all.
        /// </summary>
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        [DispId(0x6002000c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        /// <summary>
        /// bBlock goes in as a VARIANT_BOOL and the bool result is the retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        bool IsReady([In] bool bBlock);
        /// <summary>
        /// From here on the methods are typed to return DAVector2 instead of DABehavior, so results
        /// can be chained into further vector calls without a cast.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Normalize();
        /// <summary>
        /// scalar_0 is a DANumber behavior here and a plain double in Mul below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 MulAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber scalar_0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Mul([In] double scalar_0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 DivAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber scalar_0);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Div([In] double scalar_0);
        /// <summary>
        /// Transform takes a DATransform2, matching the two-dimensional vector, where IDAVector3
        /// takes a DATransform3.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform2 xf_0);
    }

    /// <summary>
    /// Same restated-base-then-vector layout as IDAVector2 with DAVector3 results, except that
    /// Transform sits at DispId 0x6003000d rather than 0x6003000b.
    /// </summary>
    [ComImport, TypeLibType((short) 4176), Guid("C46C1BD9-3C52-11D0-9200-848C1D000000")]
    public interface IDAVector3 : IDABehavior
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        void SwitchToNumber([In] double numToSwitchTo);
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsReady([In] bool bBlock);
        /// <summary>
        /// Normalize and the arithmetic methods below return DAVector3, keeping chained results
        /// three-dimensional.
        /// </summary>
        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Normalize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 MulAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber scalar_0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Mul([In] double scalar_0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 DivAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber scalar_0);
        [DispId(0x60030006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Div([In] double scalar_0);
        /// <summary>
        /// xf_0 must be a DATransform3; a DATransform2 does not match this signature.
        /// </summary>
        [DispId(0x6003000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform3 xf_0);
    }
    
    /// <summary>
    /// Restates only the IDABehavior members, in the same order and with the same DispIds as the
    /// vector interfaces, and adds none of its own.
    /// </summary>
    [Guid("AF868305-AB0B-11D0-876A-00C04FC29D46"), TypeLibType((short) 4176), ComImport]
    public interface IDAUserData : IDABehavior
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SwitchToNumber([In] double numToSwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsReady([In] bool bBlock);
    }

    /// <summary>
    /// Unlike the behavior interfaces, this one does not restate IDABehavior members and declares
    /// three methods of its own.
    /// </summary>
    [Guid("0E41257B-812D-11D0-9B4A-00C04FC2F51D"), TypeLibType((short) 4160), ComImport]
    public interface IDAViewerControl
    {
        /// <summary>
        /// Takes a DABehavior, the type the behavior methods above return, as a COM interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        void AddBehaviorToRun([In, MarshalAs(UnmanagedType.Interface)] DABehavior pBehavior);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        void Start();
        /// <summary>
        /// scriptlet is marshaled as a BSTR, so the handler is supplied as text, not as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        void RegisterErrorHandler([In, MarshalAs(UnmanagedType.BStr)] string scriptlet);
    }
}
