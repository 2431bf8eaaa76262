/*
 * Declares the COM dual interface of a native line-style object for managed callers, with every
 * call carried out by the runtime's interop marshaling. The fourteen IDABehavior members come
 * first to keep their vtable slots, followed by eight line-style members at DispIds 0x60050000 to
 * 0x60050007. Each of those eight returns IDALineStyle, so C# callers can chain them, as in
 * style.width(2.0).Color(c).
 */
namespace DirectAnimation {
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FHidden)]
    [Guid("C46C1BF1-3C52-11D0-9200-848C1D000000")]
    public interface IDALineStyle : IDABehavior
    {
        /// <summary>
        /// As in the other behavior interfaces, these inherited members are redeclared because
        /// ComImport gives no inherited slots. Their DispIds match the base block.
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
        /// From here on the members are specific to this interface. Each takes its argument as an
        /// interface pointer or a double and hands back an IDALineStyle pointer rather than a
        /// DABehavior.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle End([In, MarshalAs(UnmanagedType.Interface)] DAEndStyle obsolete_0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle Join([In, MarshalAs(UnmanagedType.Interface)] DAJoinStyle obsolete_0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle Dash([In, MarshalAs(UnmanagedType.Interface)] DADashStyle obsolete_0);

        /// <summary>
        /// WidthAnim and width follow the same pairing as DurationAnim and Duration: one takes a
        /// DANumber interface, the other a plain double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle WidthAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber sty_0);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle width([In] double sty_0);

        /// <summary>
        /// aaStyle_0 crosses as a 64-bit double, with no managed range check before the native
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle AntiAliasing([In] double aaStyle_0);

        /// <summary>
        /// Detail takes no argument but still returns an IDALineStyle, like its neighbours.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle Detail();

        /// <summary>
        /// Color takes the IDAColor interface itself, unlike the other parameters here, which use
        /// DAEndStyle, DAJoinStyle, DADashStyle or DANumber. It is passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60050007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle Color([In, MarshalAs(UnmanagedType.Interface)] IDAColor clr_0);
    }
}
