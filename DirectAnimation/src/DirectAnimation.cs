/*
 * Declares four creatable COM classes whose members have no managed bodies. Constructing one with
 * new asks COM to create the object named by the class's Guid attribute. Each extern call is
 * forwarded by the runtime to the matching interface member on that object: strings travel as
 * BSTRs, object arguments as interface pointers, and bools as VARIANT_BOOL. Every class shares the
 * same first fourteen members and DispIds. Three of the classes then add their own members in a
 * second DispId run. Many members return DABehavior, so callers cast the result to reach
 * type-specific members; the runtime turns that cast into QueryInterface.
 */
namespace DirectAnimation;

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Constructing this class with new makes COM create the class identified by the Guid attribute. If
/// that class is not registered, the constructor throws a COMException. ClassInterfaceType.None
/// stops the runtime from generating a class interface, so late-bound callers see only the
/// implemented interfaces. Each public member implicitly implements the same-named member of both
/// IDANumber and DANumber, so one extern declaration serves both interfaces. The class declares no
/// fields, so there is no managed state to keep in step.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("9CDE7341-3C20-11D0-A330-00AA00B92C03")]
[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
public class DANumberClass : IDANumber, DANumber
{
	/// <summary>
	/// The BSTR that the COM object returns is copied into a managed string, and the marshaler
	/// frees it. No member here uses PreserveSig, so a failing HRESULT from this or any other call
	/// is thrown as an exception rather than returned.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743808)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public extern virtual string GetClassName();

	/// <summary>
	/// The behavior is passed as an interface pointer, and a null reference goes across as a null
	/// pointer. The argument must be a COM object, or a managed object the runtime can expose
	/// through the DABehavior interface.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743809)]
	public extern virtual void Init([In][MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);

	/// <summary>
	/// The returned pointer is wrapped in a runtime callable wrapper typed as DABehavior, not
	/// DANumber. To use number members again, cast the result. The cast performs QueryInterface and
	/// throws InvalidCastException if the object lacks that interface.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743810)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Importance([In] double relativeImportance);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743811)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior RunOnce();

	/// <summary>
	/// SubstituteTime takes a DANumber object rather than a plain double. Because the parameter is
	/// marked [In], the reference is only passed in and nothing is copied back to the caller.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743812)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior SubstituteTime([In][MarshalAs(UnmanagedType.Interface)] DANumber xform);

	/// <summary>
	/// The parameter shares the method's name, which C# allows. Renaming it would break any caller
	/// that uses a named argument.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743813)]
	public extern virtual void SwitchTo([In][MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);

	/// <summary>
	/// The double is passed by value. The string in SwitchToString below is allocated as a BSTR for
	/// the duration of the call only.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743814)]
	public extern virtual void SwitchToNumber([In] double numToSwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743815)]
	public extern virtual void SwitchToString([In][MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);

	/// <summary>
	/// If notifier is a managed implementation, the runtime hands COM a callable wrapper for it.
	/// That wrapper keeps the managed object alive for as long as COM holds a reference.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743816)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Hook([In][MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);

	/// <summary>
	/// Duration takes a fixed double, while DurationAnim takes a DANumber object. Both return the
	/// DABehavior interface, so callers cast the result as they do for Importance.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743817)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Duration([In] double Duration);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743818)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior DurationAnim([In][MarshalAs(UnmanagedType.Interface)] DANumber Duration);

	/// <summary>
	/// The count is a 32-bit signed int passed through unchanged. Zero or negative values are not
	/// checked on the managed side and reach the COM object as given.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743819)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Repeat([In] int count);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743820)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior RepeatForever();

	/// <summary>
	/// Both bBlock and the result use the default COM marshaling for bool, a two-byte VARIANT_BOOL.
	/// On return, zero reads as false and any other value reads as true.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743821)]
	public extern virtual bool IsReady([In] bool bBlock);

	/// <summary>
	/// The second DispId run, for number-specific members, starts here. Dispatch-based callers look
	/// members up by these ids, so each id must match what the COM object reports. The ids must
	/// move with their member if members are reordered.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809344)]
	public extern virtual double Extract();

	/// <summary>
	/// The two strings go as BSTRs, the bool as VARIANT_BOOL and the interval as a double, all
	/// passed in only. The _0 to _3 suffixes exist only in the managed parameter names; arguments
	/// are matched by position in the call.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809345)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DANumber AnimateProperty([In][MarshalAs(UnmanagedType.BStr)] string propertyPath_0, [In][MarshalAs(UnmanagedType.BStr)] string scriptingLanguage_1, [In] bool invokeAsMethod_2, [In] double minUpdateInterval_3);

	/// <summary>
	/// ToStringAnim and ToString both return the DAString interface, not System.String. Turning the
	/// result into managed text needs further calls on that object.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809346)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DAString ToStringAnim([In][MarshalAs(UnmanagedType.Interface)] DANumber precision_0);

	/// <summary>
	/// This is an overload, not an override, because it takes a double. Calling object.ToString()
	/// with no arguments still runs the managed default and never calls into COM.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809347)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DAString ToString([In] double precision_0);
}

/// <summary>
/// Creation and forwarding work as in DANumberClass, but with a different class id. The class
/// declares only the fourteen shared members and adds none of its own. Any result a caller needs as
/// a pair must come from casting a returned DABehavior.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.Guid("C46C1BF4-3C52-11D0-9200-848C1D000000")]
[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
public class DAPairClass : IDAPair, DAPair
{
	/// <summary>
	/// The shared members carry the same DispIds as in DANumberClass, 1610743808 through
	/// 1610743821. So within this file, a given id names the same member in every class.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743808)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public extern virtual string GetClassName();

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743809)]
	public extern virtual void Init([In][MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743810)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Importance([In] double relativeImportance);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743811)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior RunOnce();

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743812)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior SubstituteTime([In][MarshalAs(UnmanagedType.Interface)] DANumber xform);

	/// <summary>
	/// The parameter is typed DABehavior, so the managed side does not check that the new behavior
	/// is a pair. Any mismatch is left to the COM object and surfaces as an exception if it returns
	/// a failing HRESULT.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743813)]
	public extern virtual void SwitchTo([In][MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743814)]
	public extern virtual void SwitchToNumber([In] double numToSwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743815)]
	public extern virtual void SwitchToString([In][MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743816)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Hook([In][MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);

	/// <summary>
	/// Duration and DurationAnim here return DABehavior, not DAPair. A cast is needed before the
	/// result can be passed where a DAPair is expected.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743817)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Duration([In] double Duration);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743818)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior DurationAnim([In][MarshalAs(UnmanagedType.Interface)] DANumber Duration);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743819)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Repeat([In] int count);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743820)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior RepeatForever();

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743821)]
	public extern virtual bool IsReady([In] bool bBlock);
}

/// <summary>
/// The attributes are in a different order from the classes above. Attribute order has no effect;
/// only the Guid decides which COM class new creates.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.Guid("C46C1BD0-3C52-11D0-9200-848C1D000000")]
public class DAPath2Class : IDAPath2, DAPath2
{
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743808)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public extern virtual string GetClassName();

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743809)]
	public extern virtual void Init([In][MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743810)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Importance([In] double relativeImportance);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743811)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior RunOnce();

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743812)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior SubstituteTime([In][MarshalAs(UnmanagedType.Interface)] DANumber xform);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743813)]
	public extern virtual void SwitchTo([In][MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743814)]
	public extern virtual void SwitchToNumber([In] double numToSwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743815)]
	public extern virtual void SwitchToString([In][MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743816)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Hook([In][MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743817)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Duration([In] double Duration);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743818)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior DurationAnim([In][MarshalAs(UnmanagedType.Interface)] DANumber Duration);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743819)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Repeat([In] int count);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743820)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior RepeatForever();

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743821)]
	public extern virtual bool IsReady([In] bool bBlock);

	/// <summary>
	/// Unlike the shared members, Transform returns DAPath2 directly. Path results can therefore be
	/// chained, for example path.Transform(xf).Close(), without a cast.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809344)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DAPath2 Transform([In][MarshalAs(UnmanagedType.Interface)] DATransform2 xf_0);

	/// <summary>
	/// The style parameter is typed IDALineStyle, so the marshaler requests that exact interface
	/// pointer from the argument. A caller must supply an object that implements IDALineStyle.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809345)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABbox2 BoundingBox([In][MarshalAs(UnmanagedType.Interface)] IDALineStyle style_0);

	/// <summary>
	/// The border is passed first and the fill image second, both as interface pointers. A null in
	/// either position goes across as a null pointer, and its handling is left to the COM object.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809346)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual IDAImage Fill([In][MarshalAs(UnmanagedType.Interface)] IDALineStyle border_0, [In][MarshalAs(UnmanagedType.Interface)] IDAImage fill_1);

	/// <summary>
	/// Draw takes only the border style and, like Fill, returns an IDAImage wrapper rather than a
	/// DAPath2.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809347)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual IDAImage Draw([In][MarshalAs(UnmanagedType.Interface)] IDALineStyle border_0);

	/// <summary>
	/// Close returns a new DAPath2 reference and does not change the managed reference it was
	/// called on. Callers must keep the returned value to use it.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809348)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DAPath2 Close();
}

/// <summary>
/// Uses the same creation and forwarding rules as the other classes, with its own class id. Its two
/// Animate members and Transform all return DAPoint2, so their results can be chained without
/// casting.
/// </summary>
[global::System.Runtime.InteropServices.ComImport]
[global::System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FCanCreate)]
[global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None)]
[global::System.Runtime.InteropServices.Guid("C46C1BC8-3C52-11D0-9200-848C1D000000")]
public class DAPoint2Class : IDAPoint2, DAPoint2
{
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743808)]
	[return: MarshalAs(UnmanagedType.BStr)]
	public extern virtual string GetClassName();

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743809)]
	public extern virtual void Init([In][MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743810)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Importance([In] double relativeImportance);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743811)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior RunOnce();

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743812)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior SubstituteTime([In][MarshalAs(UnmanagedType.Interface)] DANumber xform);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743813)]
	public extern virtual void SwitchTo([In][MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743814)]
	public extern virtual void SwitchToNumber([In] double numToSwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743815)]
	public extern virtual void SwitchToString([In][MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743816)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Hook([In][MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743817)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Duration([In] double Duration);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743818)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior DurationAnim([In][MarshalAs(UnmanagedType.Interface)] DANumber Duration);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743819)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior Repeat([In] int count);

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743820)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DABehavior RepeatForever();

	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610743821)]
	public extern virtual bool IsReady([In] bool bBlock);

	/// <summary>
	/// The parameter list matches AnimateProperty on DANumberClass: two BSTRs, a VARIANT_BOOL and a
	/// double, all passed in only. The result is a DAPoint2 rather than DABehavior.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809344)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DAPoint2 AnimateControlPosition([In][MarshalAs(UnmanagedType.BStr)] string propertyPath_0, [In][MarshalAs(UnmanagedType.BStr)] string scriptingLanguage_1, [In] bool invokeAsMethod_2, [In] double minUpdateInterval_3);

	/// <summary>
	/// This has the same signature as AnimateControlPosition and differs only in name and in DispId
	/// 1610809345. Swapping the two ids would make dispatch callers reach the wrong member.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809345)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DAPoint2 AnimateControlPositionPixel([In][MarshalAs(UnmanagedType.BStr)] string propertyPath_0, [In][MarshalAs(UnmanagedType.BStr)] string scriptingLanguage_1, [In] bool invokeAsMethod_2, [In] double minUpdateInterval_3);

	/// <summary>
	/// The DispId jumps from 1610809345 to 1610809350, so ids cannot be derived from member order.
	/// Keep each id attached to its own member when editing this class.
	/// </summary>
	[global::System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.InternalCall)]
	[global::System.Runtime.InteropServices.DispId(1610809350)]
	[return: MarshalAs(UnmanagedType.Interface)]
	public extern virtual DAPoint2 Transform([In][MarshalAs(UnmanagedType.Interface)] DATransform2 xf_0);
}
