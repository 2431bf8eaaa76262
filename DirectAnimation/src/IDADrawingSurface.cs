/*
 * Declares the managed side of a COM dual interface for a drawing surface that builds
 * DirectAnimation images from a sequence of calls. Callers set state through write-only properties
 * and through style methods for line, border, fill, font, gradient, opacity, transform and crop.
 * They then issue shape, text, path and image calls. Only two members, Image and
 * LocalContextImage, hand anything back, and both return IDAImage references. Every member is an
 * InternalCall stub, so the runtime forwards each call to the COM object, and the interface itself
 * holds no state.
 */
namespace DirectAnimation
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    /// <summary>
    /// The Guid must equal the interface identifier the native object accepts in QueryInterface.
    /// ComImport marks the type as defined outside managed code, and the dual flag lets clients
    /// bind either through the vtable or through IDispatch using the DispIds below.
    /// </summary>
    [Guid("BC0BFD34-D21D-11D0-9385-00C04FB6BD36"), ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDADrawingSurface
    {
        /// <summary>
        /// DispIds rise by one per member in declaration order, starting here. For a dual interface
        /// the declaration order also fixes the vtable slot each member calls, with a getter and a
        /// setter each taking its own slot. Inserting, removing or reordering members therefore
        /// routes calls to the wrong native method.
        /// </summary>
        [DispId(1610743808)]
        IDAImage Image
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1610743808)]
            get;
        }
        /// <summary>
        /// LineStyle, BorderStyle, FontStyle, ClipMatte and the two bool flags declare only a
        /// setter. Managed code cannot read back what it assigned, so a caller that needs the
        /// current value must keep its own copy.
        /// </summary>
        [DispId(1610743809)]
        IDALineStyle LineStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(1610743809)]
            set;
        }
        [DispId(1610743810)]
        IDALineStyle BorderStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(1610743810)]
            set;
        }
        [DispId(1610743811)]
        IDAFontStyle FontStyle
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(1610743811)]
            set;
        }
        [DispId(1610743812)]
        DAMatte ClipMatte
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [DispId(1610743812)]
            set;
        }
        /// <summary>
        /// On a COM interop interface a bool marshals by default as VARIANT_BOOL, which is why no
        /// MarshalAs appears here, on HatchFillTransparent or on the four flags of Font.
        /// </summary>
        [DispId(1610743813)]
        bool MouseEventsEnabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(1610743813)]
            set;
        }
        [DispId(1610743814)]
        bool HatchFillTransparent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(1610743814)]
            set;
        }
        /// <summary>
        /// Like Image, this getter returns a COM interface pointer that the runtime wraps in a
        /// runtime-callable wrapper before handing it to managed code.
        /// </summary>
        [DispId(1610743815)]
        IDAImage LocalContextImage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(1610743815)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743816)]
        void Reset();
        [DispId(1610743817)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(1610743818)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveGraphicsState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743819)]
        void RestoreGraphicsState();
        /// <summary>
        /// Opacity takes a fixed double, while OpacityAnim takes a DANumber behavior, so the value
        /// can be animated. GradientRolloffPower and GradientRolloffPowerAnim follow the same
        /// fixed/Anim split.
        /// </summary>
        [DispId(1610743820)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Opacity([In] double opac);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743821)]
        void OpacityAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber opac);
        /// <summary>
        /// Crop passes the two corners as four doubles in the order lower-left x, lower-left y,
        /// upper-right x, upper-right y. CropPoints passes the same corners as DAPoint2 objects.
        /// Because all four parameters share one type, a swapped pair still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743822)]
        void Crop([In] double lowerLeftX, [In] double lowerLeftY, [In] double upperRightX, [In] double upperRightY);
        [DispId(1610743823)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CropPoints([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 Min, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 Max);
        [DispId(1610743824)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Transform([In, MarshalAs(UnmanagedType.Interface)] DATransform2 xform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743825)]
        void LineColor([In, MarshalAs(UnmanagedType.Interface)] IDAColor clr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743826)]
        void LineWidth([In] double w);
        /// <summary>
        /// ComAliasName only records the enum's type-library alias in metadata; the value still
        /// crosses as the enum's underlying integer.
        /// </summary>
        [DispId(1610743827)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LineDashStyle([In, ComAliasName("DirectAnimation.DA_DASH_STYLE")] DA_DASH_STYLE id);
        [DispId(1610743828)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LineEndStyle([In, ComAliasName("DirectAnimation.DA_END_STYLE")] DA_END_STYLE id);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743829)]
        void LineJoinStyle([ComAliasName("DirectAnimation.DA_JOIN_STYLE"), In] DA_JOIN_STYLE id);
        [DispId(1610743830)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BorderColor([In, MarshalAs(UnmanagedType.Interface)] IDAColor clr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743831)]
        void BorderWidth([In] double w);
        [DispId(1610743832)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void BorderDashStyle([In, ComAliasName("DirectAnimation.DA_DASH_STYLE")] DA_DASH_STYLE id);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743833)]
        void BorderEndStyle([In, ComAliasName("DirectAnimation.DA_END_STYLE")] DA_END_STYLE obsolete);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743834)]
        void BorderJoinStyle([In, ComAliasName("DirectAnimation.DA_JOIN_STYLE")] DA_JOIN_STYLE id);
        /// <summary>
        /// FontFace crosses as a BSTR. sizeInPoints is an int, so a point size such as 10.5 cannot
        /// be expressed through this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743835)]
        void Font([In, MarshalAs(UnmanagedType.BStr)] string FontFace, [In] int sizeInPoints, [In] bool Bold, [In] bool Italic, [In] bool Underline, [In] bool Strikethrough);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743836)]
        void TextureFill([In, MarshalAs(UnmanagedType.Interface)] IDAImage obsolete1, [In] double obsolete2, [In] double obsolete3);
        [DispId(1610743837)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImageFill([In, MarshalAs(UnmanagedType.Interface)] IDAImage obsolete1, [In] double obsolete2, [In] double obsolete3);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743838)]
        void FillTexture([In, MarshalAs(UnmanagedType.Interface)] IDAImage img);
        [DispId(1610743839)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FillImage([In, MarshalAs(UnmanagedType.Interface)] IDAImage img);
        /// <summary>
        /// FillStyle takes a raw int, unlike the dash, end and join calls that take enums, so
        /// nothing at compile time limits id to a defined style.
        /// </summary>
        [DispId(1610743840)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FillStyle([In] int id);
        [DispId(1610743841)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FillColor([In, MarshalAs(UnmanagedType.Interface)] IDAColor foreground);
        [DispId(1610743842)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SecondaryFillColor([In, MarshalAs(UnmanagedType.Interface)] IDAColor val);
        /// <summary>
        /// An object marshaled with UnmanagedType.Struct becomes a VARIANT, so pts travels as
        /// whatever the caller boxes, for example an array. The compiler does not check its
        /// content; Polyline and Polygon take their points the same way.
        /// </summary>
        [DispId(1610743843)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GradientShape([In, MarshalAs(UnmanagedType.Struct)] object pts);
        [DispId(1610743844)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GradientExtent([In] double startx, [In] double starty, [In] double finishx, [In] double finishy);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743845)]
        void GradientExtentPoints([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 startColor, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 stopColor);
        [DispId(1610743846)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GradientRolloffPower([In] double power);
        [DispId(1610743847)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GradientRolloffPowerAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber power);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743848)]
        void FixedFillScale();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743849)]
        void HorizontalFillScale();
        [DispId(1610743850)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void VerticalFillScale();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743851)]
        void AutoSizeFillScale();
        /// <summary>
        /// FRestricted hides this member from clients that bind through the type library, such as
        /// scripting hosts. It takes an explicit count plus a ref to a DAPoint2, unlike the VARIANT
        /// form of Polyline. PolygonEx follows the same pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(1610743852)]
        void PolylineEx([In] int numPts, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 pts);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743853)]
        void Polyline([MarshalAs(UnmanagedType.Struct), In] object v);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743854)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void PolygonEx([In] int numPts, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 pts);
        [DispId(1610743855)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Polygon([MarshalAs(UnmanagedType.Struct), In] object v);
        [DispId(1610743856)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LinePoints([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p1, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p2);
        [DispId(1610743857)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Line([In] double startx, [In] double starty, [In] double endX, [In] double endY);
        /// <summary>
        /// ArcRadians and ArcDegrees have identical parameter lists and differ only in DispId and
        /// slot. Calling one in place of the other compiles without complaint, so the choice must
        /// match the unit of the angles passed. PieRadians and PieDegrees share the same trap.
        /// </summary>
        [DispId(1610743858)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ArcRadians([In] double xPos, [In] double yPos, [In] double startAngle, [In] double endAngle, [In] double arcWidth, [In] double arcHeight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743859)]
        void ArcDegrees([In] double xPos, [In] double yPos, [In] double startAngle, [In] double endAngle, [In] double arcWidth, [In] double arcHeight);
        [DispId(1610743860)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Oval([In] double xPos, [In] double yPos, [In] double w, [In] double h);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743861)]
        void Rect([In] double xPos, [In] double yPos, [In] double w, [In] double h);
        [DispId(1610743862)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RoundRect([In] double xPos, [In] double yPos, [In] double w, [In] double h, [In] double arcWidth, [In] double arcHeight);
        [DispId(1610743863)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PieRadians([In] double xPos, [In] double yPos, [In] double startAngle, [In] double endAngle, [In] double arcWidth, [In] double arcHeight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743864)]
        void PieDegrees([In] double xPos, [In] double yPos, [In] double startAngle, [In] double endAngle, [In] double arcWidth, [In] double arcHeight);
        /// <summary>
        /// Text places the string at two doubles, while TextPoint places it at a DAPoint2. Both
        /// marshal str as a BSTR.
        /// </summary>
        [DispId(1610743865)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Text([In, MarshalAs(UnmanagedType.BStr)] string str, [In] double xPos, [In] double yPos);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743866)]
        void TextPoint([In, MarshalAs(UnmanagedType.BStr)] string str, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 point);
        /// <summary>
        /// FillPath and DrawPath take the same DAPath2 argument; only the member called
        /// distinguishes filling the path from drawing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743867)]
        void FillPath([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path);
        [DispId(1610743868)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawPath([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path);
        [DispId(1610743869)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OverlayImage([In, MarshalAs(UnmanagedType.Interface)] IDAImage img);
    }
}
