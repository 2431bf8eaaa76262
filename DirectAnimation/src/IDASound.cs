/*
 * Declares the COM interface that managed code uses to drive a sound behavior implemented outside
 * the runtime. Because of ComImport and the given Guid, the runtime can cast a COM object to this
 * interface and forward each call to native code, so no managed bodies exist. The inherited
 * behavior members come first, then the sound members, and that order fixes the slots callers
 * depend on.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace DirectAnimation
{
    [TypeLibType((short)4176), Guid("C46C1BE3-3C52-11D0-9200-848C1D000000")]
    [ComImport]
    public interface IDASound : IDABehavior
    {
        #region IDABehavior Members
        /// <summary>
        /// The base members are repeated even though IDABehavior is inherited, because a ComImport
        /// interface builds its vtable only from members it declares itself. Removing or reordering
        /// any of them would shift every later slot, and calls would land on the wrong native
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610743808)]
        string GetClassName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743810)]
        DABehavior Importance([In] double relativeImportance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743811)]
        DABehavior RunOnce();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743812)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743813)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743814)]
        void SwitchToNumber([In] double numToSwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743815)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743816)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743817)]
        DABehavior Duration([In] double Duration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743818)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743819)]
        DABehavior Repeat([In] int count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743820)]
        DABehavior RepeatForever();
        /// <summary>
        /// This is the last base member, and its DispId ends the run that starts at 1610743808 with
        /// GetClassName, rising by one per member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        bool IsReady([In] bool bBlock);
        #endregion

        #region IDASound Members
        /// <summary>
        /// The sound members start a separate DispId run at 1610809344 that ends at Loop with
        /// 1610809352. These members come in pairs: the Anim form takes a DANumber that can change
        /// over time, and the plain form such as Phase takes a fixed double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809344)]
        DASound PhaseAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber phaseAmt_0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809345)]
        DASound Phase([In] double phaseAmt_0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809346)]
        DASound RateAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber pitchShift_0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809347)]
        DASound Rate([In] double pitchShift_0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809348)]
        DASound PanAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber panAmt_0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809349)]
        DASound Pan([In] double panAmt_0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809350)]
        DASound GainAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber gainAmt_0);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809351)]
        DASound Gain([In] double gainAmt_0);
        /// <summary>
        /// Unlike Repeat, which takes a count, Loop takes no arguments, and it returns a DASound
        /// rather than a DABehavior.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610809352)]
        DASound Loop();
        #endregion
    }
}
