/*
 * Declares the windowed control's COM class, which has the same member names and signatures as
 * DAViewerControlClass. Constructing it creates the COM object for the Guid below, and every
 * extern InternalCall member is forwarded to that object. It differs in its interfaces,
 * IDA3ViewerControlWindowed and DAViewerControlWindowed, and in its DispIds: SetPreference and
 * GetPreference sit at 1610874880 and 1610874881, and Stop through Tick sit at 1610940416 to
 * 1610940419.
 */
namespace DirectAnimation {
    /// <summary>
    /// Shares _IDAViewerControlEvents with the windowless class, so one event handler type fits
    /// both. A failing HRESULT from any member throws, because none of them uses PreserveSig.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("69AD90EF-1C20-11D1-8801-00C04FC29D46")]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.ComSourceInterfaces("DirectAnimation._IDAViewerControlEvents\0\0")]
    public class DAViewerControlWindowedClass : IDA3ViewerControlWindowed, DAViewerControlWindowed, _IDAViewerControlEvents_Event {
        
        /// <summary>
        /// Unlike DAViewClass.AddBvrToRun, this returns nothing, so the caller gets no value back
        /// for the behavior.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        public extern virtual void AddBehaviorToRun([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DABehavior pBehavior);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        public extern virtual void Start();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743827)]
        public extern virtual void RegisterErrorHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string scriptlet);
        
        /// <summary>
        /// The value is sent as a VARIANT; for example, a boxed double 0.5 arrives as VT_R8.
        /// GetPreference below reads with the same BSTR key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874880)]
        public extern virtual void SetPreference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pref, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874881)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object GetPreference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pref);
        
        /// <summary>
        /// The four argument-free control calls begin here, one DispId block above their place in
        /// DAViewerControlClass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940416)]
        public extern virtual void Stop();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940417)]
        public extern virtual void Pause();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940418)]
        public extern virtual void Resume();
        
        /// <summary>
        /// Takes no time, unlike DAViewClass.Tick, which takes simTime and returns a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610940419)]
        public extern virtual void Tick();
    }
}
