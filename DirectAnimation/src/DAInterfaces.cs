/*
 * Supplies the named interfaces, delegates and structures that the DirectAnimation wrapper classes
 * use as parameter and return types, so calls typed against them compile and marshal. A
 * coclass-named interface with both ComImport and CoClass can be created with new. One carrying
 * only CoClass merely records the pairing, and one with only ComImport serves as a cast target.
 * The versioned behaviour interfaces list members with fixed DispIds, which must equal the class's
 * IDs because late-bound calls reach a member by that number. The structures mirror Win32 and COM
 * layouts field by field, so field order and packing cannot change.
 */
namespace DirectAnimation
{
    using System;
    using System.Runtime.InteropServices;

    // The interfaces 032's classes implement and name, which no file of the type library import
    // declared. Written from how the classes implement and use them: the coclass interfaces
    // (DANumber for DANumberClass, ...) carry the IID of the default interface their class
    // implements, as the import does for every coclass; the versioned interfaces (IDA3Image, ...)
    // carry the members their class implements at their DispId levels (0x6003.. the first level
    // past the behaviour block, and so on). Where no file gives an interface's IID, it is declared
    // without ComImport/Guid: a QueryInterface through it then fails, which nothing here calls.

    [ComImport, Guid("3089D9A0-4CE1-11D2-933E-00A0C9B72D4D"), CoClass(typeof(DAArrayClass))]
    public interface DAArray : IDA3Array { }

    /// <summary>
    /// Because this interface has both ComImport and CoClass, new DABbox2() builds a DABbox2Class;
    /// the same holds for every declaration below that carries both attributes.
    /// </summary>
    [ComImport, Guid("C46C1BCF-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DABbox2Class))]
    public interface DABbox2 : IDABbox2 { }

    [ComImport, Guid("C46C1BDD-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DABbox3Class))]
    public interface DABbox3 : IDABbox3 { }

    /// <summary>
    /// The image, geometry and array interfaces below derive from IDABehavior, so a value typed
    /// DAImage can also be passed where IDABehavior is expected.
    /// </summary>
    [ComImport, Guid("283807B7-2C60-11D0-A31D-00AA00B92C03"), CoClass(typeof(DABehaviorClass))]
    public interface DABehavior : IDABehavior { }

    [ComImport, Guid("C46C1BC0-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DABooleanClass))]
    public interface DABoolean : IDABoolean { }

    /// <summary>
    /// DACamera and the other interfaces that carry an IID but no CoClass cannot be created with
    /// new in C#. Instances arrive only as return values of other calls or through casts.
    /// </summary>
    [ComImport, Guid("C46C1BE1-3C52-11D0-9200-848C1D000000")]
    public interface DACamera : IDACamera { }

    [ComImport, Guid("28A4B924-61FE-11D2-A740-00C04F79754C")]
    public interface DAColor : IDA2Color { }

    [ComImport, Guid("C46C1BEF-3C52-11D0-9200-848C1D000000")]
    public interface DADashStyle : IDADashStyle { }

    [ComImport, Guid("C46C1BEB-3C52-11D0-9200-848C1D000000")]
    public interface DAEndStyle : IDAEndStyle { }

    /// <summary>
    /// Without ComImport, C# does not allow new DAGeometry() even though CoClass is present, so no
    /// instance can be created through this interface.
    /// </summary>
    [CoClass(typeof(DAGeometryClass))]
    public interface DAGeometry : IDA3Geometry { }

    [CoClass(typeof(DAImageClass))]
    public interface DAImage : IDA3Image { }

    /// <summary>What the asynchronous and stream imports of the statics return.</summary>
    public interface DAImportationResult { }

    [ComImport, Guid("C46C1BED-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAJoinStyleClass))]
    public interface DAJoinStyle : IDAJoinStyle { }

    [CoClass(typeof(DALineStyleClass))]
    public interface DALineStyle : IDA2LineStyle { }

    [ComImport, Guid("C46C1BD1-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAMatteClass))]
    public interface DAMatte : IDAMatte { }

    [ComImport, Guid("C46C1BE5-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAMicrophoneClass))]
    public interface DAMicrophone : IDAMicrophone { }

    [ComImport, Guid("C46C1BD5-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAMontageClass))]
    public interface DAMontage : IDAMontage { }

    /// <summary>
    /// DANumber is the type the *Anim members below take in place of a plain double, as in
    /// OpacityAnim(DANumber) beside Opacity(double).
    /// </summary>
    [ComImport, Guid("9CDE7340-3C20-11D0-A330-00AA00B92C03"), CoClass(typeof(DANumberClass))]
    public interface DANumber : IDANumber { }

    [ComImport, Guid("C46C1BF3-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAPairClass))]
    public interface DAPair : IDAPair { }

    [ComImport, Guid("C46C1BCF-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAPath2Class))]
    public interface DAPath2 : IDAPath2 { }

    /// <summary>What Pickable and PickableOccluded of an image or geometry return.</summary>
    public interface DAPickableResult { }

    /// <summary>
    /// Crop and the polygon clips of IDAImage take DAPoint2 values. The 3-D members such as Shadow
    /// and ModelClip take DAPoint3 values paired with DAVector3.
    /// </summary>
    [ComImport, Guid("C46C1BC7-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAPoint2Class))]
    public interface DAPoint2 : IDAPoint2 { }

    [ComImport, Guid("C46C1BD7-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAPoint3Class))]
    public interface DAPoint3 : IDAPoint3 { }

    [ComImport, Guid("C46C1BE3-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DASoundClass))]
    public interface DASound : IDASound { }

    [ComImport, Guid("6E0B5FC4-4D1E-11D2-AA53-00C04FC2F60F"), CoClass(typeof(DAStaticsClass))]
    public interface DAStatics : IDA3Statics { }

    [ComImport, Guid("C46C1BC3-3C52-11D0-9200-848C1D000000")]
    public interface DAString : IDAString { }

    [ComImport, Guid("C46C1BCB-3C52-11D0-9200-848C1D000000")]
    public interface DATransform2 : IDATransform2 { }

    [ComImport, Guid("C46C1BDB-3C52-11D0-9200-848C1D000000")]
    public interface DATransform3 : IDATransform3 { }

    [ComImport, Guid("5DFB2650-9668-11D0-B17B-00C04FC2A0CA")]
    public interface DATuple : IDATuple { }

    [ComImport, Guid("AF868305-AB0B-11D0-876A-00C04FC29D46"), CoClass(typeof(DAUserDataClass))]
    public interface DAUserData : IDAUserData { }

    [ComImport, Guid("C46C1BC9-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAVector2Class))]
    public interface DAVector2 : IDAVector2 { }

    [ComImport, Guid("C46C1BD9-3C52-11D0-9200-848C1D000000"), CoClass(typeof(DAVector3Class))]
    public interface DAVector3 : IDAVector3 { }

    /// <summary>
    /// DAView, DAViewerControl and DAViewerControlWindowed pair with their classes only through
    /// CoClass. They serve as types for values but cannot be instantiated with new.
    /// </summary>
    [CoClass(typeof(DAViewClass))]
    public interface DAView : IDA3View { }

    [CoClass(typeof(DAViewerControlClass))]
    public interface DAViewerControl : IDA3ViewerControl { }

    [CoClass(typeof(DAViewerControlWindowedClass))]
    public interface DAViewerControlWindowed : IDA3ViewerControlWindowed { }

    /// <summary>The array behaviour the statics build and take; IDA2Array restates its members.</summary>
    public interface IDAArray : IDABehavior { }

    /// <summary>The statics of the second version; IDA3Statics restates its members.</summary>
    public interface IDA2Statics : IDAStatics { }

    /// <summary>What the statics' ApplyDXTransform and ApplyDXTransformEx return.</summary>
    public interface IDADXTransformResult { }

    /// <summary>Image behaviour: the members DAImageClass implements at the image level (0x6003).</summary>
    public interface IDAImage : IDABehavior
    {
        /// <summary>
        /// Pickable and PickableOccluded return DAPickableResult, which has no members; a caller
        /// can keep or pass the value but cannot call anything on it through that type.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPickableResult Pickable();
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPickableResult PickableOccluded();
        /// <summary>
        /// ApplyBitmapEffect hands effectToApply_0 over as a bare IUnknown, so any COM object fits;
        /// firesWhenChanged_1 must be an IDAEvent. ID 0x60030003 is not used by this interface.
        /// </summary>
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage ApplyBitmapEffect([In, MarshalAs(UnmanagedType.IUnknown)] object effectToApply_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent firesWhenChanged_1);
        /// <summary>
        /// Every member here returns an IDAImage, so calls chain, as in
        /// img.Transform(xf).Opacity(0.5).
        /// </summary>
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Crop([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 min_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 max_1);
        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform2 xf_0);
        /// <summary>
        /// OpacityAnim and Opacity differ only in their argument, an animated DANumber or a fixed
        /// double; IDAGeometry repeats the same pairing.
        /// </summary>
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage OpacityAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber opacity_0);
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Opacity([In] double opacity_0);
        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Undetectable();
        [DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Tile();
        [DispId(0x6003000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Clip([In, MarshalAs(UnmanagedType.Interface)] DAMatte m_0);
        [DispId(0x6003000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage MapToUnitSquare();
        /// <summary>
        /// FRestricted marks ClipPolygonImageEx as not meant for macro or script callers. It takes
        /// an element count and the first DAPoint2 by reference, while ClipPolygonImage at
        /// 0x6003000d takes all the points in one VARIANT.
        /// </summary>
        [DispId(0x6003000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        IDAImage ClipPolygonImageEx([In] int points_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0);
        [DispId(0x6003000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage ClipPolygonImage([In, MarshalAs(UnmanagedType.Struct)] object points_0);
    }

    /// <summary>The image members DAImageClass implements past the first image level (0x6004, 0x6005).</summary>
    public interface IDA3Image : IDAImage
    {
        /// <summary>
        /// IDA3Image adds members at two higher levels: four at 0x6004, then TransformColorRGB
        /// alone at 0x6005.
        /// </summary>
        [DispId(0x60040000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage AddPickData([In, MarshalAs(UnmanagedType.IUnknown)] object id_0, [In] bool ignoresOcclusion_1);
        [DispId(0x60040001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RenderResolution([In] int width_0, [In] int height_1);
        [DispId(0x60040002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage ImageQuality([In] uint dwQualityFlags_0);
        [DispId(0x60040003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage ColorKey([In, MarshalAs(UnmanagedType.Interface)] IDAColor colorKey_0);
        [DispId(0x60050000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage TransformColorRGB([In, MarshalAs(UnmanagedType.Interface)] DATransform3 xf_0);
    }

    /// <summary>Geometry behaviour: the members DAGeometryClass implements at the geometry level (0x6003).</summary>
    public interface IDAGeometry : IDABehavior
    {
        /// <summary>
        /// Writing [MarshalAs(...), In] here and [In, MarshalAs(...)] in IDAImage means the same
        /// thing, since attribute order has no effect.
        /// </summary>
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DASound RenderSound([MarshalAs(UnmanagedType.Interface), In] DAMicrophone mic_0);
        [DispId(0x60030001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPickableResult Pickable();
        [DispId(0x60030002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPickableResult PickableOccluded();
        [DispId(0x60030003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry Undetectable();
        [DispId(0x60030004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry EmissiveColor([MarshalAs(UnmanagedType.Interface), In] IDAColor col_0);
        [DispId(0x60030005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry DiffuseColor([MarshalAs(UnmanagedType.Interface), In] IDAColor col_0);
        [DispId(0x60030006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry SpecularColor([MarshalAs(UnmanagedType.Interface), In] IDAColor col_0);
        [DispId(0x60030007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry SpecularExponent([In] double power_0);
        [DispId(0x60030008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry SpecularExponentAnim([MarshalAs(UnmanagedType.Interface), In] DANumber power_0);
        /// <summary>
        /// Texture and TextureImage (in IDA3Geometry, at 0x60040009) both take an IDAImage. They
        /// sit at different DispIds, so late-bound callers reach them separately.
        /// </summary>
        [DispId(0x60030009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry Texture([MarshalAs(UnmanagedType.Interface), In] IDAImage texture_0);
        [DispId(0x6003000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry Opacity([In] double level_0);
        [DispId(0x6003000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry OpacityAnim([MarshalAs(UnmanagedType.Interface), In] DANumber level_0);
        [DispId(0x6003000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry Transform([MarshalAs(UnmanagedType.Interface), In] DATransform3 xf_0);
        /// <summary>
        /// Render returns an IDAImage and RenderSound at 0x60030000 returns a DASound; the other
        /// members return geometry or pick results. ID 0x6003000d is not used.
        /// </summary>
        [DispId(0x6003000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Render([MarshalAs(UnmanagedType.Interface), In] DACamera cam_0);
        [DispId(0x6003000f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry LightColor([MarshalAs(UnmanagedType.Interface), In] IDAColor color_0);
        /// <summary>
        /// LightAttenuationAnim takes three DANumber values in the same constant, linear, quadratic
        /// order as the double form LightAttenuation at 0x60030011.
        /// </summary>
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry LightAttenuationAnim([MarshalAs(UnmanagedType.Interface), In] DANumber constant_0, [MarshalAs(UnmanagedType.Interface), In] DANumber linear_1, [MarshalAs(UnmanagedType.Interface), In] DANumber quadratic_2);
        [DispId(0x60030011)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry LightAttenuation([In] double constant_0, [In] double linear_1, [In] double quadratic_2);
    }

    /// <summary>The geometry members DAGeometryClass implements past the first geometry level (0x6004, 0x6005).</summary>
    public interface IDA3Geometry : IDAGeometry
    {
        [DispId(0x60040000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry AddPickData([MarshalAs(UnmanagedType.IUnknown), In] object id_0, [In] bool ignoresOcclusion_1);
        /// <summary>
        /// Shadow takes a geometry plus a DAPoint3 and a DAVector3 for the plane, the same
        /// point-and-vector pair ModelClip takes at 0x60040007.
        /// </summary>
        [DispId(0x60040001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry Shadow([MarshalAs(UnmanagedType.Interface), In] IDAGeometry geoContainingLights_0, [MarshalAs(UnmanagedType.Interface), In] DAPoint3 planePoint_1, [MarshalAs(UnmanagedType.Interface), In] DAVector3 planeNormal_2);
        [DispId(0x60040002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry LightRangeAnim([MarshalAs(UnmanagedType.Interface), In] DANumber range_0);
        [DispId(0x60040003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry LightRange([In] double range_0);
        [DispId(0x60040004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry BlendTextureDiffuse([MarshalAs(UnmanagedType.Interface), In] DABoolean blended_0);
        [DispId(0x60040005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry AmbientColor([MarshalAs(UnmanagedType.Interface), In] IDAColor color_0);
        /// <summary>
        /// D3DRMTexture takes rmTex_0 as a bare IUnknown, so the marshaller passes whatever COM
        /// object is supplied without checking its type.
        /// </summary>
        [DispId(0x60040006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry D3DRMTexture([MarshalAs(UnmanagedType.IUnknown), In] object rmTex_0);
        [DispId(0x60040007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry ModelClip([MarshalAs(UnmanagedType.Interface), In] DAPoint3 planePt_0, [MarshalAs(UnmanagedType.Interface), In] DAVector3 planeVec_1);
        [DispId(0x60040008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry Lighting([MarshalAs(UnmanagedType.Interface), In] DABoolean lighting_0);
        [DispId(0x60040009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry TextureImage([MarshalAs(UnmanagedType.Interface), In] IDAImage texture_0);
        [DispId(0x60050000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry Billboard([MarshalAs(UnmanagedType.Interface), In] DAVector3 axis_0);
    }

    /// <summary>The line-style members DALineStyleClass implements past IDALineStyle (0x6004).</summary>
    public interface IDA2LineStyle : IDALineStyle
    {
        /// <summary>
        /// DashStyle, JoinStyle and EndStyle take their style as a uint marshalled as U4, an
        /// unsigned 32-bit code, not as a DADashStyle, DAJoinStyle or DAEndStyle object. Each
        /// returns the base IDALineStyle.
        /// </summary>
        [DispId(0x60040000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle DashStyle([In, MarshalAs(UnmanagedType.U4)] uint ds_enum_0);
        [DispId(0x60040001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle MiterLimit([In] double mtrlim_0);
        [DispId(0x60040002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle MiterLimitAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber mtrlim_0);
        [DispId(0x60040003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle JoinStyle([In, MarshalAs(UnmanagedType.U4)] uint js_enum_0);
        [DispId(0x60040004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDALineStyle EndStyle([In, MarshalAs(UnmanagedType.U4)] uint es_enum_0);
    }

    /// <summary>The view members DAViewClass implements past IDA2View (0x6004).</summary>
    public interface IDA3View : IDA2View
    {
        /// <summary>
        /// Pause and Resume here are the view's own, at 0x60040000 and 0x60040001; the viewer
        /// controls declare members with the same names at other IDs.
        /// </summary>
        [DispId(0x60040000)]
        void Pause();
        [DispId(0x60040001)]
        void Resume();
        [DispId(0x60040002)]
        void OnMouseLeave([In] double when);
        /// <summary>
        /// get_Window2 and set_Window2 share DispId 0x60040003, the COM convention for the get and
        /// put halves of one property. The getter returns the handle as IntPtr, and the setter
        /// takes a _RemotableHandle by reference.
        /// </summary>
        [DispId(0x60040003)]
        [return: ComAliasName("DirectAnimation.wireHWND")]
        IntPtr get_Window2();
        [DispId(0x60040003)]
        void set_Window2([In, ComAliasName("DirectAnimation.wireHWND")] ref _RemotableHandle hwnd);
    }

    /// <summary>The viewer-control members DAViewerControlClass implements past IDA2ViewerControl (0x6004).</summary>
    public interface IDA3ViewerControl : IDA2ViewerControl
    {
        /// <summary>
        /// Stop, Pause, Resume and Tick sit at 0x6004 here but at 0x6005 in
        /// IDA3ViewerControlWindowed, so a late-bound call must use the IDs of the interface it
        /// goes through.
        /// </summary>
        [DispId(0x60040000)]
        void Stop();
        [DispId(0x60040001)]
        void Pause();
        [DispId(0x60040002)]
        void Resume();
        [DispId(0x60040003)]
        void Tick();
    }

    /// <summary>
    /// The windowed viewer control: the members DAViewerControlWindowedClass implements past
    /// IDAViewerControl, its preferences at 0x6004 and its clock at 0x6005.
    /// </summary>
    public interface IDA3ViewerControlWindowed : IDAViewerControl
    {
        /// <summary>
        /// SetPreference and GetPreference name a preference by BSTR and move its value as a
        /// VARIANT, so any scalar or object value fits; the value's type is not checked here.
        /// </summary>
        [DispId(0x60040000)]
        void SetPreference([In, MarshalAs(UnmanagedType.BStr)] string pref, [In, MarshalAs(UnmanagedType.Struct)] object val);
        [DispId(0x60040001)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPreference([In, MarshalAs(UnmanagedType.BStr)] string pref);
        [DispId(0x60050000)]
        void Stop();
        [DispId(0x60050001)]
        void Pause();
        [DispId(0x60050002)]
        void Resume();
        [DispId(0x60050003)]
        void Tick();
    }

    /// <summary>
    /// Event interfaces of the view and the viewer controls, as their classes implement them (they
    /// add no members of their own); the sinks call the delegates below for Error.
    /// </summary>
    [ComVisible(false)]
    public interface _IDAViewEvents_Event { }

    [ComVisible(false)]
    public interface _IDAViewerControlEvents_Event { }

    /// <summary>
    /// Error handlers receive the HRESULT as a signed int, so failure codes, which have the top bit
    /// set, arrive as negative numbers.
    /// </summary>
    public delegate void _IDAViewEvents_ErrorEventHandler([In] int HResult, [In] string ErrorString);

    public delegate void _IDAViewerControlEvents_ErrorEventHandler([In] int HResult, [In] string ErrorString);

    /// <summary>
    /// Sequential layout with 4-byte packing gives the Win32 RECT layout: four 32-bit edges in
    /// left, top, right, bottom order, 16 bytes in all. The fields must therefore stay in this
    /// order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>The bind options IBindCtx's remote Set/GetBindOptions pass.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagBIND_OPTS2
    {
        /// <summary>
        /// As with any BIND_OPTS structure, cbStruct must hold the structure's size before it is
        /// passed. With Pack = 4 that is 7 × 4 + 4 = 32 bytes in a 32-bit process and 7 × 4 + 8 =
        /// 36 bytes in a 64-bit one.
        /// </summary>
        public uint cbStruct;
        public uint grfFlags;
        public uint grfMode;
        public uint dwTickCountDeadline;
        public uint dwTrackFlags;
        public uint dwClassContext;
        public uint locale;
        /// <summary>
        /// pServerInfo is a raw pointer, so the structure copies as it stands and whatever the
        /// pointer refers to is not marshalled with it.
        /// </summary>
        public IntPtr pServerInfo;
    }

    /// <summary>The standard COM interfaces IBindCtx hands out (no member of them is called here).</summary>
    [ComImport, Guid("00000010-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRunningObjectTable { }

    /// <summary>
    /// InterfaceIsIUnknown makes this a plain IUnknown-based interface with no IDispatch. Declared
    /// with no members, it can be held and passed on but not called.
    /// </summary>
    [ComImport, Guid("00000101-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumString { }
}
