/*
 * Defines the dual COM interface that DABehaviorClass implements and that IDABbox2, IDABbox3 and
 * IDABoolean repeat member for member. It fixes the vtable order and DispIds of the shared
 * operations.
 */
namespace DirectAnimation
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// Because the interface is dual, the runtime supplies the IUnknown and IDispatch slots itself.
	/// Only the slots after them come from these declarations.
	/// </summary>
	[ComImport, Guid("276D4F61-2B86-11D0-9200-848C1D000000"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDABehavior
	{
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x60020000)]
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
		[DispId(0x60020009)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior Duration([In] double Duration);
		[DispId(0x6002000a)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
		/// <summary>
		/// Repeat, RepeatForever and the other members returning DABehavior hand back a wrapper
		/// around whatever native object comes back, typed only as DABehavior.
		/// </summary>
		[DispId(0x6002000b)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior Repeat([In] int count);
		[DispId(0x6002000c)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior RepeatForever();
		[DispId(0x6002000d)]
		bool IsReady([In] bool bBlock);
	}
}
