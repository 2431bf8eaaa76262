/*
 * Declares the creatable COM coclass for join-style behaviors: `new DAJoinStyleClass()` activates
 * the COM object named by the Guid, and each extern member is forwarded by the runtime to that
 * object. It holds only the generic behavior members, with the same signatures and DispIds as the
 * matching members of DAImageClass, so every result comes back typed as DABehavior or as a plain
 * value.
 */
namespace DirectAnimation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so the members are reachable
    /// only through IDAJoinStyle and DAJoinStyle.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C46C1BEE-3C52-11D0-9200-848C1D000000"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DAJoinStyleClass : IDAJoinStyle, DAJoinStyle
    {
        /// <summary>
        /// The BSTR result is converted into a managed string by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClassName();
        /// <summary>
        /// toBvr crosses as a DABehavior interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Importance([In] double relativeImportance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior RunOnce();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        /// <summary>
        /// The parameter name repeats the method name; C# accepts this, and the argument marshals
        /// as a DABehavior interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void SwitchToNumber([In] double numToSwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        public virtual extern void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        /// <summary>
        /// A managed IDABvrHook implementation reaches the COM side through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Duration([In] double Duration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        /// <summary>
        /// count is passed as a 32-bit int, while RepeatForever takes no argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Repeat([In] int count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior RepeatForever();
        /// <summary>
        /// Both bBlock and the bool result use the default interop marshaling for bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        public virtual extern bool IsReady([In] bool bBlock);
    }
}
