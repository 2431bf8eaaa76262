/*
 * Declares a COM-imported control class. new DAViewerControlClass() creates the object registered
 * under the Guid below, and each extern InternalCall member is forwarded to it, with failing
 * HRESULTs raised as exceptions. Behaviors go in by interface pointer, and preferences are written
 * and read with string keys and VARIANT values. Start, Stop, Pause, Resume and Tick take no
 * arguments, and events come from _IDAViewerControlEvents.
 */
namespace DirectAnimation {
    /// <summary>
    /// Implements IDA3ViewerControl and DAViewerControl with no generated class interface. The
    /// windowed class uses the same event interface but places SetPreference and later members one
    /// DispId block higher, so ids cannot be copied between the two classes.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B6FFC24C-7E13-11D0-9B47-00C04FC2F51D")]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.ComSourceInterfaces("DirectAnimation._IDAViewerControlEvents\0\0")]
    public class DAViewerControlClass : IDA3ViewerControl, DAViewerControl, _IDAViewerControlEvents_Event {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        public extern virtual void AddBehaviorToRun([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DABehavior pBehavior);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        public extern virtual void Start();
        
        /// <summary>
        /// scriptlet is marshaled as a BSTR, which the interop layer allocates for the call and
        /// frees afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743827)]
        public extern virtual void RegisterErrorHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string scriptlet);
        
        /// <summary>
        /// val is marshaled as a VARIANT (UnmanagedType.Struct on object), so a boxed int arrives
        /// as VT_I4 and a string as VT_BSTR. pref is the same BSTR key that GetPreference takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        public extern virtual void SetPreference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pref, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object val);
        
        /// <summary>
        /// The VARIANT result comes back as a boxed managed value, so callers must unbox or cast it
        /// to the type that was stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object GetPreference([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pref);
        
        /// <summary>
        /// Stop, Pause, Resume and Tick fill the third DispId block from 1610874880. Tick here
        /// takes no time argument, unlike DAViewClass.Tick.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874880)]
        public extern virtual void Stop();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874881)]
        public extern virtual void Pause();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874882)]
        public extern virtual void Resume();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874883)]
        public extern virtual void Tick();
    }
}
