/*
 * Declares the managed view of a native COM dual interface, so a runtime callable wrapper can be
 * called through its vtable or through IDispatch. The fourteen IDABehavior members come first,
 * then ImportStatus, ImportCancel and the ImportPriority property. The runtime's interop layer
 * supplies every body, and declaration order fixes each member's vtable slot.
 */
namespace DirectAnimation {
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes a cast of a wrapper to IDAImport query for that interface ID,
    /// so the Guid must match the native interface.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("FC54BEAA-5B12-11D1-8E7B-00C04FC29D46")]
    public interface IDAImport : IDABehavior
    {
        /// <summary>
        /// Base members are redeclared because a ComImport interface gets no vtable slots from its
        /// parent. Removing or reordering them would shift every later slot and send calls to the
        /// wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020001)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void SwitchToNumber([In] double numToSwitchTo);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020007)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        bool IsReady([In] bool bBlock);

        /// <summary>
        /// Members at 0x60050000 and above follow the inherited block, and late-bound callers reach
        /// them by these DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        int ImportStatus();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        void ImportCancel();

        /// <summary>
        /// Both accessors share one DispId, as a COM property get/put pair does. The getter's slot
        /// precedes the setter's, and the value crosses as a 4-byte float.
        /// </summary>
        [DispId(0x60050002)]
        float ImportPriority { 
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
            [param: In]
            set;
        }
    }
}
