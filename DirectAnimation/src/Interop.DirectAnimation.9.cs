namespace DirectAnimation
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// IDAMicrophone Interface
    [Guid("C46C1BE5-3C52-11d0-9200-848C1D000000")]
    [TypeLibType(4176)]
    [ComImport()]
    public interface IDAMicrophone : IDABehavior
    {
        /// GetClassName Method
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        
        /// Init Method
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        
        /// Importance Method
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        
        /// RunOnce Method
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        
        /// SubstituteTime Method
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        
        /// SwitchTo Method
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        
        /// SwitchToNumber Method
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToNumber([In] double numToSwitchTo);
        
        /// SwitchToString Method
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        
        /// Hook Method
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        
        /// Duration Method
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        
        /// DurationAnim Method
        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        
        /// Repeat Method
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        
        /// RepeatForever Method
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        
        /// IsReady Method
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsReady([In] bool bBlock);
        
        /// Transform Method
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMicrophone Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform3 xf_0);
    }
    
    /// IDAModifiableBehavior Interface
    [Guid("FC54BEAB-5B12-11d1-8E7B-00C04FC29D46")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface IDAModifiableBehavior : IDABehavior
    {
        /// GetClassName Method
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        
        /// Init Method
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        
        /// Importance Method
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        
        /// RunOnce Method
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        
        /// SubstituteTime Method
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        
        /// SwitchTo Method
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        
        /// SwitchToNumber Method
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToNumber([In] double numToSwitchTo);
        
        /// SwitchToString Method
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        
        /// Hook Method
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        
        /// Duration Method
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        
        /// DurationAnim Method
        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        
        /// Repeat Method
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        
        /// RepeatForever Method
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        
        /// IsReady Method
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsReady([In] bool bBlock);
        
        /// CurrentBehavior getter
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior get_CurrentBehavior();
        
        /// CurrentBehavior setter
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_CurrentBehavior([In, MarshalAs(UnmanagedType.Struct)] object bvr);
        
        /// SwitchToEx Method
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToEx([In, MarshalAs(UnmanagedType.Interface)] DABehavior newBvr, [In] uint dwFlags);
    }
    
    /// IDAMontage Interface
    [Guid("C46C1BD5-3C52-11d0-9200-848C1D000000")]
    [TypeLibType(4176)]
    [ComImport()]
    public interface IDAMontage : IDABehavior
    {
        /// GetClassName Method
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        
        /// Init Method
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        
        /// Importance Method
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        
        /// RunOnce Method
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        
        /// SubstituteTime Method
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        
        /// SwitchTo Method
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        
        /// SwitchToNumber Method
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToNumber([In] double numToSwitchTo);
        
        /// SwitchToString Method
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        
        /// Hook Method
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        
        /// Duration Method
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        
        /// DurationAnim Method
        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        
        /// Repeat Method
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        
        /// RepeatForever Method
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        
        /// IsReady Method
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsReady([In] bool bBlock);

        /// Render Method
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Render();
    }

    /// IDANumber Interface
    [Guid("9CDE7340-3C20-11d0-A330-00AA00B92C03")]
    [TypeLibType(4176)]
    [ComImport()]
    public interface IDANumber : IDABehavior
    {
        /// GetClassName Method
        [DispId(0x60020000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClassName();
        
        /// Init Method
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        
        /// Importance Method
        [DispId(0x60020002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Importance([In] double relativeImportance);
        
        /// RunOnce Method
        [DispId(0x60020003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RunOnce();
        
        /// SubstituteTime Method
        [DispId(0x60020004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        
        /// SwitchTo Method
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        
        /// SwitchToNumber Method
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToNumber([In] double numToSwitchTo);
        
        /// SwitchToString Method
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        
        /// Hook Method
        [DispId(0x60020008)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        
        /// Duration Method
        [DispId(0x60020009)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Duration([In] double Duration);
        
        /// DurationAnim Method
        [DispId(0x6002000a)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        
        /// Repeat Method
        [DispId(0x6002000b)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Repeat([In] int count);
        
        /// RepeatForever Method
        [DispId(0x6002000c)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior RepeatForever();
        
        /// IsReady Method
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsReady([In] bool bBlock);
        
        /// Extract Method
        [DispId(0x60030000)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double Extract();
        
        /// AnimateProperty Method
        [DispId(0x60030001)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber AnimateProperty([In, MarshalAs(UnmanagedType.BStr)] string propertyPath_0, [In, MarshalAs(UnmanagedType.BStr)] string scriptingLanguage_1, [In] bool invokeAsMethod_2, [In] double minUpdateInterval_3);
        
        /// ToStringAnim Method
        [DispId(0x60030002)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAString ToStringAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber precision_0);
        
        /// ToString Method
        [DispId(0x60030003)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAString ToString([In] double precision_0);
    }
}
