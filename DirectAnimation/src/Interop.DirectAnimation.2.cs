/*
 * Exposes four COM coclasses to managed code. Each class is a ComImport declaration whose methods
 * are extern InternalCall stubs with no managed body, so new on a class activates the COM class
 * registered under its GUID. Each call is then routed through the COM interface that the method
 * implements. All four classes carry the same fourteen behavior members, with DispIds 1610743808
 * to 1610743821, and then add their own members in later DispId blocks. Arguments and results
 * cross the boundary by the marshaling attributes on each parameter: strings as BSTR, DA objects
 * as interface pointers and style codes as 4-byte unsigned integers.
 */
namespace DirectAnimation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the CLSID that construction passes to COM activation, so it must match a
    /// registered class or new fails with a COMException. ClassInterfaceType.None exposes no class
    /// interface, which leaves IDA2LineStyle and DALineStyle as the only views COM clients get.
    /// FCanCreate records that the type library marks the class as creatable.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C46C1BF2-3C52-11D0-9200-848C1D000000")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class DALineStyleClass : IDA2LineStyle, DALineStyle {
        
        /// <summary>
        /// The BSTR that comes back is converted to a managed string, and the marshaler frees the
        /// unmanaged copy; a null BSTR arrives as null.
        /// </summary>
        [DispIdAttribute(1610743808)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern  string GetClassName();
        
        /// <summary>
        /// Has no managed body: the runtime forwards the call to the COM object, and a failing
        /// HRESULT comes back as an exception rather than a return code. InAttribute marshals toBvr
        /// one way only, as an interface pointer.
        /// </summary>
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior toBvr);
        
        /// <summary>
        /// The double crosses unchanged as an 8-byte float, and the returned interface pointer is
        /// wrapped as a DABehavior; the COM side decides whether that is the same object or another
        /// one.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Importance([InAttribute()] double relativeImportance);
        
        /// <summary>
        /// Takes no arguments; the returned DABehavior wraps whatever interface pointer the COM
        /// object supplies, in a runtime callable wrapper that releases it when collected or when
        /// passed to Marshal.ReleaseComObject.
        /// </summary>
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior RunOnce();
        
        /// <summary>
        /// xform is passed as an interface pointer, so any object implementing DANumber is
        /// accepted, managed or COM; a managed one is handed over through a COM callable wrapper.
        /// </summary>
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior SubstituteTime([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber xform);
        
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior SwitchTo);
        
        /// <summary>
        /// SwitchTo takes a DABehavior, while this method and SwitchToString take a plain value;
        /// all three return void, so nothing comes back to chain.
        /// </summary>
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToNumber([InAttribute()] double numToSwitchTo);
        
        /// <summary>
        /// The string is copied into a BSTR for the duration of the call and freed afterwards; a
        /// null string goes over as a null BSTR.
        /// </summary>
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToString([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string strToSwitchTo);
        
        /// <summary>
        /// A managed notifier is wrapped in a COM callable wrapper, and the COM object's references
        /// to it keep the managed object alive for as long as it holds them.
        /// </summary>
        [DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Hook([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IDABvrHook notifier);
        
        [DispIdAttribute(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Duration([InAttribute()] double Duration);
        
        /// <summary>
        /// Counterpart of Duration that takes a DANumber interface in place of a double; the same
        /// double-versus-DANumber pairing recurs in WidthAnim/width and MiterLimitAnim/MiterLimit
        /// below.
        /// </summary>
        [DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior DurationAnim([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber Duration);
        
        /// <summary>
        /// count is not range-checked in managed code: zero, negative and large values are passed
        /// straight to the COM object, which alone decides how to treat them.
        /// </summary>
        [DispIdAttribute(1610743819)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Repeat([InAttribute()] int count);
        
        [DispIdAttribute(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior RepeatForever();
        
        /// <summary>
        /// Neither bBlock nor the result carries MarshalAs, so both use the runtime's default
        /// Boolean marshaling for COM calls; whatever bBlock changes happens inside the COM
        /// implementation, not here.
        /// </summary>
        [DispIdAttribute(1610743821)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReady([InAttribute()] bool bBlock);
        
        /// <summary>
        /// Starts a second DispId block at 1610809344, which is 1610743808 + 65536; the members
        /// from here to Color are specific to this class rather than part of the shared behavior
        /// set.
        /// </summary>
        [DispIdAttribute(1610809344)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle End([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DAEndStyle obsolete_0);
        
        [DispIdAttribute(1610809345)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle Join([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DAJoinStyle obsolete_0);
        
        /// <summary>
        /// End, Join and Dash each take a style object as an interface pointer, while EndStyle,
        /// JoinStyle and DashStyle further down take a uint code instead.
        /// </summary>
        [DispIdAttribute(1610809346)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle Dash([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DADashStyle obsolete_0);
        
        [DispIdAttribute(1610809347)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle WidthAnim([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber sty_0);
        
        /// <summary>
        /// The lowercase name must stay as it is: the class method satisfies the interface member
        /// by matching name and signature, so renaming it breaks the interface implementation.
        /// </summary>
        [DispIdAttribute(1610809348)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle width([InAttribute()] double sty_0);
        
        /// <summary>
        /// Takes a plain double that goes over unchanged; its meaningful range is set by the COM
        /// object and is not checked here.
        /// </summary>
        [DispIdAttribute(1610809349)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle AntiAliasing([InAttribute()] double aaStyle_0);
        
        [DispIdAttribute(1610809350)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle Detail();
        
        /// <summary>
        /// clr_0 is passed as an IDAColor interface pointer; a null argument goes over as a null
        /// pointer, and the COM object decides how to handle it.
        /// </summary>
        [DispIdAttribute(1610809351)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle Color([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IDAColor clr_0);
        
        /// <summary>
        /// Opens a third DispId block at 1610874880, another 65536 above the second. The uint is
        /// marshaled as a 4-byte unsigned integer with no check, so any value reaches the COM
        /// object as given.
        /// </summary>
        [DispIdAttribute(1610874880)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle DashStyle([InAttribute()] [MarshalAsAttribute(UnmanagedType.U4)] uint ds_enum_0);
        
        [DispIdAttribute(1610874881)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle MiterLimit([InAttribute()] double mtrlim_0);
        
        [DispIdAttribute(1610874882)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle MiterLimitAnim([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber mtrlim_0);
        
        /// <summary>
        /// JoinStyle and EndStyle follow the same pattern as DashStyle: they take a raw uint code
        /// instead of the DAJoinStyle or DAEndStyle objects that Join and End take.
        /// </summary>
        [DispIdAttribute(1610874883)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle JoinStyle([InAttribute()] [MarshalAsAttribute(UnmanagedType.U4)] uint js_enum_0);
        
        [DispIdAttribute(1610874884)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDALineStyle EndStyle([InAttribute()] [MarshalAsAttribute(UnmanagedType.U4)] uint es_enum_0);
    }
    
    /// <summary>
    /// Same activation and marshaling pattern as DALineStyleClass under its own CLSID; beyond the
    /// fourteen shared members it adds only Transform.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C46C1BD2-3C52-11D0-9200-848C1D000000")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class DAMatteClass : IDAMatte, DAMatte {
        
        /// <summary>
        /// The shared members repeat the DispIds of DALineStyleClass exactly, 1610743808 through
        /// 1610743821, in the same order.
        /// </summary>
        [DispIdAttribute(1610743808)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern  string GetClassName();
        
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior toBvr);
        
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Importance([InAttribute()] double relativeImportance);
        
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior RunOnce();
        
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior SubstituteTime([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber xform);
        
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior SwitchTo);
        
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToNumber([InAttribute()] double numToSwitchTo);
        
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToString([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string strToSwitchTo);
        
        [DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Hook([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IDABvrHook notifier);
        
        /// <summary>
        /// Duration and the other behavior members return DABehavior, not DAMatte, so a caller
        /// needs a cast to reach Transform on the result. That cast runs a QueryInterface on the
        /// COM object and throws InvalidCastException if the interface is not supported.
        /// </summary>
        [DispIdAttribute(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Duration([InAttribute()] double Duration);
        
        [DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior DurationAnim([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber Duration);
        
        [DispIdAttribute(1610743819)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Repeat([InAttribute()] int count);
        
        [DispIdAttribute(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior RepeatForever();
        
        [DispIdAttribute(1610743821)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReady([InAttribute()] bool bBlock);
        
        /// <summary>
        /// Returns DAMatte, so Transform calls can be chained; xf_0 is typed DATransform2, unlike
        /// DAMicrophoneClass.Transform, which takes a DATransform3.
        /// </summary>
        [DispIdAttribute(1610809344)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DAMatte Transform([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DATransform2 xf_0);
    }
    
    /// <summary>
    /// The attributes are listed in a different order from the classes above, which has no effect;
    /// only the GUID and the implemented interfaces differ.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("C46C1BE6-3C52-11D0-9200-848C1D000000")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class DAMicrophoneClass : IDAMicrophone, DAMicrophone {
        
        [DispIdAttribute(1610743808)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern  string GetClassName();
        
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior toBvr);
        
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Importance([InAttribute()] double relativeImportance);
        
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior RunOnce();
        
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior SubstituteTime([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber xform);
        
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior SwitchTo);
        
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToNumber([InAttribute()] double numToSwitchTo);
        
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToString([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string strToSwitchTo);
        
        [DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Hook([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IDABvrHook notifier);
        
        [DispIdAttribute(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Duration([InAttribute()] double Duration);
        
        [DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior DurationAnim([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber Duration);
        
        [DispIdAttribute(1610743819)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Repeat([InAttribute()] int count);
        
        [DispIdAttribute(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior RepeatForever();
        
        [DispIdAttribute(1610743821)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReady([InAttribute()] bool bBlock);
        
        /// <summary>
        /// Takes a DATransform3 where DAMatteClass.Transform takes a DATransform2, and returns a
        /// DAMicrophone that can be passed on to a further Transform call.
        /// </summary>
        [DispIdAttribute(1610809344)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DAMicrophone Transform([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DATransform3 xf_0);
    }
    
    /// <summary>
    /// Same pattern again under its own CLSID; its one class-specific member, Render, sits in the
    /// second DispId block at 1610809344, like the first extra member of the other classes.
    /// </summary>
    [ComImportAttribute()]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [GuidAttribute("C46C1BD6-3C52-11D0-9200-848C1D000000")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    public class DAMontageClass : IDAMontage, DAMontage {
        
        [DispIdAttribute(1610743808)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern  string GetClassName();
        
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Init([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior toBvr);
        
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Importance([InAttribute()] double relativeImportance);
        
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior RunOnce();
        
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior SubstituteTime([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber xform);
        
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior SwitchTo);
        
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToNumber([InAttribute()] double numToSwitchTo);
        
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToString([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string strToSwitchTo);
        
        [DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Hook([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IDABvrHook notifier);
        
        [DispIdAttribute(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Duration([InAttribute()] double Duration);
        
        [DispIdAttribute(1610743818)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior DurationAnim([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber Duration);
        
        [DispIdAttribute(1610743819)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior Repeat([InAttribute()] int count);
        
        [DispIdAttribute(1610743820)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern DABehavior RepeatForever();
        
        [DispIdAttribute(1610743821)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReady([InAttribute()] bool bBlock);
        
        /// <summary>
        /// The result is typed as IDAImage, not as this class's own interface or DABehavior, so the
        /// montage members are not reachable from it without a cast; a null interface pointer from
        /// COM comes back as null.
        /// </summary>
        [DispIdAttribute(1610809344)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        public virtual extern IDAImage Render();
    }
}
