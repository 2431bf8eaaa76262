/*
 * Lets managed code create and drive a COM geometry object through a class that has no managed
 * method bodies. Calling new on the class makes the runtime create the COM object registered under
 * the Guid below and wrap it in a runtime callable wrapper. Each extern method is a runtime call
 * that the wrapper forwards to the COM object through the IDA3Geometry or DAGeometry interface, so
 * all state lives on the COM side. Most methods return another interface reference, so calls
 * chain; non-null results come back as further wrapped COM objects.
 */
namespace DirectAnimation {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid on a ComImport class is the class id used to create the object; if nothing is
    /// registered under it, new throws a COMException instead of returning an instance.
    /// </summary>
    [Guid("C46C1BE0-3C52-11D0-9200-848C1D000000")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DAGeometryClass : IDA3Geometry, DAGeometry {
        /// <summary>
        /// DispId is the IDispatch member id used by late-bound callers such as dynamic. No method
        /// here uses PreserveSig, so a failing HRESULT surfaces as an exception rather than a
        /// return code. The BSTR result is converted to a managed string, and the marshaler frees
        /// the native copy.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetClassName();
        
        /// <summary>
        /// The behavior is passed as a COM interface pointer; In marks it as input only, so nothing
        /// is copied back to the caller.
        /// </summary>
        [DispId(0x60020001)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Init([MarshalAs(UnmanagedType.Interface), In()] DABehavior toBvr);
        
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DABehavior Importance([In()] double relativeImportance);
        
        /// <summary>
        /// Results in the 0x6002 block are typed DABehavior. Reaching geometry members on them
        /// takes a cast, which performs a QueryInterface on the wrapped object and throws
        /// InvalidCastException if the object does not support the interface.
        /// </summary>
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DABehavior RunOnce();
        
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DABehavior SubstituteTime([MarshalAs(UnmanagedType.Interface), In()] DANumber xform);
        
        /// <summary>
        /// The parameter shares the method's name, which C# allows. SwitchTo, SwitchToNumber and
        /// SwitchToString are separate names rather than overloads, and each has its own DispId.
        /// </summary>
        [DispId(0x60020005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SwitchTo([MarshalAs(UnmanagedType.Interface), In()] DABehavior SwitchTo);
        
        [DispId(0x60020006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SwitchToNumber([In()] double numToSwitchTo);
        
        /// <summary>
        /// The string is marshaled as a BSTR for the length of the call; a null string is passed as
        /// a null BSTR.
        /// </summary>
        [DispId(0x60020007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SwitchToString([MarshalAs(UnmanagedType.BStr), In()] string strToSwitchTo);
        
        /// <summary>
        /// A managed object that implements IDABvrHook is handed to native code through a COM
        /// callable wrapper, so the COM side can call back into managed code. That wrapper keeps
        /// the managed object alive while native references to it remain.
        /// </summary>
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DABehavior Hook([MarshalAs(UnmanagedType.Interface), In()] IDABvrHook notifier);
        
        [DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DABehavior Duration([In()] double Duration);
        
        /// <summary>
        /// The Anim suffix marks the variant that takes a DANumber interface in place of a plain
        /// double. The same pairing holds for SpecularExponent, Opacity, LightAttenuation and
        /// LightRange.
        /// </summary>
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DABehavior DurationAnim([MarshalAs(UnmanagedType.Interface), In()] DANumber Duration);
        
        /// <summary>
        /// The count is passed unchanged as a 32-bit signed value.
        /// </summary>
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DABehavior Repeat([In()] int count);
        
        [DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DABehavior RepeatForever();
        
        /// <summary>
        /// In COM interop a bool parameter or return without MarshalAs is marshaled as a
        /// VARIANT_BOOL, not a four-byte BOOL.
        /// </summary>
        [DispId(0x6002000d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsReady([In()] bool bBlock);
        
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DASound RenderSound([MarshalAs(UnmanagedType.Interface), In()] DAMicrophone mic_0);
        
        /// <summary>
        /// Pickable and PickableOccluded both return a DAPickableResult rather than geometry, so
        /// their results leave the IDAGeometry chain.
        /// </summary>
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DAPickableResult Pickable();
        
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DAPickableResult PickableOccluded();
        
        /// <summary>
        /// From the 0x6003 block on, most members return IDAGeometry, so these calls chain directly
        /// without the cast that the DABehavior results need.
        /// </summary>
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry Undetectable();
        
        /// <summary>
        /// EmissiveColor, DiffuseColor, SpecularColor, LightColor and AmbientColor all take the
        /// same IDAColor interface, so the compiler cannot catch a color passed to the wrong one of
        /// them.
        /// </summary>
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry EmissiveColor([MarshalAs(UnmanagedType.Interface), In()] IDAColor col_0);
        
        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry DiffuseColor([MarshalAs(UnmanagedType.Interface), In()] IDAColor col_0);
        
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry SpecularColor([MarshalAs(UnmanagedType.Interface), In()] IDAColor col_0);
        
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry SpecularExponent([In()] double power_0);
        
        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry SpecularExponentAnim([MarshalAs(UnmanagedType.Interface), In()] DANumber power_0);
        
        /// <summary>
        /// Texture and TextureImage both take an IDAImage but have different DispIds, so they are
        /// distinct native entries.
        /// </summary>
        [DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry Texture([MarshalAs(UnmanagedType.Interface), In()] IDAImage texture_0);
        
        [DispId(0x6003000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry Opacity([In()] double level_0);
        
        [DispId(0x6003000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry OpacityAnim([MarshalAs(UnmanagedType.Interface), In()] DANumber level_0);
        
        [DispId(0x6003000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry Transform([MarshalAs(UnmanagedType.Interface), In()] DATransform3 xf_0);
        
        /// <summary>
        /// The result is an IDAImage, not geometry, so any chain after this call continues with
        /// image members.
        /// </summary>
        [DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAImage Render([MarshalAs(UnmanagedType.Interface), In()] DACamera cam_0);
        
        [DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry LightColor([MarshalAs(UnmanagedType.Interface), In()] IDAColor color_0);
        
        /// <summary>
        /// The three attenuation terms are positional and share one type, so swapping constant,
        /// linear and quadratic still compiles and changes the result without warning.
        /// </summary>
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry LightAttenuationAnim([MarshalAs(UnmanagedType.Interface), In()] DANumber constant_0, [MarshalAs(UnmanagedType.Interface), In()] DANumber linear_1, [MarshalAs(UnmanagedType.Interface), In()] DANumber quadratic_2);
        
        /// <summary>
        /// These three doubles are likewise positional, and the compiler will not flag a change in
        /// their order.
        /// </summary>
        [DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry LightAttenuation([In()] double constant_0, [In()] double linear_1, [In()] double quadratic_2);
        
        /// <summary>
        /// Any managed object is accepted as the id. It crosses as an IUnknown pointer, through a
        /// COM callable wrapper if it is a managed object, and the bool crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x60040000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry AddPickData([MarshalAs(UnmanagedType.IUnknown), In()] object id_0, [In()] bool ignoresOcclusion_1);
        
        /// <summary>
        /// The plane is given as a DAPoint3 and a DAVector3, in that order, after the geometry that
        /// holds the lights.
        /// </summary>
        [DispId(0x60040001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry Shadow([MarshalAs(UnmanagedType.Interface), In()] IDAGeometry geoContainingLights_0, [MarshalAs(UnmanagedType.Interface), In()] DAPoint3 planePoint_1, [MarshalAs(UnmanagedType.Interface), In()] DAVector3 planeNormal_2);
        
        [DispId(0x60040002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry LightRangeAnim([MarshalAs(UnmanagedType.Interface), In()] DANumber range_0);
        
        [DispId(0x60040003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry LightRange([In()] double range_0);
        
        [DispId(0x60040004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry BlendTextureDiffuse([MarshalAs(UnmanagedType.Interface), In()] DABoolean blended_0);
        
        [DispId(0x60040005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry AmbientColor([MarshalAs(UnmanagedType.Interface), In()] IDAColor color_0);
        
        /// <summary>
        /// Because the parameter is typed object and marshaled as IUnknown, the compiler accepts
        /// any argument here.
        /// </summary>
        [DispId(0x60040006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry D3DRMTexture([MarshalAs(UnmanagedType.IUnknown), In()] object rmTex_0);
        
        /// <summary>
        /// The clip plane is again a DAPoint3 followed by a DAVector3, in the same order as the
        /// plane arguments of Shadow.
        /// </summary>
        [DispId(0x60040007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry ModelClip([MarshalAs(UnmanagedType.Interface), In()] DAPoint3 planePt_0, [MarshalAs(UnmanagedType.Interface), In()] DAVector3 planeVec_1);
        
        [DispId(0x60040008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry Lighting([MarshalAs(UnmanagedType.Interface), In()] DABoolean lighting_0);
        
        [DispId(0x60040009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry TextureImage([MarshalAs(UnmanagedType.Interface), In()] IDAImage texture_0);
        
        /// <summary>
        /// Billboard is the only member in the 0x6005 block, and it returns IDAGeometry like the
        /// other geometry members.
        /// </summary>
        [DispId(0x60050000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IDAGeometry Billboard([MarshalAs(UnmanagedType.Interface), In()] DAVector3 axis_0);
    }
}
