using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime;
namespace DirectAnimation
{
	// Summary:
	//     Creatable COM class wrapping a behavior imported by a client as user data.
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AF868304-AB0B-11D0-876A-00C04FC29D46")]
	public class DAUserDataClass : IDAUserData, DAUserData
	{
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
	}
}
