using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime;
namespace DirectAnimation
{
	/// <summary>
	/// Summary:
	///     Creatable COM class for the imported vector2 behavior.
	/// </summary>
	[ComImport]
	[Guid("C46C1BCA-3C52-11D0-9200-848C1D000000")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DAVector2Class : IDAVector2, DAVector2
	{
		//
		// Summary:
		//     Provides the client's name for the behavior being imported
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetClassName();
		//
		// Summary:
		//     Initialize the behavior to be imported.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
		//
		// Summary:
		//     Appraise the behavior as important
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior Importance([In] double relativeImportance);
		//
		// Summary:
		//     Run the behavior once
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior RunOnce();
		//
		// Summary:
		//     Re-sample the behavior at a new transformed Number time
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior SubstituteTime([In] [MarshalAs(UnmanagedType.Interface)] DANumber xform);
		//
		// Summary:
		//     Switch to a new Behavior
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void SwitchTo([In] [MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
		//
		// Summary:
		//     Switch to a new static Number
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern void SwitchToNumber([In] double numToSwitchTo);
		//
		// Summary:
		//     Switch to a new static String
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern void SwitchToString([In] [MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
		//
		// Summary:
		//     Apply a hook
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior Hook([In] [MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
		//
		// Summary:
		//     Attach a duration
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior Duration([In] double Duration);
		//
		// Summary:
		//     Attach a duration. The duration may be animated.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior DurationAnim([In] [MarshalAs(UnmanagedType.Interface)] DANumber Duration);
		//
		// Summary:
		//     Repeat the behavior count number of times in succession
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior Repeat([In] int count);
		//
		// Summary:
		//     Repeat the behavior infinitely
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DABehavior RepeatForever();
		//
		// Summary:
		//     Ask whether the behavior is ready; bBlock indicates the caller is
		//     willing to wait.
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		public virtual extern bool IsReady([In] bool bBlock);
		//
		// Summary:
		//     Calculate a new Behavior, which is this vector normalized
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809346)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DAVector2 Normalize();
		//
		// Summary:
		//     Calculate a new Behavior, which is this vector scaled by the given scalar
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809347)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DAVector2 MulAnim([In] [MarshalAs(UnmanagedType.Interface)] DANumber scalar_0);
		//
		// Summary:
		//     Calculate a new Behavior, which is this vector scaled by the given scalar
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809348)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DAVector2 Mul([In] double scalar_0);
		//
		// Summary:
		//     Calculate a new Behavior, which is this vector divided by the given scalar
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DAVector2 DivAnim([In] [MarshalAs(UnmanagedType.Interface)] DANumber scalar_0);
		//
		// Summary:
		//     Calculate a new Behavior, which is this vector divided by the given scalar
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DAVector2 Div([In] double scalar_0);
		//
		// Summary:
		//     Transform the vector
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern DAVector2 Transform([In] [MarshalAs(UnmanagedType.Interface)] DATransform2 xf_0);
	}
}
