/*
 * Exposes two COM classes of the DirectAnimation library, a 3D point and a sound, to managed code
 * as creatable runtime-callable wrappers. Neither class has a managed body: every member is an
 * extern method that the runtime forwards to the COM object named by the class GUID. Strings are
 * marshalled as BSTRs and object arguments as COM interface pointers. Both classes carry the same
 * set of behavior members with identical DispIds, then add members for their own type in a
 * separate, higher DispId range. Calls chain by passing the interface one method returns into the
 * next.
 */
namespace DirectAnimation
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with the Guid makes new DAPoint3Class() create the COM object with that CLSID
    /// rather than a managed instance. ClassInterfaceType.None generates no class interface, so
    /// callers reach the members through IDAPoint3 and DAPoint3, which this class implements.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C46C1BD8-3C52-11D0-9200-848C1D000000")]
    public class DAPoint3Class : IDAPoint3, DAPoint3
    {

        /// <summary>
        /// InternalCall on an extern method leaves no managed implementation: the runtime
        /// dispatches the call to the underlying COM object. The DispId identifies the member for
        /// late-bound callers, and the BStr return is converted to a managed string.
        /// </summary>
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetClassName();

        /// <summary>
        /// The behavior argument crosses as an interface pointer, and [In] marshals it only toward
        /// the COM object, so nothing is copied back after the call.
        /// </summary>
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In] [MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);

        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior Importance([In] double relativeImportance);

        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior RunOnce();

        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior SubstituteTime([In] [MarshalAs(UnmanagedType.Interface)] DANumber xform);

        /// <summary>
        /// SwitchTo, SwitchToNumber and SwitchToString take their target in three forms: a
        /// behavior, a plain double or a BSTR string. They return nothing, so the caller keeps
        /// working with the same object afterwards.
        /// </summary>
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchTo([In] [MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToNumber([In] double numToSwitchTo);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToString([In] [MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);

        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior Hook([In] [MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);

        /// <summary>
        /// These shared members are declared to return DABehavior even on a point, so a caller
        /// needing DAPoint3 members on the result must cast it to that interface.
        /// </summary>
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior Duration([In] double Duration);

        /// <summary>
        /// DurationAnim takes a DANumber interface where Duration takes a fixed double, and both
        /// share the DABehavior return type.
        /// </summary>
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior DurationAnim([In] [MarshalAs(UnmanagedType.Interface)] DANumber Duration);

        /// <summary>
        /// The wrapper does no range check of its own, so a zero or negative count reaches the COM
        /// object unchanged.
        /// </summary>
        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior Repeat([In] int count);

        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior RepeatForever();

        /// <summary>
        /// bBlock and the returned flag pass straight through; the wrapper adds no waiting or retry
        /// of its own.
        /// </summary>
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReady([In] bool bBlock);

        /// <summary>
        /// Project and Transform are the point-specific members. Unlike the shared members, they
        /// return typed interfaces (DAPoint2, DAPoint3) that can be used without a cast.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DAPoint2 Project([In] [MarshalAs(UnmanagedType.Interface)] DACamera cam_0);

        /// <summary>
        /// Because Transform takes a DATransform3 and returns a DAPoint3, its result can be handed
        /// straight to Project or transformed again.
        /// </summary>
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DAPoint3 Transform([In] [MarshalAs(UnmanagedType.Interface)] DATransform3 xf_0);
    }


    /// <summary>
    /// Uses the same creation and dispatch setup as DAPoint3Class, with its own CLSID, and exposes
    /// its members through IDASound and DASound.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C46C1BE4-3C52-11D0-9200-848C1D000000")]
    public class DASoundClass : IDASound, DASound
    {
        /// <summary>
        /// The attributes appear in a different order here, which has no effect. The DispIds of the
        /// shared behavior members match those of DAPoint3Class one for one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClassName();
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior Importance([In] double relativeImportance);
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior RunOnce();
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToNumber([In] double numToSwitchTo);
        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior Duration([In] double Duration);
        [DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior Repeat([In] int count);
        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DABehavior RepeatForever();
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsReady([In] bool bBlock);
        /// <summary>
        /// Sound-specific members come in pairs: the name ending in Anim takes a DANumber interface
        /// and the plain name takes a fixed double. The Anim form always has the even DispId one
        /// below its partner, for example PhaseAnim 1610809344 and Phase 1610809345, through
        /// GainAnim 1610809350 and Gain 1610809351. Every one of these returns DASound, so calls
        /// chain directly, as in Rate(x) followed by Gain(y) on its result.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DASound PhaseAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber phaseAmt_0);
        [DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DASound Phase([In] double phaseAmt_0);
        [DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DASound RateAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber pitchShift_0);
        [DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DASound Rate([In] double pitchShift_0);
        [DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DASound PanAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber panAmt_0);
        [DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DASound Pan([In] double panAmt_0);
        [DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DASound GainAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber gainAmt_0);
        [DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DASound Gain([In] double gainAmt_0);
        /// <summary>
        /// Loop takes no arguments and, like the other sound members, returns DASound. This differs
        /// from RepeatForever above, which only yields a DABehavior.
        /// </summary>
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DASound Loop();
    }

}
