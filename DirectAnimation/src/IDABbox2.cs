/*
 * Declares the dual COM interface that DABbox2Class implements. It gives the runtime the vtable
 * layout and the DispIds it needs to call the native object.
 */
namespace DirectAnimation
{
	using System.Runtime.InteropServices;

	/// <summary>
	/// InterfaceIsDual lets calls go either through the vtable or through IDispatch. Vtable calls
	/// depend on declaration order, so reordering, inserting or removing members breaks them.
	/// </summary>
	[ComImport, Guid("C46C1BCF-3C52-11D0-9200-848C1D000000"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDABbox2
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
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020009)]
		DABehavior Duration([In] double Duration);
		[DispId(0x6002000a)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6002000b)]
		DABehavior Repeat([In] int count);
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6002000c)]
		DABehavior RepeatForever();
		/// <summary>
		/// IsReady is declared last, so its vtable slot follows all the others.
		/// </summary>
		[DispId(0x6002000d)]
		bool IsReady([In] bool bBlock);
	}
}
