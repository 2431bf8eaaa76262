/*
 * Exposes a native COM class to managed code, so it can be built with new and driven through
 * ordinary method calls. No member has a managed body. Each is an extern InternalCall stub, and
 * the runtime forwards the call to the native object, marshalling arguments and results as the
 * attributes state. Each method that yields a behaviour returns a DABehavior wrapper, so every
 * link in a chained call makes its own native round trip.
 */
namespace DirectAnimation
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so only the
    /// listed interfaces are exposed. With ComImport and FCanCreate, new activates the native class
    /// named by the Guid and throws a COMException if that class is not registered.
    /// </summary>
    [Guid("C46C1BCE-3C52-11D0-9200-848C1D000000"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DABbox2Class : IDABbox2, DABbox2
    {
        /// <summary>
        /// The marshaller copies the native BSTR result into a managed string and frees the BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClassName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        /// <summary>
        /// PreserveSig is not set, so a failure HRESULT from this or any other member is raised as
        /// an exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        public virtual extern DABehavior Importance([In] double relativeImportance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior RunOnce();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        public virtual extern void SwitchToNumber([In] double numToSwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        public virtual extern void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020008)]
        public virtual extern DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Duration([In] double Duration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        /// <summary>
        /// count crosses as a 32-bit value with no managed range check, so zero or negative counts
        /// reach native code as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Repeat([In] int count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000c)]
        public virtual extern DABehavior RepeatForever();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        public virtual extern bool IsReady([In] bool bBlock);
    }
}
