/*
 * Exposes a creatable COM image object to managed code. Writing `new DAImageClass()` activates the
 * COM coclass named by the Guid, and every extern member is forwarded by the runtime to the
 * matching method of that object, since none has a managed body. Members with DispIds in the
 * 0x6003, 0x6004 and 0x6005 ranges return an IDAImage interface, while the 0x6002 group, shared
 * with DAJoinStyleClass, returns DABehavior or nothing. Arguments and results are converted at the
 * boundary as each MarshalAs attribute states: interface pointers, raw IUnknown, VARIANT or BSTR.
 */
namespace DirectAnimation
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
    /// only through IDA3Image and DAImage. FCanCreate marks the coclass as one that clients may
    /// instantiate.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C46C1BD4-3C52-11D0-9200-848C1D000000"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DAImageClass : IDA3Image, DAImage
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves the body to the runtime, which marshals
        /// the call to the COM object. The DispId is the member id used when the method is reached
        /// through late-bound IDispatch. id_0 crosses as a raw IUnknown pointer, so any COM-visible
        /// object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage AddPickData([In, MarshalAs(UnmanagedType.IUnknown)] object id_0, [In] bool ignoresOcclusion_1);
        /// <summary>
        /// effectToApply_0 is passed as plain IUnknown and firesWhenChanged_1 as an IDAEvent
        /// interface pointer, so the two arguments are checked differently at the boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage ApplyBitmapEffect([In, MarshalAs(UnmanagedType.IUnknown)] object effectToApply_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent firesWhenChanged_1);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage Clip([In, MarshalAs(UnmanagedType.Interface)] DAMatte m_0);
        /// <summary>
        /// points_0 is marshaled as a VARIANT (UnmanagedType.Struct), so the managed value is
        /// converted to a VARIANT before the call; ClipPolygonImageEx below takes an explicit int
        /// and a reference instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage ClipPolygonImage([In, MarshalAs(UnmanagedType.Struct)] object points_0);
        /// <summary>
        /// FRestricted hides this member from scripting clients in the type library. Unlike
        /// ClipPolygonImage it takes no VARIANT: points_0size crosses as a separate int beside a
        /// DAPoint2 passed by reference, so managed callers must supply both values themselves.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage ClipPolygonImageEx([In] int points_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage ColorKey([In, MarshalAs(UnmanagedType.Interface)] IDAColor colorKey_0);
        /// <summary>
        /// Both corners cross as DAPoint2 interface pointers rather than numeric pairs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage Crop([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 min_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 max_1);
        /// <summary>
        /// Takes a two-dimensional DATransform2, whereas TransformColorRGB below takes a
        /// DATransform3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform2 xf_0);
        /// <summary>
        /// Takes a DANumber behavior, while Opacity below takes a plain double, the same split as
        /// Duration and DurationAnim.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage OpacityAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber opacity_0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage Opacity([In] double opacity_0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage Undetectable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage Tile();
        /// <summary>
        /// width_0 and height_1 are passed as 32-bit ints with no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RenderResolution([In] int width_0, [In] int height_1);
        /// <summary>
        /// dwQualityFlags_0 crosses unchanged as a 32-bit unsigned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60040002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage ImageQuality([In] uint dwQualityFlags_0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60050000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage TransformColorRGB([In, MarshalAs(UnmanagedType.Interface)] DATransform3 xf_0);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage MapToUnitSquare();
        /// <summary>
        /// The BSTR returned by the COM object is converted by the marshaler into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClassName();
        /// <summary>
        /// The members from here through IsReady carry the same names, signatures and DispIds as in
        /// DAJoinStyleClass. Their results are typed DABehavior, so C# code that needs image
        /// members on a result has to cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern void Init([In, MarshalAs(UnmanagedType.Interface)] DABehavior toBvr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Importance([In] double relativeImportance);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior RunOnce();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior SubstituteTime([In, MarshalAs(UnmanagedType.Interface)] DANumber xform);
        /// <summary>
        /// The parameter shares the method's name, which C# allows; the value crosses as a
        /// DABehavior interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        public virtual extern void SwitchTo([In, MarshalAs(UnmanagedType.Interface)] DABehavior SwitchTo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020006)]
        public virtual extern void SwitchToNumber([In] double numToSwitchTo);
        /// <summary>
        /// The managed string is marshaled as a BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020007)]
        public virtual extern void SwitchToString([In, MarshalAs(UnmanagedType.BStr)] string strToSwitchTo);
        /// <summary>
        /// A managed object implementing IDABvrHook is handed to the COM side through a COM
        /// callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Hook([In, MarshalAs(UnmanagedType.Interface)] IDABvrHook notifier);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Duration([In] double Duration);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior DurationAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber Duration);
        /// <summary>
        /// count crosses as a 32-bit int; RepeatForever below takes no count at all.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Repeat([In] int count);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior RepeatForever();
        /// <summary>
        /// bBlock and the result both cross as bool under the default marshaling rules.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        public virtual extern bool IsReady([In] bool bBlock);
        /// <summary>
        /// Returns a DAPickableResult interface, as PickableOccluded below does under the next
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPickableResult Pickable();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPickableResult PickableOccluded();
    }
}
