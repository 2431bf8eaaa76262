/*
 * Declares COM interop interfaces that managed code uses to call into an unmanaged animation
 * library: four behavior interfaces that extend IDABehavior, plus a preferences interface and a
 * site interface. Each ComImport interface is bound to a native interface by its Guid, and the
 * runtime wrapper sends each call to the native method. Strings cross as BSTR, objects as VARIANT
 * and interface arguments as COM interface pointers. C# interface inheritance does not carry base
 * members into a COM vtable, so each behavior interface here first repeats the same fourteen
 * inherited members, in the same order and with the same DispIds, before adding its own.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DirectAnimation
{
    /// <summary>
    /// Declares no members beyond the shared behavior set, so its table holds only the fourteen
    /// slots below. Casting a COM object to this type makes the runtime query for the Guid above,
    /// and the cast throws InvalidCastException if the object lacks it.
    /// </summary>
    [ComImport]
    [Guid("C46C1BF3-3C52-11D0-9200-848C1D000000")]
    [TypeLibType(0x1050)]
    public interface IDAPair : IDABehavior
    {
        /// <summary>
        /// The native BSTR result becomes a managed string. PreserveSig is not set, so a failing
        /// HRESULT is thrown as an exception rather than returned.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetClassName();
        /// <summary>
        /// Returns nothing, so only the HRESULT comes back, and a failure surfaces as an exception.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        /// <summary>
        /// The double is passed by value, and the returned interface pointer is wrapped in a
        /// runtime callable wrapper typed DABehavior.
        /// </summary>
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Importance([In] double relativeImportance);
        /// <summary>
        /// Takes no arguments; the result, like the other DABehavior results here, arrives through
        /// the hidden retval parameter.
        /// </summary>
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior RunOnce();
        /// <summary>
        /// Unlike Importance, the argument here is an interface (DANumber) rather than a plain
        /// double.
        /// </summary>
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        /// <summary>
        /// First of three switch methods that differ only in argument type: a behavior interface
        /// here, then a double and a BSTR. None returns a value. The parameter shares the method's
        /// name, which C# allows.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        /// <summary>
        /// The double crosses unchanged, with no range check on the managed side.
        /// </summary>
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToNumber([In] double numToSwitchTo);
        /// <summary>
        /// A null string is sent as a null BSTR; any other string is copied into a new BSTR for the
        /// call.
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        /// <summary>
        /// If the notifier is a managed object, the runtime hands native code a COM callable
        /// wrapper for it, so native code can call back into managed code.
        /// </summary>
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        /// <summary>
        /// The duration is a constant double here; DurationAnim below takes the same value as a
        /// DANumber interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Duration([In] double Duration);
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        /// <summary>
        /// The count crosses as a 32-bit integer; zero or negative values reach native code
        /// unchecked.
        /// </summary>
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Repeat([In] int count);
        /// <summary>
        /// Takes no count, unlike Repeat above.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior RepeatForever();
        /// <summary>
        /// Last of the shared slots. Members that derived interfaces add take the slots that follow
        /// it.
        /// </summary>
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsReady([In] bool bBlock);
    }

    /// <summary>
    /// Adds five path members after the shared set, with DispIds starting a new range at
    /// 0x60030000.
    /// </summary>
    [ComImport]
    [Guid("C46C1BCF-3C52-11D0-9200-848C1D000000")]
    [TypeLibType(0x1050)]
    public interface IDAPath2 : IDABehavior
    {
        /// <summary>
        /// The slots from here through IsReady mirror IDAPair one for one. Editing one copy without
        /// the others shifts the slots of that interface only.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetClassName();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Importance([In] double relativeImportance);
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior RunOnce();
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToNumber([In] double numToSwitchTo);
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Repeat([In] int count);
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsReady([In] bool bBlock);
        /// <summary>
        /// Takes a DATransform2 interface and returns a DAPath2, the same kind of type this
        /// interface belongs to.
        /// </summary>
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform2 xf_0);
        /// <summary>
        /// The line style is passed as an IDALineStyle interface; the result is typed DABbox2.
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABbox2 BoundingBox([In, MarshalAs(UnmanagedType.Interface)] IDALineStyle style_0);
        /// <summary>
        /// Takes a border style and an image, in that order, and returns an IDAImage. Swapping the
        /// two argument types would not compile, since they differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Fill([In, MarshalAs(UnmanagedType.Interface)] IDALineStyle border_0, [In, MarshalAs(UnmanagedType.Interface)] IDAImage fill_1);
        /// <summary>
        /// Takes only the border style, unlike Fill, and also returns an IDAImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Draw([In, MarshalAs(UnmanagedType.Interface)] IDALineStyle border_0);
        /// <summary>
        /// Takes no arguments and returns a DAPath2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 Close();
    }

    /// <summary>
    /// Adds three point members after the shared set.
    /// </summary>
    [ComImport]
    [Guid("C46C1BC7-3C52-11D0-9200-848C1D000000")]
    [TypeLibType(0x1050)]
    public interface IDAPoint2 : IDABehavior
    {
        /// <summary>
        /// Same fourteen shared members as IDAPair, with the same DispIds and order.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string GetClassName();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Importance([In] double relativeImportance);
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior RunOnce();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020004)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToNumber([In] double numToSwitchTo);
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Repeat([In] int count);
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsReady([In] bool bBlock);
        /// <summary>
        /// Takes a property path and a scripting language name as BSTRs, a bool flag and a double
        /// minimum update interval, and returns a DAPoint2.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DAPoint2 AnimateControlPosition([In, MarshalAs(UnmanagedType.BStr)] string propertyPath_0, [In, MarshalAs(UnmanagedType.BStr)] string scriptingLanguage_1, [In] bool invokeAsMethod_2, [In] double minUpdateInterval_3);
        /// <summary>
        /// Same parameter list as the previous method under the next DispId; only the native side
        /// tells them apart.
        /// </summary>
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint2 AnimateControlPositionPixel([In, MarshalAs(UnmanagedType.BStr)] string propertyPath_0, [In, MarshalAs(UnmanagedType.BStr)] string scriptingLanguage_1, [In] bool invokeAsMethod_2, [In] double minUpdateInterval_3);
        /// <summary>
        /// Late-bound callers reach this member through DispId 0x60030006, while early-bound calls
        /// use its position as the next slot after AnimateControlPositionPixel.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60030006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DAPoint2 Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform2 xf_0);
    }

    /// <summary>
    /// Adds two members after the shared set: Project, which yields a 2-D point type, and
    /// Transform, which keeps the 3-D type.
    /// </summary>
    [ComImport]
    [Guid("C46C1BD7-3C52-11D0-9200-848C1D000000")]
    [TypeLibType(0x1050)]
    public interface IDAPoint3 : IDABehavior
    {
        /// <summary>
        /// Shared behavior members again, repeated so that slot positions match the native table.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Importance([In] double relativeImportance);
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        void SwitchToNumber([In] double numToSwitchTo);
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DABehavior Duration([In] double Duration);
        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        bool IsReady([In] bool bBlock);
        /// <summary>
        /// Takes a DACamera interface and returns a DAPoint2; it is the only member in this
        /// interface whose result is a 2-D point type.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DAPoint2 Project([In, MarshalAs(UnmanagedType.Interface)] DACamera cam_0);
        /// <summary>
        /// Takes a DATransform3, unlike the DATransform2 used by the 2-D interfaces above.
        /// </summary>
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        DAPoint3 Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform3 xf_0);
    }
    
    /// <summary>
    /// Does not extend IDABehavior, so its three members come right after the base dispatch slots.
    /// It carries a different TypeLibType value from the behavior interfaces.
    /// </summary>
    [ComImport]
    [Guid("69B5BC70-9B19-11D0-9B60-00C04FC2F51D")]
    [TypeLibType(0x1040)]
    public interface IDAPreferences
    {
        /// <summary>
        /// The value is marshaled as a VARIANT: a boxed managed number, string or bool becomes the
        /// matching VARIANT type before the call.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutPreference([In, MarshalAs(UnmanagedType.BStr)] string preferenceName, [In, MarshalAs(UnmanagedType.Struct)] object value);
        /// <summary>
        /// The VARIANT result comes back as a boxed managed object, which callers must cast or
        /// unbox to the expected type.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPreference([In, MarshalAs(UnmanagedType.BStr)] string preferenceName);
        /// <summary>
        /// Takes no arguments and returns nothing, so its only observable failure is an exception
        /// from a failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        void Propagate();
    }

    /// <summary>
    /// Declares three notification members with no base interface in its declaration; each takes
    /// arguments and returns nothing.
    /// </summary>
    [ComImport]
    [Guid("45393DF0-54B9-11CF-92A2-00AA00B8A733")]
    [TypeLibType(0x1040)]
    public interface IDASite
    {
        /// <summary>
        /// The text is copied into a BSTR for the call.
        /// </summary>
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStatusText([In, MarshalAs(UnmanagedType.BStr)] string StatusText);
        /// <summary>
        /// UnmanagedType.Error sends the int as an HRESULT, unchanged and without turning it into
        /// an exception. The text travels alongside it as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        void ReportError([In, MarshalAs(UnmanagedType.Error)] int hr, [In, MarshalAs(UnmanagedType.BStr)] string ErrorText);
        /// <summary>
        /// A single bool flag is the only argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        void ReportGC([In] bool bStarting);
    }
}
