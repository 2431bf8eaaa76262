/*
 * Declares two COM interfaces, IDAEvent and IDAFontStyle, that let managed code call a native
 * object through COM interop; neither has a managed body, and every call goes through the runtime
 * to the wrapped object. Both extend IDABehavior and start by redeclaring the same fourteen
 * behavior members, with DispIds 0x60020000 through 0x6002000d. Each then adds its own members
 * numbered from 0x60030000. Most members return another interface reference, so calls can be
 * chained. String arguments travel as BSTRs and object arguments as COM interface pointers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DirectAnimation {
    /// <summary>
    /// The Guid is the interface ID the runtime asks for through QueryInterface when a COM object
    /// is cast to IDAEvent, so it must match the native interface exactly. If it does not, the cast
    /// throws InvalidCastException.
    /// </summary>
    [Guid("50B4791E-4731-11D0-8912-00C04FC2A0CA")]
    [ComImport()]
    [TypeLibType((short)0x1050)]
    public interface IDAEvent : IDABehavior {
        /// <summary>
        /// These redeclared base members must keep this order. For a ComImport interface the
        /// runtime assigns vtable slots from this interface's own declarations, not from
        /// IDABehavior, so moving or dropping one shifts every later slot and sends calls to the
        /// wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020000)]
        string GetClassName();

        /// <summary>
        /// Init returns nothing, and its argument crosses in one direction only, as marked by In.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        DABehavior Importance([In] double relativeImportance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020003)]
        DABehavior RunOnce();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020004)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);

        /// <summary>
        /// SwitchTo, SwitchToNumber and SwitchToString take a behavior, a plain double and a BSTR
        /// string. COM interfaces cannot overload a name, which is why each variant has its own
        /// name and DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void SwitchToNumber([In] double numToSwitchTo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);

        /// <summary>
        /// A managed object passed as the IDABvrHook is exposed to the native side through a COM
        /// callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020008)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);

        /// <summary>
        /// Duration takes a fixed double while DurationAnim takes a DANumber behavior. The same
        /// fixed/animated pairing recurs in IDAFontStyle's Family, Size and Weight members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009)]
        DABehavior Duration([In] double Duration);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000a)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);

        /// <summary>
        /// The count crosses as a 32-bit signed integer, and the interface declares no range for
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000b)]
        DABehavior Repeat([In] int count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000c)]
        DABehavior RepeatForever();

        /// <summary>
        /// With no MarshalAs on the return, the bool is marshaled as a 4-byte Win32 BOOL, where any
        /// nonzero value reads as true. bBlock is marshaled the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        bool IsReady([In] bool bBlock);

        /// <summary>
        /// IDAEvent's own members start at DispId 0x60030000, right after the base block. Each
        /// returns an IDAEvent, so calls such as Notify then Snapshot can be chained.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030000)]
        IDAEvent Notify([In, MarshalAs(UnmanagedType.Interface)] IDAUntilNotifier notifier);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030001)]
        IDAEvent Snapshot([In, MarshalAs(UnmanagedType.Interface)] DABehavior b);

        /// <summary>
        /// AttachData and Snapshot both take a DABehavior and return a new IDAEvent reference
        /// rather than void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030002)]
        IDAEvent AttachData([In, MarshalAs(UnmanagedType.Interface)] DABehavior data);

        /// <summary>
        /// Both the scriptlet text and its language name cross as BSTRs, and a null string marshals
        /// as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030003)]
        IDAEvent ScriptCallback([In, MarshalAs(UnmanagedType.BStr)] string scriptlet, [In, MarshalAs(UnmanagedType.BStr)] string language);
    }

    /// <summary>
    /// Allows easy customization of fonts (family, size, style, etc)
    /// </summary>
    [Guid("25B0F91D-D23D-11D0-9B85-00C04FC2F51D")]
    [ComImport()]
    [TypeLibType((short)0x1050)]
    public interface IDAFontStyle : IDABehavior {
        /// <summary>
        /// IDAFontStyle repeats the same fourteen base declarations in the same order and with the
        /// same DispIds as IDAEvent. Its vtable layout depends on that order just as IDAEvent's
        /// does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020000)]
        string GetClassName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        DABehavior Importance([In] double relativeImportance);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020003)]
        DABehavior RunOnce();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020004)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void SwitchToNumber([In] double numToSwitchTo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020008)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009)]
        DABehavior Duration([In] double Duration);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000a)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000b)]
        DABehavior Repeat([In] int count);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000c)]
        DABehavior RepeatForever();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        bool IsReady([In] bool bBlock);

        /// <summary>
        /// Bold, Italic, Underline and Strikethrough take no arguments and each return an
        /// IDAFontStyle, so a style is built by chaining, for example
        /// style.Bold().Italic().Size(12).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030000)]
        IDAFontStyle Bold();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030001)]
        IDAFontStyle Italic();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030002)]
        IDAFontStyle Underline();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030003)]
        IDAFontStyle Strikethrough();

        /// <summary>
        /// aaStyle is a plain double, and the interface declares no range or named values for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030004)]
        IDAFontStyle AntiAliasing([In] double aaStyle);

        /// <summary>
        /// Color takes the IDAColor interface type directly rather than a DABehavior class type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030005)]
        IDAFontStyle Color([In, MarshalAs(UnmanagedType.Interface)] IDAColor col);

        /// <summary>
        /// FamilyAnim takes the face as a DAString behavior, while Family just below takes a fixed
        /// BSTR string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030006)]
        IDAFontStyle FamilyAnim([In, MarshalAs(UnmanagedType.Interface)] DAString face);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030007)]
        IDAFontStyle Family([In, MarshalAs(UnmanagedType.BStr)] string face);

        /// <summary>
        /// SizeAnim takes a DANumber behavior, while Size takes a fixed double such as 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030008)]
        IDAFontStyle SizeAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber size);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030009)]
        IDAFontStyle Size([In] double size);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000a)]
        IDAFontStyle Weight([In] double weight);

        /// <summary>
        /// WeightAnim holds the last vtable slot. A member appended after it leaves every existing
        /// slot unchanged, but one inserted earlier would shift them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6003000b)]
        IDAFontStyle WeightAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber weight);
    }
}
