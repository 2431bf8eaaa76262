/*
 * Declares the COM dual interface of a native matte object for managed use, leaving every call to
 * the runtime's interop marshaling. It repeats the fourteen IDABehavior members in base order and
 * adds one member, Transform, at DispId 0x60050000. Transform takes a DATransform2 interface
 * pointer and returns a DAMatte.
 */
namespace DirectAnimation {
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used in QueryInterface when a wrapper is cast to IDAMatte, so
    /// it must equal the native one.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("C46C1BD1-3C52-11D0-9200-848C1D000000")]
    public interface IDAMatte : IDABehavior
    {
        /// <summary>
        /// The redeclared base members keep the slot layout the native vtable expects. A missing or
        /// moved entry would shift Transform's slot and send calls to the wrong native method.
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

        /// <summary>
        /// strToSwitchTo is converted from a managed string to a BStr for the call.
        /// </summary>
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
        /// Transform is declared to return DAMatte, not IDAMatte, and xf_0 crosses as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMatte Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform2 xf_0);
    }
}
