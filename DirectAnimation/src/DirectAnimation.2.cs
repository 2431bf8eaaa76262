/*
 * Declares, for .NET COM interop, five interfaces of the DirectAnimation type library so that
 * managed code can call the native objects behind them through the runtime's COM layer instead of
 * managed method bodies. Four of them extend IDABehavior, yet each redeclares the same fourteen
 * behavior members with the same DispIds before adding its own. This is needed because a ComImport
 * interface's slots come only from its own declaration order, and the runtime does not copy base
 * members into a derived interface's slot list. The fifth, IDAUntilNotifier, stands alone with one
 * method that takes behaviors and returns one. Warning 1591, the missing XML documentation
 * warning, is off for these declarations and restored after them.
 */
#pragma warning disable 1591

namespace DirectAnimation
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The Guid is the interface ID the runtime uses when it queries the native object for this
    /// interface, so it must match the type library exactly. ComImport marks the interface as
    /// defined in unmanaged code. TypeLibType 4176 is TypeLibTypeFlags FDispatchable (4096) plus
    /// FDual (64) plus FHidden (16), which describes a dual interface that is hidden from type
    /// browsers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C46C1BC3-3C52-11D0-9200-848C1D000000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    public interface IDAString : IDABehavior
    {
        /// <summary>
        /// The fourteen members from here through IsReady repeat IDABehavior's members with DispIds
        /// 1610743808 to 1610743821 (hex 0x60020000 onward). Their order sets the vtable slot each
        /// call lands in, so inserting, removing or reordering any of them moves every later call
        /// onto the wrong native method. InternalCall means there is no managed body; the runtime
        /// supplies the COM call.
        /// </summary>
        [DispId(1610743808)]
        [return : MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetClassName();
        
        /// <summary>
        /// The behavior argument is marshaled as a COM interface pointer and marked In, so it is
        /// passed to native code and nothing is marshaled back into the caller's reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void Init([MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] DirectAnimation.DABehavior toBvr);
        
        /// <summary>
        /// The double goes by value. The returned interface pointer is wrapped by the runtime in a
        /// managed reference typed as DABehavior, not as this interface.
        /// </summary>
        [DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DirectAnimation.DABehavior Importance([System.Runtime.InteropServices.InAttribute()] double relativeImportance);
        
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        DirectAnimation.DABehavior RunOnce();
        
        /// <summary>
        /// SubstituteTime, like DurationAnim below, takes its argument as a DANumber interface
        /// pointer, whereas Duration takes a constant double. This is the only difference between
        /// the DurationAnim and Duration signatures.
        /// </summary>
        [DispId(1610743812)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior SubstituteTime([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber xform);
        
        /// <summary>
        /// SwitchTo and the two members after it return void without PreserveSig, so a failure
        /// HRESULT from the native side is raised by the runtime as an exception instead of being
        /// returned. The same holds for every member in this document.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void SwitchTo([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior SwitchTo);
        
        [DispId(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SwitchToNumber([System.Runtime.InteropServices.InAttribute()] double numToSwitchTo);
        
        /// <summary>
        /// The string is marshaled as a BSTR that the runtime allocates for the call and frees
        /// afterward. A null string crosses as a null BSTR.
        /// </summary>
        [DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SwitchToString([MarshalAs(UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string strToSwitchTo);
        
        /// <summary>
        /// Hook takes an IDABvrHook. A managed object passed here reaches native code through a
        /// COM-callable wrapper that the runtime generates.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        DirectAnimation.DABehavior Hook([MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] DirectAnimation.IDABvrHook notifier);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743817)]
        DirectAnimation.DABehavior Duration([System.Runtime.InteropServices.InAttribute()] double Duration);
        
        /// <summary>
        /// DurationAnim uses DispId 1610743818, directly after Duration's 1610743817. The pair
        /// keeps the same relative order in all four behavior interfaces.
        /// </summary>
        [DispId(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DirectAnimation.DABehavior DurationAnim([MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] DirectAnimation.DANumber Duration);
        
        /// <summary>
        /// count is a 32-bit int passed by value. Nothing on the managed side limits its range, so
        /// zero or negative counts go to native code unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743819)]
        DirectAnimation.DABehavior Repeat([System.Runtime.InteropServices.InAttribute()] int count);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743820)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DirectAnimation.DABehavior RepeatForever();
        
        /// <summary>
        /// The bool parameter and the bool result have no MarshalAs, so in a COM interface both
        /// cross as a 2-byte VARIANT_BOOL by default. Adding a different MarshalAs would change the
        /// native signature the call expects.
        /// </summary>
        [DispId(1610743821)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsReady([System.Runtime.InteropServices.InAttribute()] bool bBlock);
        
        /// <summary>
        /// Extract is the first member that IDAString adds. Its DispId, 1610809344 (hex
        /// 0x60030000), begins a range separate from the shared block. The returned BSTR is turned
        /// into a managed string, and the runtime releases the native copy.
        /// </summary>
        [return : MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        string Extract();
        
        /// <summary>
        /// The four arguments go in declaration order as two BSTRs, a VARIANT_BOOL and a double.
        /// The result is typed DAString rather than DABehavior, so callers get the string behavior
        /// type back without a cast.
        /// </summary>
        [DispId(1610809345)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DAString AnimateProperty([MarshalAs(UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string propertyPath_0, [MarshalAs(UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string scriptingLanguage_1, [System.Runtime.InteropServices.InAttribute()] bool invokeAsMethod_2, [System.Runtime.InteropServices.InAttribute()] double minUpdateInterval_3);
    }
    
    /// <summary>
    /// IDATransform2 has the same attributes as IDAString but its own interface ID. Its members up
    /// to IsReady repeat IDAString's shared list member for member and DispId for DispId.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C46C1BCB-3C52-11D0-9200-848C1D000000")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDATransform2 : IDABehavior
    {
        /// <summary>
        /// The attributes here are in a different order than in IDAString. This has no effect,
        /// because C# ignores attribute order on a member and only the order of the members
        /// matters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743808)]
        string GetClassName();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void Init([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior toBvr);
        
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Importance([System.Runtime.InteropServices.InAttribute()] double relativeImportance);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743811)]
        DirectAnimation.DABehavior RunOnce();
        
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        DirectAnimation.DABehavior SubstituteTime([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber xform);
        
        [DispId(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SwitchTo([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior SwitchTo);
        
        [DispId(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SwitchToNumber([System.Runtime.InteropServices.InAttribute()] double numToSwitchTo);
        
        [DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SwitchToString([MarshalAs(UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string strToSwitchTo);
        
        [DispId(1610743816)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Hook([MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] DirectAnimation.IDABvrHook notifier);
        
        [DispId(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DirectAnimation.DABehavior Duration([System.Runtime.InteropServices.InAttribute()] double Duration);
        
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743818)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior DurationAnim([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber Duration);
        
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        DirectAnimation.DABehavior Repeat([System.Runtime.InteropServices.InAttribute()] int count);
        
        [DispId(1610743820)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior RepeatForever();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        bool IsReady([System.Runtime.InteropServices.InAttribute()] bool bBlock);
        
        /// <summary>
        /// Inverse, with DispId 1610809344, is the only member this interface adds. It returns
        /// DATransform2, the same interface type it is called on, while the shared members return
        /// the general DABehavior.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DATransform2 Inverse();
    }
    
    /// <summary>
    /// IDATransform3 uses the same layout: the shared block comes first under its own interface ID,
    /// followed by its two added members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C46C1BDB-3C52-11D0-9200-848C1D000000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    public interface IDATransform3 : IDABehavior
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [return : MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        
        [DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Init([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior toBvr);
        
        [DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DirectAnimation.DABehavior Importance([System.Runtime.InteropServices.InAttribute()] double relativeImportance);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743811)]
        DirectAnimation.DABehavior RunOnce();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DirectAnimation.DABehavior SubstituteTime([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber xform);
        
        [DispId(1610743813)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SwitchTo([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior SwitchTo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void SwitchToNumber([System.Runtime.InteropServices.InAttribute()] double numToSwitchTo);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void SwitchToString([MarshalAs(UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string strToSwitchTo);
        
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743816)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Hook([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.IDABvrHook notifier);
        
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743817)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Duration([System.Runtime.InteropServices.InAttribute()] double Duration);
        
        [DispId(1610743818)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior DurationAnim([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber Duration);
        
        [DispId(1610743819)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Repeat([System.Runtime.InteropServices.InAttribute()] int count);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743820)]
        DirectAnimation.DABehavior RepeatForever();
        
        [DispId(1610743821)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool IsReady([System.Runtime.InteropServices.InAttribute()] bool bBlock);
        
        /// <summary>
        /// Inverse here returns DATransform3, so the inverse keeps this interface's own type
        /// instead of the general behavior type.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809344)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DATransform3 Inverse();
        
        /// <summary>
        /// DispId 1610809346 skips 1610809345. Late-bound IDispatch callers bind by this number, so
        /// keep it as declared. Vtable callers still reach this method by its position directly
        /// after Inverse, whatever the gap in DispIds.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809346)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DATransform2 ParallelTransform2();
    }
    
    /// <summary>
    /// IDATuple repeats the shared fourteen-member block, then adds one indexed accessor. Its
    /// attributes are the same as the others apart from the interface ID.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4176)))]
    [System.Runtime.InteropServices.GuidAttribute("5DFB2650-9668-11D0-B17B-00C04FC2A0CA")]
    public interface IDATuple : IDABehavior
    {
        [return : MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743808)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        string GetClassName();
        
        [DispId(1610743809)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Init([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior toBvr);
        
        [return : MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743810)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Importance([System.Runtime.InteropServices.InAttribute()] double relativeImportance);
        
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        DirectAnimation.DABehavior RunOnce();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DirectAnimation.DABehavior SubstituteTime([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber xform);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void SwitchTo([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior SwitchTo);
        
        [DispId(1610743814)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SwitchToNumber([System.Runtime.InteropServices.InAttribute()] double numToSwitchTo);
        
        [DispId(1610743815)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SwitchToString([MarshalAs(UnmanagedType.BStr)] [System.Runtime.InteropServices.InAttribute()] string strToSwitchTo);
        
        [DispId(1610743816)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Hook([MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] DirectAnimation.IDABvrHook notifier);
        
        [DispId(1610743817)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Duration([System.Runtime.InteropServices.InAttribute()] double Duration);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743818)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DirectAnimation.DABehavior DurationAnim([System.Runtime.InteropServices.InAttribute()] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber Duration);
        
        [DispId(1610743819)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Repeat([System.Runtime.InteropServices.InAttribute()] int count);
        
        [DispId(1610743820)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return : MarshalAs(UnmanagedType.Interface)]
        DirectAnimation.DABehavior RepeatForever();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        bool IsReady([System.Runtime.InteropServices.InAttribute()] bool bBlock);
        
        /// <summary>
        /// index_0 is passed as a plain 32-bit int, and no range check is done on the managed side.
        /// If native code rejects an index, the failure HRESULT comes back as an exception. The
        /// element is returned as a general DABehavior.
        /// </summary>
        [DispId(1610809344)]
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        DirectAnimation.DABehavior Nth([System.Runtime.InteropServices.InAttribute()] int index_0);
    }
    
    /// <summary>
    /// TypeLibType 4160 is FDispatchable (4096) plus FDual (64), without the FHidden bit the other
    /// four interfaces carry. The interface has no base interface, so it declares only its own
    /// method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("3F3DA01A-4705-11D0-8710-00C04FC29D46")]
    public interface IDAUntilNotifier
    {
        /// <summary>
        /// Notify takes two behaviors and an IDAView, all In interface pointers, and returns a
        /// behavior. When a managed class implements this interface, native callers reach it
        /// through a COM-callable wrapper, and its result is passed back to them as an interface
        /// pointer.
        /// </summary>
        [return : MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        DirectAnimation.DABehavior Notify([MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] DirectAnimation.DABehavior eventData, [MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] DirectAnimation.DABehavior curRunningBvr, [MarshalAs(UnmanagedType.Interface)] [System.Runtime.InteropServices.InAttribute()] DirectAnimation.IDAView curView);
    }
}
#pragma warning restore 1591
