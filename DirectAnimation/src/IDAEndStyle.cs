/*
 * Declares a hidden COM dual interface for end-style values that are also DirectAnimation
 * behaviors. It lists its behavior operations directly: class name, Init, importance, time
 * substitution, switching, hooking, duration, repeat and readiness. A ComImport interface's vtable
 * holds only what the interface declares itself, not what its base declares, and declaration order
 * again fixes the slots.
 */
namespace DirectAnimation
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// FHidden keeps the interface out of type-library browsers but does not stop callers from
    /// using it.
    /// </summary>
    [Guid("C46C1BEB-3C52-11D0-9200-848C1D000000"), ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    public interface IDAEndStyle : IDABehavior
    {
        /// <summary>
        /// DispIds are scoped to each interface, so starting again at the same value used by
        /// IDADrawingSurface does not clash.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] DABehavior toBvr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        /// <summary>
        /// SubstituteTime and DurationAnim take a DANumber behavior, whereas Duration takes a plain
        /// double for the same role.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToNumber([In] double numToSwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        /// <summary>
        /// Repeat takes an int count, and RepeatForever is a separate parameterless member rather
        /// than a special count.
        /// </summary>
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior RepeatForever();
        /// <summary>
        /// Both bBlock and the result cross as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        bool IsReady([In] bool bBlock);
    }
}
