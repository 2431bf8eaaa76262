/*
 * Declares the dual COM interface behind DABooleanClass: the shared members in their usual order,
 * followed by Extract.
 */
namespace DirectAnimation
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Casting a COM wrapper to this interface queries the native object for this Guid, which is
	/// how a DABehavior result is reached as IDABoolean.
	/// </summary>
	[ComImport, Guid("C46C1BC0-3C52-11D0-9200-848C1D000000"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDABoolean
	{
		[DispId(0x60020000)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetClassName();
		[DispId(0x60020001)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020002)]
		DABehavior Importance([In] double relativeImportance);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020003)]
		DABehavior RunOnce();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020004)]
		DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
		[DispId(0x60020005)]
		void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
		[DispId(0x60020006)]
		void SwitchToNumber([In] double numToSwitchTo);
		[DispId(0x60020007)]
		void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020008)]
		DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
		[DispId(0x60020009)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior Duration([In] double Duration);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6002000a)]
		DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6002000b)]
		DABehavior Repeat([In] int count);
		[DispId(0x6002000c)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior RepeatForever();
		[DispId(0x6002000d)]
		bool IsReady([In] bool bBlock);
		/// <summary>
		/// Extract's vtable slot comes after the repeated members, so moving it above IsReady would
		/// send vtable calls to the wrong method.
		/// </summary>
		[DispId(0x60030000)]
		bool Extract();
	}
}
