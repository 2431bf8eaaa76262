/*
 * Declares managed views of COM interfaces so .NET code can call behavior objects that live on the
 * COM side. The runtime wraps each returned interface pointer, and each method call is forwarded
 * through that interface's vtable slot; for the dual interfaces, late-bound callers can reach the
 * same member through IDispatch by its DispId. IDABehavior is the root contract with fourteen
 * members. IDABbox3, IDABoolean and IDACamera repeat those fourteen in the same order and then
 * append their own. IDABvrHook runs the other way: an object implementing it is handed to Hook so
 * the COM side can call Notify.
 */
namespace DirectAnimation
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System;
    
    
    /// <summary>
    /// Carries exactly the fourteen IDABehavior members and nothing else, so its layout matches the
    /// base and only its Guid sets it apart. Casting a wrapper to this type makes the runtime call
    /// QueryInterface with that Guid, and a refused query surfaces as InvalidCastException. The
    /// members are repeated because .NET COM interop does not count inherited interface members
    /// toward a derived COM interface's vtable slots.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C46C1BDD-3C52-11D0-9200-848C1D000000")]
    [ComImport()]
    public interface IDABbox3 : IDABehavior {
        /// <summary>
        /// The marshaler converts the returned BSTR into a managed string and releases the native
        /// one, so callers only ever hold the managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743808)]
        string GetClassName() ;
        
        /// <summary>
        /// PreserveSig is not set, so the runtime checks the HRESULT each member returns and throws
        /// a failure code as an exception. A void member like this one therefore reports nothing on
        /// success. Passing null sends a null interface pointer, and what happens then is up to the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        void Init([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior toBvr) ;
        
        /// <summary>
        /// relativeImportance crosses as a plain 8-byte double with no conversion, and the
        /// resulting interface pointer is wrapped as DABehavior on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743810)]
        DirectAnimation.DABehavior Importance([In] double relativeImportance) ;
        
        /// <summary>
        /// The native signature returns its result through a hidden retval argument, which the
        /// runtime lifts into this method's return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743811)]
        DirectAnimation.DABehavior RunOnce() ;
        
        /// <summary>
        /// Takes a DANumber interface rather than a double, so the argument passes as a reference
        /// to a COM object, not as a fixed value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743812)]
        DirectAnimation.DABehavior SubstituteTime([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber xform) ;
        
        /// <summary>
        /// SwitchTo, SwitchToNumber and SwitchToString take three argument kinds: an interface
        /// pointer, a double, and a string. The string is sent as a BSTR that the marshaler
        /// allocates for the call and frees afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void SwitchTo([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior SwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void SwitchToNumber([In] double numToSwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void SwitchToString([In] [MarshalAs(UnmanagedType.BStr)] string strToSwitchTo) ;
        
        /// <summary>
        /// When notifier is a managed object implementing IDABvrHook, the runtime exposes it to COM
        /// through a callable wrapper. The COM side can then invoke Notify on it through its
        /// vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743816)]
        DirectAnimation.DABehavior Hook([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.IDABvrHook notifier) ;
        
        /// <summary>
        /// Duration and DurationAnim form a pair: the first takes a fixed double and the second a
        /// DANumber. IDACamera repeats the same double-versus-DANumber split for Depth and
        /// DepthResolution.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743817)]
        DirectAnimation.DABehavior Duration([In] double Duration) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743818)]
        DirectAnimation.DABehavior DurationAnim([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber Duration) ;
        
        /// <summary>
        /// count is a 32-bit signed int passed unchanged. RepeatForever below is the separate entry
        /// that takes no count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743819)]
        DirectAnimation.DABehavior Repeat([In] int count) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743820)]
        DirectAnimation.DABehavior RepeatForever() ;
        
        /// <summary>
        /// Both bBlock and the result are System.Boolean. COM interop marshals these by default as
        /// a 2-byte VARIANT_BOOL, where true is -1, not as a 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743821)]
        bool IsReady([In] bool bBlock) ;
    }
    
    /// <summary>
    /// Root of the hierarchy. No InterfaceType is given, so the runtime treats the interface as
    /// dual: its fourteen members fill the vtable slots right after the seven slots of IUnknown and
    /// IDispatch, in exactly the order written. Reordering, inserting or removing a member here, or
    /// in any interface that repeats this list, moves every later slot and sends calls to the wrong
    /// native method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("283807B7-2C60-11D0-A31D-00AA00B92C03")]
    [ComImport()]
    public interface IDABehavior {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743808)]
        string GetClassName() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        void Init([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior toBvr) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743810)]
        DirectAnimation.DABehavior Importance([In] double relativeImportance) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743811)]
        DirectAnimation.DABehavior RunOnce() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743812)]
        DirectAnimation.DABehavior SubstituteTime([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber xform) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void SwitchTo([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior SwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void SwitchToNumber([In] double numToSwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void SwitchToString([In] [MarshalAs(UnmanagedType.BStr)] string strToSwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743816)]
        DirectAnimation.DABehavior Hook([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.IDABvrHook notifier) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743817)]
        DirectAnimation.DABehavior Duration([In] double Duration) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743818)]
        DirectAnimation.DABehavior DurationAnim([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber Duration) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743819)]
        DirectAnimation.DABehavior Repeat([In] int count) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743820)]
        DirectAnimation.DABehavior RepeatForever() ;
        
        /// <summary>
        /// As the last repeated member, IsReady fixes where each derived interface's own members
        /// begin: the first added member takes the slot directly after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743821)]
        bool IsReady([In] bool bBlock) ;
    }
    
    /// <summary>
    /// Repeats the fourteen base members first, because inherited members do not count toward a
    /// derived COM interface's vtable in .NET. Only after them does Extract take the next slot. A
    /// cast to this type queries for this Guid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C46C1BC0-3C52-11D0-9200-848C1D000000")]
    [ComImport()]
    public interface IDABoolean : IDABehavior {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743808)]
        string GetClassName() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        void Init([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior toBvr) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743810)]
        DirectAnimation.DABehavior Importance([In] double relativeImportance) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743811)]
        DirectAnimation.DABehavior RunOnce() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743812)]
        DirectAnimation.DABehavior SubstituteTime([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber xform) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void SwitchTo([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior SwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void SwitchToNumber([In] double numToSwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void SwitchToString([In] [MarshalAs(UnmanagedType.BStr)] string strToSwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743816)]
        DirectAnimation.DABehavior Hook([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.IDABvrHook notifier) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743817)]
        DirectAnimation.DABehavior Duration([In] double Duration) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743818)]
        DirectAnimation.DABehavior DurationAnim([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber Duration) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743819)]
        DirectAnimation.DABehavior Repeat([In] int count) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743820)]
        DirectAnimation.DABehavior RepeatForever() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743821)]
        bool IsReady([In] bool bBlock) ;
        
        /// <summary>
        /// Extract's DispId starts a block separate from the repeated members. Late-bound callers
        /// reach it by that ID, while early-bound calls reach it by its slot after IsReady. The
        /// bool result arrives as a VARIANT_BOOL, as with IsReady.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610809344)]
        bool Extract() ;
    }
    
    /// <summary>
    /// Unlike the others, this interface is declared IUnknown-only. Notify therefore sits directly
    /// after the three IUnknown slots, calls never go through IDispatch, and the DispId on Notify
    /// plays no part in them. A managed class implementing it can be passed to Hook on any of the
    /// behavior interfaces here.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [Guid("3E2487C4-8709-11D0-B177-00C04FC2A0CA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IDABvrHook {
        /// <summary>
        /// All seven arguments are inputs: an int id, a VARIANT_BOOL flag, three doubles, and two
        /// DABehavior interface pointers. The returned DABehavior goes back to the COM caller. If a
        /// managed implementation throws, the callable wrapper turns the exception into a failure
        /// HRESULT for that caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610678272)]
        DirectAnimation.DABehavior Notify([In] int id, [In] bool startingPerformance, [In] double startTime, [In] double gTime, [In] double lTime, [In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior sampleVal, [In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior curRunningBvr) ;
    }
    
    /// <summary>
    /// Same layout rule as IDABoolean: the fourteen base members come first, followed by five
    /// camera members in the order below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C46C1BE1-3C52-11D0-9200-848C1D000000")]
    [ComImport()]
    public interface IDACamera : IDABehavior {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743808)]
        string GetClassName() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743809)]
        void Init([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior toBvr) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743810)]
        DirectAnimation.DABehavior Importance([In] double relativeImportance) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743811)]
        DirectAnimation.DABehavior RunOnce() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743812)]
        DirectAnimation.DABehavior SubstituteTime([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber xform) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743813)]
        void SwitchTo([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DABehavior SwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void SwitchToNumber([In] double numToSwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743815)]
        void SwitchToString([In] [MarshalAs(UnmanagedType.BStr)] string strToSwitchTo) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743816)]
        DirectAnimation.DABehavior Hook([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.IDABvrHook notifier) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743817)]
        DirectAnimation.DABehavior Duration([In] double Duration) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743818)]
        DirectAnimation.DABehavior DurationAnim([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber Duration) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743819)]
        DirectAnimation.DABehavior Repeat([In] int count) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743820)]
        DirectAnimation.DABehavior RepeatForever() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1610743821)]
        bool IsReady([In] bool bBlock) ;
        
        /// <summary>
        /// Takes a DATransform3 interface pointer. Like the other camera members, it returns
        /// DACamera rather than DABehavior, so calls can be chained without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809344)]
        DirectAnimation.DACamera Transform([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DATransform3 xf_0) ;
        
        /// <summary>
        /// Depth/DepthAnim and DepthResolution/DepthResolutionAnim follow the
        /// double-versus-DANumber pattern of Duration. Swapping the order of a pair here would swap
        /// which native method each name reaches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809345)]
        DirectAnimation.DACamera Depth([In] double depth_0) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809346)]
        DirectAnimation.DACamera DepthAnim([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber depth_0) ;
        
        /// <summary>
        /// resolution_0 is passed as an 8-byte double, while its twin DepthResolutionAnim below
        /// takes a DANumber instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809347)]
        DirectAnimation.DACamera DepthResolution([In] double resolution_0) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809348)]
        DirectAnimation.DACamera DepthResolutionAnim([In] [MarshalAs(UnmanagedType.Interface)] DirectAnimation.DANumber resolution_0) ;
    }
}
