/*
 * Exposes a DirectAnimation array behavior to managed code as a COM-imported class. Every member
 * is an extern method marked InternalCall, so none has a managed body and the runtime routes each
 * call to the COM object. The members form groups by DispId range: general behavior operations,
 * array queries (NthAnim, Length), element add and remove, and element get and set. Strings cross
 * as BSTRs and object parameters cross as COM interface pointers.
 */
namespace DirectAnimation {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Because of ComImport with this GUID, creating an instance makes the runtime create the COM
	/// class with that CLSID rather than a managed object. ClassInterfaceType.None means no class
	/// interface is generated, so COM clients reach these members through IDA3Array and DAArray.
	/// </summary>
	[ComImportAttribute()]
	[GuidAttribute("D17506C3-6B26-11D0-8914-00C04FC2A0CA")]
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
	public class DAArrayClass : IDA3Array, DAArray {
		/// <summary>
		/// Within this group the DispIds run consecutively from 1610743808 to 1610743821; the other
		/// groups start at separate bases.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743808)]
		[return: MarshalAsAttribute(UnmanagedType.BStr)]
		public virtual extern string GetClassName();
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743809)]
		public virtual extern void Init([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior toBvr);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743810)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior Importance([InAttribute()] double relativeImportance);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743811)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior RunOnce();
		
		/// <summary>
		/// The time substitute is itself a DANumber behavior, not a fixed number.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743812)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior SubstituteTime([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber xform);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743813)]
		public virtual extern void SwitchTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior SwitchTo);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743814)]
		public virtual extern void SwitchToNumber([InAttribute()] double numToSwitchTo);
		
		/// <summary>
		/// The managed string is converted to a BSTR for the call.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743815)]
		public virtual extern void SwitchToString([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string strToSwitchTo);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743816)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior Hook([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IDABvrHook notifier);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743817)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior Duration([InAttribute()] double Duration);
		
		/// <summary>
		/// Unlike Duration, which takes a double, this takes the length as a DANumber behavior.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743818)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior DurationAnim([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber Duration);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743819)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior Repeat([InAttribute()] int count);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743820)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior RepeatForever();
		
		/// <summary>
		/// Under COM interop the bool argument and result are marshaled as VARIANT_BOOL by default.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610743821)]
		public virtual extern bool IsReady([InAttribute()] bool bBlock);
		
		/// <summary>
		/// The index is a DANumber behavior, not an int; GetElement is the form that takes an int
		/// index.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610809344)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior NthAnim([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DANumber index);
		
		/// <summary>
		/// The length comes back as a DANumber behavior, not an int count.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610809345)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DANumber Length();
		
		/// <summary>
		/// The flag here is declared uint, while SetElement declares its flag as int, so callers
		/// must match each signature.
		/// </summary>
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610874880)]
		public virtual extern int AddElement([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior b, [InAttribute()] uint flag);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610874881)]
		public virtual extern void RemoveElement([InAttribute()] int i);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610940416)]
		public virtual extern void SetElement([InAttribute()] int index, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] DABehavior b, [InAttribute()] int flag);
		
		[MethodImplAttribute(MethodImplOptions.InternalCall)]
		[DispIdAttribute(1610940417)]
		[return: MarshalAsAttribute(UnmanagedType.Interface)]
		public virtual extern DABehavior GetElement([InAttribute()] int index);
	}
}
