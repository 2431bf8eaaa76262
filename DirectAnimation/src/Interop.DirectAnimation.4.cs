/*
 * Declares three COM interfaces that let managed code call extended DirectAnimation colour,
 * behaviour and event objects through their native vtables. Each interface first redeclares the
 * shared behaviour block in the 0x6002 DispId range. It then declares the members of its own level
 * in the 0x6003 range and, for colour and event, one further member in the 0x6004 range. Calls
 * pass straight to the COM object. Without PreserveSig, a failing HRESULT is thrown as a
 * COMException and the return value comes from the native retval parameter.
 */
namespace DirectAnimation
{
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// TypeLibType 4176 combines the hidden, dual and dispatchable flags. As a ComImport interface,
    /// its vtable slots are built from the members declared here, in order, after the IDispatch
    /// slots, so the inherited members are restated rather than taken from IDAColor. Reordering,
    /// inserting or removing a member shifts every later slot and makes calls land on the wrong
    /// native method.
    /// </summary>
    [ComImport()]
    [Guid("28A4B924-61FE-11D2-A740-00C04F79754C")]
    [TypeLibType(4176)]
    public interface IDA2Color : IDAColor
    {
        /// <summary>
        /// This behaviour block, from GetClassName to IsReady, must keep the same order and DispIds
        /// in each interface that restates it.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        [DispId(0x60020001)]
        void Init([MarshalAs(UnmanagedType.Interface), In] DABehavior toBvr);
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([MarshalAs(UnmanagedType.Interface), In] DANumber xform);
        [DispId(0x60020005)]
        void SwitchTo([MarshalAs(UnmanagedType.Interface), In] DABehavior SwitchTo);
        [DispId(0x60020006)]
        void SwitchToNumber([In] double numToSwitchTo);
        [DispId(0x60020007)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([MarshalAs(UnmanagedType.Interface), In] IDABvrHook notifier);
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([MarshalAs(UnmanagedType.Interface), In] DANumber Duration);
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        [DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        /// <summary>
        /// With no MarshalAs, a bool parameter or return on a COM interface method is marshaled as
        /// a two-byte VARIANT_BOOL, not a four-byte Win32 BOOL.
        /// </summary>
        [DispId(0x6002000d)]
        bool IsReady([In] bool bBlock);
        /// <summary>
        /// The base colour members (0x6003 DispId range) follow the behaviour block and keep their
        /// native order.
        /// </summary>
        DANumber Red { [DispId(0x60030000)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        DANumber Green { [DispId(0x60030001)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        DANumber Blue { [DispId(0x60030002)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Each get-only property takes one vtable slot, its getter, so these six properties give
        /// six consecutive slots from Red to Lightness.
        /// </summary>
        DANumber Hue { [DispId(0x60030003)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        DANumber Saturation { [DispId(0x60030004)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        DANumber Lightness { [DispId(0x60030005)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is the only member added by this interface, in the 0x6004 DispId range. Its slot
        /// follows directly after the colour members.
        /// </summary>
        [DispId(0x60040000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAColor AnimateProperty([MarshalAs(UnmanagedType.BStr), In] string propertyPath_0, [MarshalAs(UnmanagedType.BStr), In] string scriptingLanguage_1, [In] bool invokeAsMethod_2, [In] double minUpdateInterval_3);
    }

    /// <summary>
    /// Same slot rule as the colour interface: the behaviour block is restated in native order, and
    /// the three members of this level follow at 0x6003.
    /// </summary>
    [ComImport()]
    [TypeLibType(4176)]
    [Guid("9CADDC0C-AD56-11D1-9FF8-00C04FA32195")]
    public interface IDA2Behavior : IDABehavior
    {
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        [DispId(0x60020001)]
        void Init([MarshalAs(UnmanagedType.Interface), In] DABehavior toBvr);
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([MarshalAs(UnmanagedType.Interface), In] DANumber xform);
        [DispId(0x60020005)]
        void SwitchTo([MarshalAs(UnmanagedType.Interface), In] DABehavior SwitchTo);
        [DispId(0x60020006)]
        void SwitchToNumber([In] double numToSwitchTo);
        [DispId(0x60020007)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([MarshalAs(UnmanagedType.Interface), In] IDABvrHook notifier);
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([MarshalAs(UnmanagedType.Interface), In] DANumber Duration);
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        [DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        [DispId(0x6002000d)]
        bool IsReady([In] bool bBlock);
        /// <summary>
        /// dwFlags is passed to the native method as an unsigned 32-bit value. No flag values are
        /// defined or checked here.
        /// </summary>
        [DispId(0x60030000)]
        void SwitchToEx([MarshalAs(UnmanagedType.Interface), In] DABehavior newBvr, [In] uint dwFlags);
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior ApplyPreference([MarshalAs(UnmanagedType.BStr), In] string pref, [MarshalAs(UnmanagedType.Struct), In] object val);
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior ExtendedAttrib([MarshalAs(UnmanagedType.BStr), In] string arg1, [MarshalAs(UnmanagedType.Struct), In] object arg2);
    }

    /// <summary>
    /// Event interface with the same layout rule. Attribute order differs from the other two
    /// interfaces, but that does not affect the vtable; only member order does.
    /// </summary>
    [Guid("B90E525A-574A-11D1-8E7B-00C04FC29D46")]
    [TypeLibType(4176)]
    [ComImport()]
    public interface IDA2Event : IDAEvent
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x60020000)]
        string GetClassName();
        [DispId(0x60020001)]
        void Init([MarshalAs(UnmanagedType.Interface), In] DABehavior toBvr);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        DABehavior Importance([In] double relativeImportance);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020003)]
        DABehavior RunOnce();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020004)]
        DABehavior SubstituteTime([MarshalAs(UnmanagedType.Interface), In] DANumber xform);
        [DispId(0x60020005)]
        void SwitchTo([MarshalAs(UnmanagedType.Interface), In] DABehavior SwitchTo);
        [DispId(0x60020006)]
        void SwitchToNumber([In] double numToSwitchTo);
        [DispId(0x60020007)]
        void SwitchToString([MarshalAs(UnmanagedType.BStr), In] string strToSwitchTo);
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([MarshalAs(UnmanagedType.Interface), In] IDABvrHook notifier);
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([MarshalAs(UnmanagedType.Interface), In] DANumber Duration);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000b)]
        DABehavior Repeat([In] int count);
        [DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        [DispId(0x6002000d)]
        bool IsReady([In] bool bBlock);
        /// <summary>
        /// These members return IDAEvent rather than DABehavior, so their results can be chained
        /// into further event calls directly.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent Notify([MarshalAs(UnmanagedType.Interface), In] IDAUntilNotifier notifier_0);
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent Snapshot([In, MarshalAs(UnmanagedType.Interface)] DABehavior b_0);
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent AttachData([MarshalAs(UnmanagedType.Interface), In] DABehavior data_0);
        /// <summary>
        /// Takes the script text and its language name as two separate BSTRs.
        /// </summary>
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent ScriptCallback([MarshalAs(UnmanagedType.BStr), In] string scriptlet_0, [MarshalAs(UnmanagedType.BStr), In] string language_1);
        /// <summary>
        /// This is the single member in the 0x6004 range, so it is the last vtable slot. Unlike
        /// ScriptCallback, it takes only the script text and no language argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60040000)]
        IDAEvent NotifyScript([MarshalAs(UnmanagedType.BStr), In] string scriptlet_0);
    }
}
