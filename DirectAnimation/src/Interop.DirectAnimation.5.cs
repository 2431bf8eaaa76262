/*
 * Declares managed views of three DirectAnimation COM interfaces so that .NET code can call the
 * native runtime: an array behavior, a view that drives ticking, rendering and input, and a viewer
 * control. Each interface is ComImport with a fixed Guid, so a cast from a native object to one of
 * these types asks that object for the interface with that IID. Each member is InternalCall, so
 * the CLR forwards the call to the COM object and no managed body runs. Declaration order sets the
 * vtable slot an early-bound call uses, and DispId picks the member for late-bound IDispatch
 * calls, so neither can change without changing which native method runs.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DirectAnimation
{
    /// <summary>
    /// TypeLibType 4176 combines the Hidden, Dual and Dispatchable flags, so the interface is
    /// reachable both through its vtable and through IDispatch. A ComImport interface's vtable is
    /// built only from the members it declares itself, so adding, removing or reordering a member
    /// here moves every later call to a different native slot.
    /// </summary>
    [TypeLibType((short)4176)]
    [Guid("3089D9A0-4CE1-11D2-933E-00A0C9B72D4D")]
    [ComImport]
    public interface IDA3Array : IDA2Array
    {
        /// <summary>
        /// The BSTR result is converted to a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();

        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([MarshalAs(UnmanagedType.Interface), In] DABehavior toBvr);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([MarshalAs(UnmanagedType.Interface), In] DANumber xform);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchTo([MarshalAs(UnmanagedType.Interface), In] DABehavior SwitchTo);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToNumber([In] double numToSwitchTo);

        [DispId(1610743815)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToString([MarshalAs(UnmanagedType.BStr), In] string strToSwitchTo);

        [DispId(1610743816)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([MarshalAs(UnmanagedType.Interface), In] IDABvrHook notifier);

        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);

        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([MarshalAs(UnmanagedType.Interface), In] DANumber Duration);

        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);

        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();

        /// <summary>
        /// With no MarshalAs, a bool in a COM interop signature crosses the boundary as a
        /// VARIANT_BOOL, both as a parameter and as a return value.
        /// </summary>
        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsReady([In] bool bBlock);

        /// <summary>
        /// Here the index is itself a DANumber interface, unlike GetElement, which takes a plain
        /// int.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior NthAnim([MarshalAs(UnmanagedType.Interface), In] DANumber index);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Length();

        [DispId(1610874880)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddElement([MarshalAs(UnmanagedType.Interface), In] DABehavior b, [In] uint flag);

        [DispId(1610874881)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveElement([In] int i);

        [DispId(1610940416)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetElement([In] int index, [MarshalAs(UnmanagedType.Interface), In] DABehavior b, [In] int flag);

        [DispId(1610940417)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior GetElement([In] int index);
    }

    /// <summary>
    /// Carries the same Hidden, Dual and Dispatchable flags as IDA3Array, so the same rule holds:
    /// member order is the vtable order.
    /// </summary>
    [TypeLibType((short)4176)]
    [Guid("2AE71568-4B34-11D1-B1E3-00C04FC2A0CA")]
    [ComImport]
    public interface IDA2View : IDAView
    {
        [DispId(1610743809)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Tick([In] double simTime);

        [DispId(1610743810)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Render();

        [DispId(1610743811)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int AddBvrToRun([MarshalAs(UnmanagedType.Interface), In] DABehavior bvr);

        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveRunningBvr([In] int id);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartModel([MarshalAs(UnmanagedType.Interface), In] IDAImage pImage, [MarshalAs(UnmanagedType.Interface), In] DASound pSound, [In] double startTime);

        [DispId(1610743814)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopModel();

        /// <summary>
        /// get_DC and set_DC share one DispId because they are the read and write accessors of a
        /// single dispatch property. They are declared as plain methods, so C# callers call them
        /// directly rather than through a property. The getter returns a raw IntPtr, while the
        /// setter takes a _RemotableHandle by reference, so the two accessors take different types.
        /// </summary>
        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("DirectAnimation.wireHDC")]
        IntPtr get_DC();

        [DispId(1610743819)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_DC([ComAliasName("DirectAnimation.wireHDC"), In] ref _RemotableHandle DC);

        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetViewport([In] int xPos, [In] int yPos, [In] int w, [In] int h);

        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetClipRect([In] int xPos, [In] int yPos, [In] int w, [In] int h);

        [DispId(1610743825)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RePaint([In] int xPos, [In] int yPos, [In] int w, [In] int h);

        [DispId(1610743826)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PaletteChanged([In] bool bNew);

        [DispId(1610743831)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseMove([In] double when, [In] int xPos, [In] int yPos, [In] byte modifiers);

        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnMouseButton([In] double when, [In] int xPos, [In] int yPos, [In] byte button, [In] bool bPressed, [In] byte modifiers);

        [DispId(1610743833)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnKey([In] double when, [In] int key, [In] bool bPressed, [In] byte modifiers);

        [DispId(1610743834)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFocus([In] bool bHasFocus);

        /// <summary>
        /// prcBounds is passed as a pointer to the caller's struct, and [In] means changes the
        /// native side makes are not copied back. ptLoc is passed by value.
        /// </summary>
        [DispId(1610743836)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint QueryHitPoint([In] uint dwAspect, [In] ref tagRECT prcBounds, [In] tagPOINT ptLoc, [In] int lCloseHint);

        /// <summary>
        /// TypeLibFunc value 1 is the Restricted flag, which hides this member from scripting and
        /// macro callers. Managed code can still call it through the vtable.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        int QueryHitPointEx([In] int s, [ComAliasName("DirectAnimation.ULONG_PTR")] ref uint cookies, ref double points, [In] ref tagRECT prcBounds, [In] tagPOINT ptLoc);

        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartModelEx([MarshalAs(UnmanagedType.Interface), In] IDAImage pImage, [MarshalAs(UnmanagedType.Interface), In] DASound pSound, [In] double startTime, [In] uint dwFlags);

        /// <summary>
        /// Both outputs arrive as IUnknown and are wrapped as plain objects. Casting either one to
        /// a specific interface makes the runtime call QueryInterface on the native object, and the
        /// cast fails if that object does not support the interface.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDDD3DRM([MarshalAs(UnmanagedType.IUnknown)] out object directDraw, [MarshalAs(UnmanagedType.IUnknown)] out object d3drm);

        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetRMDevice([MarshalAs(UnmanagedType.IUnknown)] out object d3drmDevice, out uint sequenceNumber);

        /// <summary>
        /// Also restricted. pRects is a single ref tagRECT, so the marshaler passes the address of
        /// that one struct.
        /// </summary>
        [DispId(1610809348)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short)1)]
        int GetInvalidatedRects([In] uint Flags, [In] int s, ref tagRECT pRects);
    }

    /// <summary>
    /// TypeLibType 4160 is Dual plus Dispatchable without Hidden, so unlike the two interfaces
    /// above, this one stays visible in type-library browsers.
    /// </summary>
    [TypeLibType((short)4160)]
    [Guid("F3E1B522-D8A6-11D1-9BE5-00C04FC2F51D")]
    [ComImport]
    public interface IDA2ViewerControl : IDAViewerControl
    {
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddBehaviorToRun([MarshalAs(UnmanagedType.Interface), In] DABehavior pBehavior);

        [DispId(1610743821)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();

        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterErrorHandler([MarshalAs(UnmanagedType.BStr), In] string scriptlet);

        /// <summary>
        /// MarshalAs Struct on an object sends val as a VARIANT, so a boxed number, string, bool or
        /// COM object can be passed. A value the marshaler cannot convert to a VARIANT raises an
        /// exception before the native call.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPreference([MarshalAs(UnmanagedType.BStr), In] string pref, [MarshalAs(UnmanagedType.Struct), In] object val);

        /// <summary>
        /// The VARIANT result is converted back into a boxed managed value, so callers must cast it
        /// to the type they expect.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPreference([MarshalAs(UnmanagedType.BStr), In] string pref);
    }
}
