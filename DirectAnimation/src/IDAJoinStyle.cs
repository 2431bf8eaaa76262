/*
 * Gives managed code a COM dual-interface declaration for a native join-style object, exposing
 * only the fourteen members it shares with IDABehavior and leaving every call to the runtime's
 * interop layer. Member order sets the vtable slots and each DispId serves late-bound IDispatch
 * calls, so both must match the native interface.
 */
namespace DirectAnimation {
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden marks the interface as hidden in type-library terms; it does not change how calls
    /// are marshaled.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("C46C1BED-3C52-11D0-9200-848C1D000000")]
    public interface IDAJoinStyle : IDABehavior
    {
        /// <summary>
        /// This interface adds nothing of its own, yet it must still list each base member in the
        /// same order, because ComImport interfaces get no inherited vtable slots.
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

        /// <summary>
        /// count is marshaled as a 32-bit integer. No managed code checks its range; only the
        /// native implementation sees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();

        /// <summary>
        /// This is the last inherited slot, so any member added after it would take the next vtable
        /// position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000d)]
        bool IsReady([In] bool bBlock);
    }
}
