/*
 * Gives managed code a creatable wrapper over a native COM class whose members all forward through
 * the runtime to that object. The interop layer converts strings to BSTRs and objects to interface
 * pointers on the way in, and wraps returned pointers as DABehavior on the way out. No result type
 * narrows to DABbox3. A caller who needs that view must cast the returned object, which queries
 * the native object for it.
 */
namespace DirectAnimation
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier that new uses to activate the native object.
    /// ClassInterfaceType.None means callers see it only through the listed interfaces rather than
    /// a generated one.
    /// </summary>
    [Guid("C46C1BDE-3C52-11D0-9200-848C1D000000"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class DABbox3Class : IDABbox3, DABbox3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClassName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        public virtual extern DABehavior Importance([In] double relativeImportance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020003)]
        public virtual extern DABehavior RunOnce();
        /// <summary>
        /// Both the DANumber argument and the DABehavior result cross as interface pointers, and
        /// the runtime adds and releases references as it wraps and unwraps them.
        /// </summary>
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
        /// <summary>
        /// Because the parameter is [In] only, strToSwitchTo is copied into a temporary BSTR for
        /// the call and released afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        public virtual extern void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009)]
        public virtual extern DABehavior Duration([In] double Duration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000b)]
        public virtual extern DABehavior Repeat([In] int count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior RepeatForever();
        /// <summary>
        /// Neither bBlock nor the result carries MarshalAs, so the runtime's default COM boolean
        /// marshalling decides their native form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        public virtual extern bool IsReady([In] bool bBlock);
    }
}
