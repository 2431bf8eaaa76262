/*
 * Declares the managed face of a COM view object. Constructing DAViewClass creates the COM class
 * registered under the Guid below, and every extern member is an InternalCall that the runtime
 * forwards to that object, so no managed logic runs here. Members take images, sounds and
 * behaviors as COM interface pointers, times as doubles, rectangles as four ints, and device
 * context and window handles; the class raises events from the _IDAViewEvents source interface.
 * None of the members uses PreserveSig, so a failing HRESULT from any call surfaces as an
 * exception.
 */
namespace DirectAnimation {
    /// <summary>
    /// ClassInterface 0 means no class interface is generated, so callers reach the members through
    /// IDA3View, DAView or the event interface the class implements. The ComSourceInterfaces string
    /// lists event interfaces separated by a null and ends with a double null. If the CLSID is not
    /// registered, new DAViewClass() throws a COMException.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("283807B5-2C60-11D0-A31D-00AA00B92C03")]
    [System.Runtime.InteropServices.ClassInterface(((short)(0)))]
    [System.Runtime.InteropServices.TypeLibType(((short)(2)))]
    [System.Runtime.InteropServices.ComSourceInterfaces("DirectAnimation._IDAViewEvents\0\0")]
    public class DAViewClass : IDA3View, DAView, _IDAViewEvents_Event {
        
        /// <summary>
        /// simTime crosses as a double, and the bool result is marshaled from a COM VARIANT_BOOL,
        /// which is the default for bool in COM interop. DispId 1610743809 opens the first block of
        /// ids, which runs up to 1610743836 at QueryHitPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        public extern virtual bool Tick([System.Runtime.InteropServices.InAttribute()] double simTime);
        
        /// <summary>
        /// Takes and returns nothing, so its only inputs are whatever the COM object already holds
        /// from earlier calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        public extern virtual void Render();
        
        /// <summary>
        /// The behavior goes over as a COM interface pointer taken from its managed wrapper, and
        /// the int result comes straight from the object. RemoveRunningBvr below takes an int, and
        /// any link between the two values is kept by the COM object, not by this class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        public extern virtual int AddBvrToRun([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DABehavior bvr);
        
        /// <summary>
        /// The id is passed as it is. This class keeps no record of values returned by AddBvrToRun,
        /// so it cannot check that id against them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        public extern virtual void RemoveRunningBvr([System.Runtime.InteropServices.InAttribute()] int id);
        
        /// <summary>
        /// pImage and pSound are marshaled as interface pointers and startTime as a double.
        /// StartModelEx, in the second DispId block, takes the same three arguments plus a uint
        /// dwFlags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        public extern virtual void StartModel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDAImage pImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DASound pSound, [System.Runtime.InteropServices.InAttribute()] double startTime);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        public extern virtual void StopModel();
        
        /// <summary>
        /// Returns the handle as a raw IntPtr, while set_DC below takes a _RemotableHandle by
        /// reference. Both share DispId 1610743819, as a property get and put pair do, so
        /// late-bound callers see them as one property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("DirectAnimation.wireHDC")]
        public extern virtual System.IntPtr get_DC();
        
        /// <summary>
        /// The handle must be wrapped in a _RemotableHandle and passed by ref, unlike the IntPtr
        /// that get_DC returns. The In attribute marks it as data sent to the object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        public extern virtual void set_DC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DirectAnimation.wireHDC")] ref _RemotableHandle DC);
        
        /// <summary>
        /// Takes xPos, yPos, w and h in that order. SetClipRect and RePaint below use the same four
        /// ints in the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743823)]
        public extern virtual void SetViewport([System.Runtime.InteropServices.InAttribute()] int xPos, [System.Runtime.InteropServices.InAttribute()] int yPos, [System.Runtime.InteropServices.InAttribute()] int w, [System.Runtime.InteropServices.InAttribute()] int h);
        
        /// <summary>
        /// Has the same four-int signature as SetViewport at the next DispId, so swapping the two
        /// calls still compiles; only the method name tells them apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743824)]
        public extern virtual void SetClipRect([System.Runtime.InteropServices.InAttribute()] int xPos, [System.Runtime.InteropServices.InAttribute()] int yPos, [System.Runtime.InteropServices.InAttribute()] int w, [System.Runtime.InteropServices.InAttribute()] int h);
        
        /// <summary>
        /// This is the third member with the xPos, yPos, w, h signature, so argument order mistakes
        /// are not caught by the compiler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743825)]
        public extern virtual void RePaint([System.Runtime.InteropServices.InAttribute()] int xPos, [System.Runtime.InteropServices.InAttribute()] int yPos, [System.Runtime.InteropServices.InAttribute()] int w, [System.Runtime.InteropServices.InAttribute()] int h);
        
        /// <summary>
        /// bNew crosses as a VARIANT_BOOL, so true arrives at the COM object as -1 and false as 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743826)]
        public extern virtual void PaletteChanged([System.Runtime.InteropServices.InAttribute()] bool bNew);
        
        /// <summary>
        /// Each input call carries its own when time as a double. Here modifiers is a single byte
        /// that passes through unconverted, so the meaning of its bits is set by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743831)]
        public extern virtual void OnMouseMove([System.Runtime.InteropServices.InAttribute()] double when, [System.Runtime.InteropServices.InAttribute()] int xPos, [System.Runtime.InteropServices.InAttribute()] int yPos, [System.Runtime.InteropServices.InAttribute()] byte modifiers);
        
        /// <summary>
        /// button and modifiers are both bytes and bPressed is a VARIANT_BOOL. With six positional
        /// parameters, swapping button and modifiers still compiles, so keep the declared order:
        /// when, xPos, yPos, button, bPressed, modifiers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743832)]
        public extern virtual void OnMouseButton([System.Runtime.InteropServices.InAttribute()] double when, [System.Runtime.InteropServices.InAttribute()] int xPos, [System.Runtime.InteropServices.InAttribute()] int yPos, [System.Runtime.InteropServices.InAttribute()] byte button, [System.Runtime.InteropServices.InAttribute()] bool bPressed, [System.Runtime.InteropServices.InAttribute()] byte modifiers);
        
        /// <summary>
        /// key is an int, not a byte like button in OnMouseButton. The when, bPressed and modifiers
        /// parameters match that call's types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743833)]
        public extern virtual void OnKey([System.Runtime.InteropServices.InAttribute()] double when, [System.Runtime.InteropServices.InAttribute()] int key, [System.Runtime.InteropServices.InAttribute()] bool bPressed, [System.Runtime.InteropServices.InAttribute()] byte modifiers);
        
        /// <summary>
        /// Takes only a VARIANT_BOOL flag and no when time, unlike the other input calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743834)]
        public extern virtual void OnFocus([System.Runtime.InteropServices.InAttribute()] bool bHasFocus);
        
        /// <summary>
        /// prcBounds is passed by ref with In, while ptLoc is a tagPOINT passed by value. The uint
        /// result comes straight back from the object rather than through an out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743836)]
        public extern virtual uint QueryHitPoint([System.Runtime.InteropServices.InAttribute()] uint dwAspect, [System.Runtime.InteropServices.InAttribute()] ref tagRECT prcBounds, [System.Runtime.InteropServices.InAttribute()] tagPOINT ptLoc, [System.Runtime.InteropServices.InAttribute()] int lCloseHint);
        
        /// <summary>
        /// TypeLibFunc 1 is TypeLibFuncFlags.FRestricted, which marks the method as not meant for
        /// macro-language callers. cookies and points are each declared as a ref to one value, and
        /// cookies carries the ULONG_PTR alias name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        [System.Runtime.InteropServices.DispId(1610809344)]
        public extern virtual int QueryHitPointEx([System.Runtime.InteropServices.InAttribute()] int s, [System.Runtime.InteropServices.ComAliasNameAttribute("DirectAnimation.ULONG_PTR")] ref uint cookies, ref double points, [System.Runtime.InteropServices.InAttribute()] ref tagRECT prcBounds, [System.Runtime.InteropServices.InAttribute()] tagPOINT ptLoc);
        
        /// <summary>
        /// Sits in the second DispId block, after QueryHitPointEx at 1610809344. It repeats
        /// StartModel's image, sound and startTime, and adds dwFlags as a uint with no enum type
        /// attached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        public extern virtual void StartModelEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDAImage pImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DASound pSound, [System.Runtime.InteropServices.InAttribute()] double startTime, [System.Runtime.InteropServices.InAttribute()] uint dwFlags);
        
        /// <summary>
        /// Both results come back as IUnknown out parameters typed object, so callers must cast
        /// them to a concrete interface before use. Each wrapper holds a COM reference until it is
        /// released.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809346)]
        public extern virtual void GetDDD3DRM([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object directDraw, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object d3drm);
        
        /// <summary>
        /// Returns an IUnknown wrapped as object and a uint sequenceNumber through two out
        /// parameters of one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809347)]
        public extern virtual void GetRMDevice([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object d3drmDevice, out uint sequenceNumber);
        
        /// <summary>
        /// Flags is a plain uint, so a DA_INVALIDATED_RECTS_FLAGS value needs an explicit cast; for
        /// example, (uint)DA_INVALIDATED_RECTS_FLAGS.DAINVRECT_MERGE_BOXES gives 1. TypeLibFunc 1
        /// marks this method restricted, like QueryHitPointEx, and pRects is a ref to one tagRECT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809348)]
        [System.Runtime.InteropServices.TypeLibFunc(((short)(1)))]
        public extern virtual int GetInvalidatedRects([System.Runtime.InteropServices.InAttribute()] uint Flags, [System.Runtime.InteropServices.InAttribute()] int s, ref tagRECT pRects);
        
        /// <summary>
        /// Pause, Resume, OnMouseLeave and the Window2 pair form the third DispId block, starting
        /// at 1610874880.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874880)]
        public extern virtual void Pause();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874881)]
        public extern virtual void Resume();
        
        /// <summary>
        /// Unlike OnMouseMove, this takes only the when time, with no position or modifiers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874882)]
        public extern virtual void OnMouseLeave([System.Runtime.InteropServices.InAttribute()] double when);
        
        /// <summary>
        /// Has the same shape as the DC pair: the getter returns a raw IntPtr and shares DispId
        /// 1610874883 with set_Window2, which takes a _RemotableHandle by ref.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874883)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("DirectAnimation.wireHWND")]
        public extern virtual System.IntPtr get_Window2();
        
        /// <summary>
        /// The HWND alias name is metadata only; the value still has to be packed into a
        /// _RemotableHandle before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874883)]
        public extern virtual void set_Window2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("DirectAnimation.wireHWND")] ref _RemotableHandle hwnd);
    }
}
