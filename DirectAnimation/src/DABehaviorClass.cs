/*
 * Wraps a native COM class so managed code can create one and call its members, all of which pass
 * straight through the runtime's interop layer. Its members and DispIds are the same as those of
 * IDABehavior. Every method that yields a behaviour hands back another DABehavior, so a result can
 * be fed into further calls on the same contract.
 */
namespace DirectAnimation
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// new on this type asks COM to create the class registered under this Guid. Because of
	/// ClassInterfaceType.None, the runtime publishes no class interface of its own for it.
	/// </summary>
	[Guid("283807B8-2C60-11D0-A31D-00AA00B92C03"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
	public class DABehaviorClass : IDABehavior, DABehavior
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020000)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetClassName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020001)]
		public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020002)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior Importance([In] double relativeImportance);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020003)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior RunOnce();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020004)]
		public virtual extern DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
		/// <summary>
		/// SwitchTo, SwitchToNumber and SwitchToString return void, so the managed caller learns of
		/// success only because no exception is thrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020005)]
		public virtual extern void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020006)]
		public virtual extern void SwitchToNumber([In] double numToSwitchTo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x60020007)]
		public virtual extern void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020008)]
		public virtual extern DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x60020009)]
		public virtual extern DABehavior Duration([In] double Duration);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6002000a)]
		public virtual extern DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
		/// <summary>
		/// No managed checks surround any call, so a negative repeat count or a NaN passed to
		/// Duration is forwarded unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6002000b)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior Repeat([In] int count);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0x6002000c)]
		public virtual extern DABehavior RepeatForever();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0x6002000d)]
		public virtual extern bool IsReady([In] bool bBlock);
	}
}
