/*
 * Lets managed code create a native COM class and call it, with each member an extern stub that
 * the runtime routes to the COM object. The first fourteen members repeat the common set, with the
 * same DispIds as the other wrappers, and Extract is the one addition. Chained calls return
 * DABehavior. Reaching Extract on such a result needs a cast to IDABoolean, which queries the
 * native object.
 */
namespace DirectAnimation
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid names the native class that new activates, and ClassInterfaceType.None suppresses a
    /// generated class interface.
    /// </summary>
    [Guid("C46C1BC1-3C52-11D0-9200-848C1D000000"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DABooleanClass : IDABoolean, DABoolean
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020000)]
        public virtual extern string GetClassName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Importance([In] double relativeImportance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020003)]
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
        /// <summary>
        /// notifier is passed as an interface pointer. If it is a managed implementation of
        /// IDABvrHook, native code reaches it through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009)]
        public virtual extern DABehavior Duration([In] double Duration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000a)]
        public virtual extern DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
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
        /// <summary>
        /// Extract declares a bool result with no MarshalAs, so default COM boolean marshalling
        /// applies. As with the other members, a failing HRESULT becomes an exception rather than a
        /// false result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        public virtual extern bool Extract();
    }
}
