/*
 * Declares the COM interface IDA2Array, which extends IDAArray, and lists its members in slot
 * order. In COM interop, a managed interface's own declarations set its vtable layout, so this
 * order has to match the COM interface; a member inserted or moved here sends every later call to
 * the wrong method. DispIds fall into three blocks: fourteen members from GetClassName to IsReady
 * start at 1610743808, NthAnim and Length start at 1610809344, and AddElement and RemoveElement
 * start at 1610874880. IsReady sends bBlock and returns its result as VARIANT_BOOL, and failing
 * HRESULTs surface as exceptions.
 */
namespace DirectAnimation {
    /// <summary>
    /// TypeLibType 4176 combines the TypeLibTypeFlags FDispatchable (4096), FDual (64) and FHidden
    /// (16): 4096 + 64 + 16 = 4176. With no InterfaceType attribute the interface defaults to dual,
    /// so callers reach it both through the vtable and through IDispatch by DispId.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2A8F0B06-BE2B-11D1-B219-00C04FC2A0CA")]
    [System.Runtime.InteropServices.TypeLibType(((short)(4176)))]
    public interface IDA2Array : IDAArray {
        /// <summary>
        ///GetClassName()
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743808)]
        string GetClassName();
        
        /// <summary>
        ///Init(DABehavior* toBvr)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743809)]
        void Init([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DABehavior toBvr);
        
        /// <summary>
        ///Importance(double relativeImportance)
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743810)]
        DABehavior Importance([System.Runtime.InteropServices.InAttribute()] double relativeImportance);
        
        /// <summary>
        ///RunOnce()
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743811)]
        DABehavior RunOnce();
        
        /// <summary>
        ///SubstituteTime(DANumber* xform)
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743812)]
        DABehavior SubstituteTime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DANumber xform);
        
        /// <summary>
        ///SwitchTo(DABehavior* SwitchTo)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743813)]
        void SwitchTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DABehavior SwitchTo);
        
        /// <summary>
        ///SwitchToNumber(double numToSwitchTo)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743814)]
        void SwitchToNumber([System.Runtime.InteropServices.InAttribute()] double numToSwitchTo);
        
        /// <summary>
        ///SwitchToString(BSTR strToSwitchTo)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743815)]
        void SwitchToString([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strToSwitchTo);
        
        /// <summary>
        ///Hook(IDABvrHook* notifier)
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743816)]
        DABehavior Hook([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IDABvrHook notifier);
        
        /// <summary>
        ///Duration(double Duration)
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743817)]
        DABehavior Duration([System.Runtime.InteropServices.InAttribute()] double Duration);
        
        /// <summary>
        ///DurationAnim(DANumber* Duration)
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743818)]
        DABehavior DurationAnim([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DANumber Duration);
        
        /// <summary>
        ///Repeat(int count)
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743819)]
        DABehavior Repeat([System.Runtime.InteropServices.InAttribute()] int count);
        
        /// <summary>
        ///RepeatForever()
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743820)]
        DABehavior RepeatForever();
        
        /// <summary>
        ///IsReady(VARIANT_BOOL bBlock)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610743821)]
        bool IsReady([System.Runtime.InteropServices.InAttribute()] bool bBlock);
        
        /// <summary>
        ///NthAnim(DANumber* index)
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809344)]
        DABehavior NthAnim([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DANumber index);
        
        /// <summary>
        ///Length()
        ///</summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610809345)]
        DANumber Length();
        
        /// <summary>
        /// AddElement and RemoveElement use DispIds 1610874880 and 1610874881 in the third block.
        /// AddElement sends the behavior as an interface pointer, along with a uint flag that has
        /// no enum type here, and returns an int from the object. RemoveElement takes an int i; any
        /// link between that value and AddElement's result is kept by the COM object, because this
        /// interface holds no state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874880)]
        int AddElement([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] DABehavior b, [System.Runtime.InteropServices.InAttribute()] uint flag);
        
        /// <summary>
        ///RemoveElement(int i)
        ///</summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1610874881)]
        void RemoveElement([System.Runtime.InteropServices.InAttribute()] int i);
    }
}
