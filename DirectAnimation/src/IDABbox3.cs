/*
 * Describes the dual COM interface that DABbox3Class implements, so the runtime knows which slot
 * and which DispId each call maps to.
 */
namespace DirectAnimation
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Guid is the interface identifier the runtime queries for when a wrapper is cast to this
	/// type. If the native object lacks it, the cast throws InvalidCastException.
	/// </summary>
	[ComImport, Guid("C46C1BDD-3C52-11D0-9200-848C1D000000"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDABbox3
	{
		/// <summary>
		/// The shared behaviour members are listed in full rather than inherited, because managed
		/// interface inheritance contributes no slots to a COM vtable.
		/// </summary>
		[DispId(0x60020000)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetClassName();
		[DispId(0x60020001)]
		void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
		[DispId(0x60020002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior Importance([In] double relativeImportance);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020003)]
		DABehavior RunOnce();
		[DispId(0x60020004)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
		[DispId(0x60020005)]
		void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
		[DispId(0x60020006)]
		void SwitchToNumber([In] double numToSwitchTo);
		[DispId(0x60020007)]
		void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
		[DispId(0x60020008)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020009)]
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
	}
}
