/*
 * Declares a managed copy of the standard COM IBindCtx interface as an IUnknown-based vtable
 * interface, so each method is called by its slot position and must keep its declared order.
 * Objects and named parameters are registered, looked up and revoked through it, and bind options
 * pass as a tagBIND_OPTS2 struct. Any failing HRESULT is raised as an exception.
 */
namespace DirectAnimation {
    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown, so there are no IDispatch slots. Inserting or
    /// reordering members shifts every later call to the wrong slot.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("0000000E-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.InterfaceType(((short)(1)))]
    public interface IBindCtx {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterObjectBound([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punk);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RevokeObjectBound([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punk);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReleaseBoundObjects();
        
        /// <summary>
        /// Marked In only, the options struct is sent to the object; RemoteGetBindOptions below
        /// adds Out, so the struct comes back filled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteSetBindOptions([System.Runtime.InteropServices.InAttribute()] ref tagBIND_OPTS2 pbindopts);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoteGetBindOptions([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref tagBIND_OPTS2 pbindopts);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRunningObjectTable([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IRunningObjectTable pprot);
        
        /// <summary>
        /// pszKey is marshaled as a null-terminated UTF-16 LPWStr, the same form that
        /// GetObjectParam and RevokeObjectParam use for their keys.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterObjectParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszKey, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object punk);
        
        /// <summary>
        /// The out object is an RCW on IUnknown. It holds a COM reference until it is released, and
        /// the caller must cast it to a concrete interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetObjectParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszKey, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppunk);
        
        /// <summary>
        /// Hands back an IEnumString wrapper through an out parameter typed as an interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnumObjectParam([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumString ppenum);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RevokeObjectParam([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string pszKey);
    }
}
