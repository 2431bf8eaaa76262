/*
 * Declares the managed side of a COM dual interface with hundreds of factory and combinator
 * methods, each returning a COM interface for a value such as a number, boolean, point, vector,
 * transform, colour, image, path, matte, sound, geometry or event. Every method is an InternalCall
 * stub with no managed body, so each call leaves managed code and runs in the native object behind
 * the runtime callable wrapper. Callers build leaf values from plain doubles, strings or bytes,
 * then pass the returned interfaces back into other methods here to combine them. Many operations
 * come in pairs: a restricted Ex form taking explicit counts and by-reference elements, and a form
 * taking each collection as a single VARIANT. Calls bind by declaration order and DispId, so both
 * must match the native type library.
 */
namespace DirectAnimation
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes the runtime get this interface by IID from the native object
    /// instead of building a managed class. Because the type is a dual interface, calls go through
    /// vtable slots assigned in declaration order, so moving, inserting or deleting a member shifts
    /// every later slot and sends calls to the wrong native method. No member has PreserveSig, so a
    /// failing HRESULT is thrown as an exception and each declared return value is the native
    /// out-parameter. FHidden only hides the interface in type-library browsers.
    /// </summary>
    [ComImport, Guid("6E0B5FC4-4D1E-11D2-AA53-00C04FC2F60F"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDA3Statics : IDA2Statics
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743815)]
        void TriggerEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent @event, [In, MarshalAs(UnmanagedType.Interface)] DABehavior Data);
        /// <summary>
        /// Takes no arguments and returns a new drawing-surface interface. The native object
        /// creates it, and the caller gets an ordinary runtime callable wrapper whose lifetime
        /// follows managed reference rules unless it is released explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDADrawingSurface NewDrawingSurface();
        /// <summary>
        /// The url goes out as a BSTR. The result is a DAImportationResult rather than an image or
        /// sound interface, so callers have to take the imported parts from that result object
        /// rather than get them from this call directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportMovie([In, MarshalAs(UnmanagedType.BStr)] string url);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743818)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportMovieAsync([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] IDAImage pImageStandIn, [In, MarshalAs(UnmanagedType.Interface)] DASound pSoundStandIn);
        /// <summary>
        /// Unlike the asynchronous and movie imports, this returns IDAImage directly instead of a
        /// DAImportationResult. Code that moves between ImportImage and ImportImageAsync has to
        /// change how it reads the result, not just the method name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage ImportImage([In, MarshalAs(UnmanagedType.BStr)] string url);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportImageAsync([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] IDAImage pImageStandIn);
        /// <summary>
        /// The three colour-key components are bytes, so each is limited to 0 to 255 by the type.
        /// An int such as 300 has to be cast, and an unchecked cast wraps it to 44 (300 minus 256)
        /// before marshaling. In a checked context the same cast throws OverflowException instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage ImportImageColorKey([In, MarshalAs(UnmanagedType.BStr)] string url, [In] byte colorKeyRed, [In] byte colorKeyGreen, [In] byte colorKeyBlue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportImageAsyncColorKey([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] IDAImage pImageStandIn, [In] byte colorKeyRed, [In] byte colorKeyGreen, [In] byte colorKeyBlue);
        /// <summary>
        /// Even the synchronous sound import returns DAImportationResult, unlike ImportImage and
        /// ImportGeometry, which return the imported interface directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportSound([In, MarshalAs(UnmanagedType.BStr)] string url);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportSoundAsync([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] DASound pSoundStandIn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry ImportGeometry([In, MarshalAs(UnmanagedType.BStr)] string url);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743826)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportGeometryAsync([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] IDAGeometry pGeoStandIn);
        /// <summary>
        /// dds is typed object and marshaled as IUnknown, so the compiler does not check its
        /// interface type. A managed object passed here is exposed to native code through a COM
        /// callable wrapper, and an existing COM object goes through as its IUnknown pointer.
        /// updateEvent is a separate, typed event argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage ImportDirectDrawSurface([In, MarshalAs(UnmanagedType.IUnknown)] object dds, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent updateEvent);
        /// <summary>
        /// The condition is a DABoolean, and both branches are DABehavior, the common base type
        /// here. A caller gets back a DABehavior and usually has to cast it to the concrete
        /// interface, with a failed cast raising InvalidCastException through the wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Cond([In, MarshalAs(UnmanagedType.Interface)] DABoolean c, [In, MarshalAs(UnmanagedType.Interface)] DABehavior i, [In, MarshalAs(UnmanagedType.Interface)] DABehavior e);
        /// <summary>
        /// FRestricted marks this as unavailable to macro and scripting clients. s is meant to
        /// travel with the by-reference pBvrs argument. [In] on the ref parameter means nothing the
        /// native side writes there is copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAArray DAArrayEx([In] int s, [MarshalAs(UnmanagedType.Interface), In] ref DABehavior pBvrs);
        /// <summary>
        /// bvrs is marshaled as a VARIANT, so a managed object[] becomes a SAFEARRAY of VARIANTs
        /// inside it, and a null reference becomes an empty VARIANT. This is the overload that
        /// scripting clients can reach, unlike DAArrayEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAArray DAArray([In, MarshalAs(UnmanagedType.Struct)] object bvrs);
        /// <summary>
        /// Restricted tuple counterpart of DAArrayEx, with the same count and by-reference element
        /// layout but returning DATuple.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATuple DATupleEx([In] int s, [MarshalAs(UnmanagedType.Interface), In] ref DABehavior pBvrs);
        /// <summary>
        /// The method name matches its return type DATuple. Type positions still resolve to the
        /// interface, because C# looks up only types when it resolves a type name. The same holds
        /// for the DANumber, DAString and DABoolean methods further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743832)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATuple DATuple([In, MarshalAs(UnmanagedType.Struct)] object bvrs);
        /// <summary>
        /// Takes an existing behavior and returns a new DABehavior. The argument is passed as an
        /// interface pointer, so the caller's reference stays valid after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior ModifiableBehavior([In, MarshalAs(UnmanagedType.Interface)] DABehavior orig);
        /// <summary>
        /// typeTmp is passed as an existing IDAArray. It is the only input, so any element type or
        /// shape of the returned array can come only from that argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743834)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAArray UninitializedArray([In, MarshalAs(UnmanagedType.Interface)] IDAArray typeTmp);
        /// <summary>
        /// Tuple counterpart of UninitializedArray. It takes a template DATuple and returns a
        /// DATuple, with nothing else supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743835)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATuple UninitializedTuple([In, MarshalAs(UnmanagedType.Interface)] DATuple typeTmp);
        /// <summary>
        /// Each of the three collections (knots, control points, weights) is given as a count
        /// followed by a by-reference first element, so the counts and references have to be
        /// supplied in matching pairs. degree is a plain int, and evaluator is a DANumber behavior
        /// rather than a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743836)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber NumberBSplineEx([In] int degree, [In] int numKnots, [MarshalAs(UnmanagedType.Interface), In] ref DANumber knots, [In] int numPts, [MarshalAs(UnmanagedType.Interface), In] ref DANumber ctrlPts, [In] int numWts, [MarshalAs(UnmanagedType.Interface), In] ref DANumber weights, [MarshalAs(UnmanagedType.Interface), In] DANumber evaluator);
        /// <summary>
        /// The scriptable form replaces each count and reference pair with one VARIANT. knots,
        /// ctrlPts and weights can therefore each be a managed array or null, with null reaching
        /// the native side as an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743837)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber NumberBSpline([In] int degree, [MarshalAs(UnmanagedType.Struct), In] object knots, [MarshalAs(UnmanagedType.Struct), In] object ctrlPts, [In, MarshalAs(UnmanagedType.Struct)] object weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);
        /// <summary>
        /// Same layout as NumberBSplineEx, except that the control points are DAPoint2 while knots
        /// and weights stay DANumber. Only ctrlPts changes type across the family of BSpline Ex
        /// methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743838)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint2 Point2BSplineEx([In] int degree, [In] int numKnots, [MarshalAs(UnmanagedType.Interface), In] ref DANumber knots, [In] int numPts, [MarshalAs(UnmanagedType.Interface), In] ref DAPoint2 ctrlPts, [In] int numWts, [MarshalAs(UnmanagedType.Interface), In] ref DANumber weights, [MarshalAs(UnmanagedType.Interface), In] DANumber evaluator);
        /// <summary>
        /// Point2 form of the VARIANT-based spline. The return type is DAPoint2, and the evaluator
        /// is still a DANumber interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743839)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint2 Point2BSpline([In] int degree, [MarshalAs(UnmanagedType.Struct), In] object knots, [MarshalAs(UnmanagedType.Struct), In] object ctrlPts, [In, MarshalAs(UnmanagedType.Struct)] object weights, [MarshalAs(UnmanagedType.Interface), In] DANumber evaluator);
        /// <summary>
        /// Three-dimensional point variant of the restricted spline constructor. ctrlPts is a
        /// reference to DAPoint3, and the count arguments are unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743840)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint3 Point3BSplineEx([In] int degree, [In] int numKnots, [MarshalAs(UnmanagedType.Interface), In] ref DANumber knots, [In] int numPts, [MarshalAs(UnmanagedType.Interface), In] ref DAPoint3 ctrlPts, [In] int numWts, [MarshalAs(UnmanagedType.Interface), In] ref DANumber weights, [MarshalAs(UnmanagedType.Interface), In] DANumber evaluator);
        /// <summary>
        /// Point3 VARIANT overload. Apart from the DAPoint3 return type, it is marshaled the same
        /// way as NumberBSpline.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743841)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint3 Point3BSpline([In] int degree, [MarshalAs(UnmanagedType.Struct), In] object knots, [In, MarshalAs(UnmanagedType.Struct)] object ctrlPts, [In, MarshalAs(UnmanagedType.Struct)] object weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);
        /// <summary>
        /// Restricted spline over DAVector2 control points. Vectors and points are separate
        /// interfaces here, so a DAPoint2 cannot be passed where a DAVector2 is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743842)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Vector2BSplineEx([In] int degree, [In] int numKnots, [MarshalAs(UnmanagedType.Interface), In] ref DANumber knots, [In] int numPts, [MarshalAs(UnmanagedType.Interface), In] ref DAVector2 ctrlPts, [In] int numWts, [MarshalAs(UnmanagedType.Interface), In] ref DANumber weights, [MarshalAs(UnmanagedType.Interface), In] DANumber evaluator);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743843)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Vector2BSpline([In] int degree, [MarshalAs(UnmanagedType.Struct), In] object knots, [MarshalAs(UnmanagedType.Struct), In] object ctrlPts, [MarshalAs(UnmanagedType.Struct), In] object weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);
        /// <summary>
        /// Restricted spline over DAVector3 control points, completing the set of five Ex variants:
        /// number, point2, point3, vector2, vector3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743844)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Vector3BSplineEx([In] int degree, [In] int numKnots, [MarshalAs(UnmanagedType.Interface), In] ref DANumber knots, [In] int numPts, [MarshalAs(UnmanagedType.Interface), In] ref DAVector3 ctrlPts, [In] int numWts, [MarshalAs(UnmanagedType.Interface), In] ref DANumber weights, [MarshalAs(UnmanagedType.Interface), In] DANumber evaluator);
        /// <summary>
        /// VARIANT-based DAVector3 spline. As with the other non-Ex splines, all three collections
        /// go out as VARIANTs and the evaluator as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743845)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Vector3BSpline([In] int degree, [In, MarshalAs(UnmanagedType.Struct)] object knots, [In, MarshalAs(UnmanagedType.Struct)] object ctrlPts, [In, MarshalAs(UnmanagedType.Struct)] object weights, [MarshalAs(UnmanagedType.Interface), In] DANumber evaluator);
        /// <summary>
        /// Starts a run of unary and binary DANumber operators whose arguments are all behaviors
        /// rather than doubles. A caller holding a plain double first wraps it with the DANumber
        /// method declared later before passing it here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743846)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Pow([MarshalAs(UnmanagedType.Interface), In] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        /// <summary>
        /// Single-argument number operator. Each call returns a new DANumber interface, and the
        /// argument is only passed by pointer, so the caller keeps its own reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743847)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Abs([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743848)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Sqrt([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743849)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Floor([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743850)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Round([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743851)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Ceiling([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        /// <summary>
        /// Asin, Acos and Atan take and return DANumber behaviors. Nothing in this declaration
        /// limits the argument range, so out-of-range inputs are left to the native implementation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743852)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Asin([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743853)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Acos([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743854)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Atan([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743855)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Sin([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743856)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Cos([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743857)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Tan([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        /// <summary>
        /// Exp, Ln and Log10 follow the same one-in, one-out DANumber shape as the trigonometric
        /// methods above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743858)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Exp([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743859)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Ln([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743860)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Log10([MarshalAs(UnmanagedType.Interface), In] DANumber a_0);
        /// <summary>
        /// ToDegrees and ToRadians each take one DANumber and return one DANumber, so the two can
        /// be chained in either order with no conversion at the interop layer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber ToDegrees([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743862)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber ToRadians([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);
        /// <summary>
        /// Mod and Atan2 take two DANumber arguments. Because both are behaviors, the caller wraps
        /// any constant operand before passing it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743863)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Mod([MarshalAs(UnmanagedType.Interface), In] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743864)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Atan2([MarshalAs(UnmanagedType.Interface), In] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        /// <summary>
        /// Add, Sub, Mul and Div map two DANumber arguments to one. Argument order is significant
        /// for Sub and Div: a_0 is the left operand and b_1 the right.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743865)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Add([MarshalAs(UnmanagedType.Interface), In] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743866)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Sub([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743867)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Mul([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743868)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Div([MarshalAs(UnmanagedType.Interface), In] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        /// <summary>
        /// The comparison methods (LT, LTE, GT, GTE, EQ, NE) take two DANumber values but return
        /// DABoolean. Their results feed Cond, And, Or, Not and Predicate rather than the
        /// arithmetic methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743869)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean LT([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743870)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean LTE([MarshalAs(UnmanagedType.Interface), In] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743871)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean GT([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743872)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean GTE([MarshalAs(UnmanagedType.Interface), In] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743873)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean EQ([MarshalAs(UnmanagedType.Interface), In] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743874)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean NE([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        /// <summary>
        /// Neg takes a single DANumber, unlike Sub, which needs a second operand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743875)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Neg([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);
        /// <summary>
        /// All three inputs here are DANumber behaviors. Interpolate below takes the same three as
        /// doubles, which are copied by value at the call, so later changes to the caller's
        /// variables do not reach the returned behavior.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743876)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber InterpolateAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber from_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber to_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber duration_2);
        /// <summary>
        /// Double-valued form of InterpolateAnim. A caller with constants uses this one and avoids
        /// wrapping each value in a DANumber first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743877)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Interpolate([In] double from_0, [In] double to_1, [In] double duration_2);
        /// <summary>
        /// Adds a fourth sharpness argument to the from, to and duration trio. All four are
        /// DANumber behaviors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743878)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber SlowInSlowOutAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber from_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber to_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber duration_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber sharpness_3);
        /// <summary>
        /// Double-valued counterpart of SlowInSlowOutAnim, with the same argument order: from, to,
        /// duration, sharpness.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743879)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber SlowInSlowOut([In] double from_0, [In] double to_1, [In] double duration_2, [In] double sharpness_3);
        /// <summary>
        /// Takes a DASound and returns IDAGeometry, so a sound crosses into the geometry set of
        /// types here. The result can be passed to UnionGeometry like any other geometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry SoundSource([MarshalAs(UnmanagedType.Interface), In] DASound snd_0);
        /// <summary>
        /// Two-input sound combinator. MixArray and MixArrayEx below handle more than two sounds in
        /// one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743881)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DASound Mix([In, MarshalAs(UnmanagedType.Interface)] DASound left_0, [MarshalAs(UnmanagedType.Interface), In] DASound right_1);
        /// <summary>
        /// And and Or take two DABoolean values, and Not takes one. Their results can go back into
        /// Cond or Predicate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743882)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean And([MarshalAs(UnmanagedType.Interface), In] DABoolean a_0, [MarshalAs(UnmanagedType.Interface), In] DABoolean b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743883)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean Or([MarshalAs(UnmanagedType.Interface), In] DABoolean a_0, [MarshalAs(UnmanagedType.Interface), In] DABoolean b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743884)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean Not([In, MarshalAs(UnmanagedType.Interface)] DABoolean a_0);
        /// <summary>
        /// Integral and Derivative work on DANumber. The vector and point forms that follow are
        /// separate methods because each interface type needs its own signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743885)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Integral([In, MarshalAs(UnmanagedType.Interface)] DANumber b_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743886)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber Derivative([In, MarshalAs(UnmanagedType.Interface)] DANumber b_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743887)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 IntegralVector2([MarshalAs(UnmanagedType.Interface), In] DAVector2 v_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743888)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 IntegralVector3([MarshalAs(UnmanagedType.Interface), In] DAVector3 v_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743889)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 DerivativeVector2([In, MarshalAs(UnmanagedType.Interface)] DAVector2 v_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743890)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 DerivativeVector3([In, MarshalAs(UnmanagedType.Interface)] DAVector3 v_0);
        /// <summary>
        /// DerivativePoint2 and DerivativePoint3 take points but return vectors, DAVector2 and
        /// DAVector3. The returned type differs from the argument type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743891)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 DerivativePoint2([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 v_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743892)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 DerivativePoint3([MarshalAs(UnmanagedType.Interface), In] DAPoint3 v_0);
        /// <summary>
        /// KeyState takes its key as a DANumber behavior, while KeyUp and KeyDown below take a
        /// plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743893)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean KeyState([MarshalAs(UnmanagedType.Interface), In] DANumber n_0);
        /// <summary>
        /// The int argument goes out as a 32-bit integer by value. Nothing here checks its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743894)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent KeyUp([In] int arg_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743895)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent KeyDown([In] int arg_0);
        /// <summary>
        /// Wraps a C# double as a DANumber behavior. This is the bridge used to feed constants into
        /// the Anim and operator methods that take only DANumber arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743896)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber DANumber([In] double num_0);
        /// <summary>
        /// Wraps a managed string, marshaled as a BSTR, into a DAString. A null string reaches the
        /// native side as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743897)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAString DAString([In, MarshalAs(UnmanagedType.BStr)] string str_0);
        /// <summary>
        /// Wraps a C# bool into a DABoolean. The argument is named num_0 but is typed bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743898)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABoolean DABoolean([In] bool num_0);
        /// <summary>
        /// Takes a seed as a double and returns a DANumber behavior.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743899)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber SeededRandom([In] double arg_0);
        /// <summary>
        /// data_0 is marshaled as IUnknown, so any COM-visible object can be wrapped. The returned
        /// DAUserData holds an interface reference to that object, and the caller's object is not
        /// changed by this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743908)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAUserData UserData([In, MarshalAs(UnmanagedType.IUnknown)] object data_0);
        /// <summary>
        /// Like Until, but instead of a second behavior it takes an IDAUntilNotifier. That
        /// interface pointer is handed to native code, so a managed implementation would be reached
        /// through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743909)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior UntilNotify([In, MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, [MarshalAs(UnmanagedType.Interface), In] IDAEvent event_1, [MarshalAs(UnmanagedType.Interface), In] IDAUntilNotifier notifier_2);
        /// <summary>
        /// The three arguments are a starting behavior, an event and a follow-on behavior. UntilEx
        /// drops the third, and UntilNotify and UntilNotifyScript replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743910)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Until([In, MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, [MarshalAs(UnmanagedType.Interface), In] IDAEvent event_1, [MarshalAs(UnmanagedType.Interface), In] DABehavior b1_2);
        /// <summary>
        /// Two-argument form of Until, taking only the starting behavior and the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743911)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior UntilEx([In, MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent event_1);
        /// <summary>
        /// Two-behavior sequencing. SequenceArray and SequenceArrayEx further down take any number
        /// of behaviors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743912)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior Sequence([In, MarshalAs(UnmanagedType.Interface)] DABehavior s1_0, [MarshalAs(UnmanagedType.Interface), In] DABehavior s2_1);
        /// <summary>
        /// FollowPath, FollowPathAngle and FollowPathAngleUpright all take a path and a double
        /// duration. The Eval forms replace the duration with a DANumber, and the Anim forms below
        /// take a DANumber under parameter names marked obsoleted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743913)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 FollowPath([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, [In] double duration_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743914)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 FollowPathAngle([MarshalAs(UnmanagedType.Interface), In] DAPath2 path_0, [In] double duration_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743915)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 FollowPathAngleUpright([MarshalAs(UnmanagedType.Interface), In] DAPath2 path_0, [In] double duration_1);
        /// <summary>
        /// The Eval variants take a DANumber eval_1 instead of a double duration, so the second
        /// argument can be any behavior built with the number operators above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743916)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 FollowPathEval([MarshalAs(UnmanagedType.Interface), In] DAPath2 path_0, [MarshalAs(UnmanagedType.Interface), In] DANumber eval_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743917)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 FollowPathAngleEval([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, [MarshalAs(UnmanagedType.Interface), In] DANumber eval_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743918)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 FollowPathAngleUprightEval([MarshalAs(UnmanagedType.Interface), In] DAPath2 path_0, [MarshalAs(UnmanagedType.Interface), In] DANumber eval_1);
        /// <summary>
        /// The Anim variants keep a DAPath2 and DANumber signature under parameter names marked
        /// obsoleted. The signature is the same as the Eval variants, but each has its own DispId
        /// and vtable slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743919)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 FollowPathAnim([MarshalAs(UnmanagedType.Interface), In] DAPath2 obsoleted1_0, [MarshalAs(UnmanagedType.Interface), In] DANumber obsoleted2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743920)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 FollowPathAngleAnim([MarshalAs(UnmanagedType.Interface), In] DAPath2 obsoleted1_0, [MarshalAs(UnmanagedType.Interface), In] DANumber obsoleted2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743921)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 FollowPathAngleUprightAnim([MarshalAs(UnmanagedType.Interface), In] DAPath2 obsoleted1_0, [MarshalAs(UnmanagedType.Interface), In] DANumber obsoleted2_1);
        /// <summary>
        /// Joins two DAString behaviors. A plain string has to be wrapped with the DAString method
        /// first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743922)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAString ConcatString([MarshalAs(UnmanagedType.Interface), In] DAString s1_0, [MarshalAs(UnmanagedType.Interface), In] DAString s2_1);
        /// <summary>
        /// The double parameters are copied at the call. PerspectiveCameraAnim takes the same two
        /// values as DANumber behaviors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743923)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DACamera PerspectiveCamera([In] double focalDist_0, [In] double nearClip_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743924)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DACamera PerspectiveCameraAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber focalDist_0, [MarshalAs(UnmanagedType.Interface), In] DANumber nearClip_1);
        /// <summary>
        /// ParallelCamera takes only a near-clip value, unlike the two-argument perspective camera.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743925)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DACamera ParallelCamera([In] double nearClip_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743926)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DACamera ParallelCameraAnim([MarshalAs(UnmanagedType.Interface), In] DANumber nearClip_0);
        /// <summary>
        /// ColorRgbAnim takes three DANumber behaviors, ColorRgb takes three doubles, and
        /// ColorRgb255 takes three shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743927)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAColor ColorRgbAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber red_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber green_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber blue_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743928)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAColor ColorRgb([In] double red_0, [In] double green_1, [In] double blue_2);
        /// <summary>
        /// Each component is a 16-bit short, so values from -32768 to 32767 compile. A call such as
        /// ColorRgb255(300, -5, 0) passes both out-of-byte values unchanged, because nothing here
        /// clamps to 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743929)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAColor ColorRgb255([In] short red_0, [In] short green_1, [In] short blue_2);
        /// <summary>
        /// HSL counterpart of ColorRgb, taking three doubles. ColorHslAnim takes the same three as
        /// DANumber behaviors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743930)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAColor ColorHsl([In] double hue_0, [In] double saturation_1, [In] double lum_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743931)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAColor ColorHslAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber hue_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber saturation_1, [MarshalAs(UnmanagedType.Interface), In] DANumber lum_2);
        /// <summary>
        /// Turns a DABoolean into an IDAEvent. It is the link from the comparison and logic methods
        /// into the event combinators that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743950)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent Predicate([In, MarshalAs(UnmanagedType.Interface)] DABoolean b_0);
        /// <summary>
        /// NotEvent takes one event. AndEvent, OrEvent and ThenEvent each take two, and for
        /// ThenEvent the order of e1_0 and e2_1 is the order the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743951)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent NotEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent event_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743952)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent AndEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent e1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent e2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743953)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent OrEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent e1_0, [MarshalAs(UnmanagedType.Interface), In] IDAEvent e2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743954)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent ThenEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent e1_0, [MarshalAs(UnmanagedType.Interface), In] IDAEvent e2_1);
        /// <summary>
        /// TimerAnim takes its interval as a DANumber. Timer below takes a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743961)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent TimerAnim([MarshalAs(UnmanagedType.Interface), In] DANumber n_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743962)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent Timer([In] double n_0);
        /// <summary>
        /// Takes no arguments and returns an event. TriggerEvent at the top of the interface takes
        /// an IDAEvent plus a data behavior.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743963)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent AppTriggeredEvent();
        /// <summary>
        /// All three parameters are named obsolete but are still marshaled: two BSTRs around an
        /// IDAEvent. The method keeps its vtable slot, so it cannot be removed without shifting
        /// every later member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743964)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAEvent ScriptCallback([In, MarshalAs(UnmanagedType.BStr)] string obsolete1_0, [MarshalAs(UnmanagedType.Interface), In] IDAEvent obsolete2_1, [MarshalAs(UnmanagedType.BStr), In] string obsolete3_2);
        /// <summary>
        /// UnionGeometry combines two geometries. The array forms just below take any number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743966)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry UnionGeometry([In, MarshalAs(UnmanagedType.Interface)] IDAGeometry g1_0, [MarshalAs(UnmanagedType.Interface), In] IDAGeometry g2_1);
        /// <summary>
        /// Restricted count-and-reference form. imgs_0size is the count, even though the element
        /// type is IDAGeometry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743967)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry UnionGeometryArrayEx([In] int imgs_0size, [In, MarshalAs(UnmanagedType.Interface)] ref IDAGeometry imgs_0);
        /// <summary>
        /// The geometry collection goes out as one VARIANT, so a managed IDAGeometry[] or object[]
        /// can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743968)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry UnionGeometryArray([In, MarshalAs(UnmanagedType.Struct)] object imgs_0);
        /// <summary>
        /// Takes one IDAColor and returns an IDAImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743971)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage SolidColorImage([In, MarshalAs(UnmanagedType.Interface)] IDAColor col_0);
        /// <summary>
        /// Takes two separate count-and-reference pairs, points and colors. Each count belongs with
        /// the reference that follows it, so the arguments alternate count, ref, count, ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743972)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage GradientPolygonEx([In] int points_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0, [In] int colors_1size, [In, MarshalAs(UnmanagedType.Interface)] ref IDAColor colors_1);
        /// <summary>
        /// VARIANT form of GradientPolygon. Points and colors are separate VARIANTs, and nothing
        /// here checks that their lengths agree.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743973)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage GradientPolygon([In, MarshalAs(UnmanagedType.Struct)] object points_0, [In, MarshalAs(UnmanagedType.Struct)] object colors_1);
        /// <summary>
        /// Restricted form that takes the inner and outer colours first, then the points as a count
        /// and reference, then a double fallOff.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743974)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientPolygonEx([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [MarshalAs(UnmanagedType.Interface), In] IDAColor outer_1, [In] int points_2size, [MarshalAs(UnmanagedType.Interface), In] ref DAPoint2 points_2, [In] double fallOff_3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743975)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientPolygon([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [MarshalAs(UnmanagedType.Interface), In] IDAColor outer_1, [In, MarshalAs(UnmanagedType.Struct)] object points_2, [In] double fallOff_3);
        /// <summary>
        /// Same as RadialGradientPolygonEx except that fallOff is a DANumber behavior rather than a
        /// double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743976)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientPolygonAnimEx([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [MarshalAs(UnmanagedType.Interface), In] IDAColor outer_1, [In] int points_2size, [MarshalAs(UnmanagedType.Interface), In] ref DAPoint2 points_2, [MarshalAs(UnmanagedType.Interface), In] DANumber fallOff_3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743977)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientPolygonAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In, MarshalAs(UnmanagedType.Struct)] object points_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber fallOff_3);
        /// <summary>
        /// The four colours are taken in the order lower-left, upper-left, upper-right,
        /// lower-right, which runs around the corners rather than row by row.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743978)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage GradientSquare([In, MarshalAs(UnmanagedType.Interface)] IDAColor lowerLeft_0, [MarshalAs(UnmanagedType.Interface), In] IDAColor upperLeft_1, [MarshalAs(UnmanagedType.Interface), In] IDAColor upperRight_2, [In, MarshalAs(UnmanagedType.Interface)] IDAColor lowerRight_3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743979)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientSquare([MarshalAs(UnmanagedType.Interface), In] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In] double fallOff_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743980)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientSquareAnim([MarshalAs(UnmanagedType.Interface), In] IDAColor inner_0, [MarshalAs(UnmanagedType.Interface), In] IDAColor outer_1, [MarshalAs(UnmanagedType.Interface), In] DANumber fallOff_2);
        /// <summary>
        /// numEdges is a double, not an int, so a fractional value such as 5.5 passes through the
        /// interop layer unchanged. RadialGradientRegularPolyAnim takes both numEdges and fallOff
        /// as DANumber behaviors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743981)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientRegularPoly([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [MarshalAs(UnmanagedType.Interface), In] IDAColor outer_1, [In] double numEdges_2, [In] double fallOff_3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743982)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientRegularPolyAnim([MarshalAs(UnmanagedType.Interface), In] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [MarshalAs(UnmanagedType.Interface), In] DANumber numEdges_2, [MarshalAs(UnmanagedType.Interface), In] DANumber fallOff_3);
        /// <summary>
        /// GradientHorizontal takes a start colour, a stop colour and a double fallOff. The Anim
        /// form replaces the double with a DANumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743983)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage GradientHorizontal([MarshalAs(UnmanagedType.Interface), In] IDAColor start_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor stop_1, [In] double fallOff_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743984)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage GradientHorizontalAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor start_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor stop_1, [MarshalAs(UnmanagedType.Interface), In] DANumber fallOff_2);
        /// <summary>
        /// Each hatch style comes as a pair: the plain method takes a double spacing, and the Anim
        /// method takes a DANumber spacing. Both take a single line colour.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743985)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchHorizontal([MarshalAs(UnmanagedType.Interface), In] IDAColor lineClr_0, [In] double spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743986)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchHorizontalAnim([MarshalAs(UnmanagedType.Interface), In] IDAColor lineClr_0, [MarshalAs(UnmanagedType.Interface), In] DANumber spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743987)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchVertical([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In] double spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743988)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchVerticalAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [MarshalAs(UnmanagedType.Interface), In] DANumber spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743989)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchForwardDiagonal([MarshalAs(UnmanagedType.Interface), In] IDAColor lineClr_0, [In] double spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743990)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchForwardDiagonalAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743991)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchBackwardDiagonal([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In] double spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743992)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchBackwardDiagonalAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [MarshalAs(UnmanagedType.Interface), In] DANumber spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743993)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchCross([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In] double spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743994)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchCrossAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [MarshalAs(UnmanagedType.Interface), In] DANumber spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743995)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchDiagonalCross([MarshalAs(UnmanagedType.Interface), In] IDAColor lineClr_0, [In] double spacing_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743996)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage HatchDiagonalCrossAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);
        /// <summary>
        /// Parameter order is top then bottom, so swapping the two arguments swaps which image is
        /// passed as top.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743997)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage Overlay([In, MarshalAs(UnmanagedType.Interface)] IDAImage top_0, [In, MarshalAs(UnmanagedType.Interface)] IDAImage bottom_1);
        /// <summary>
        /// Restricted array form of Overlay. The count comes first, then a by-reference IDAImage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610743998)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage OverlayArrayEx([In] int imgs_0size, [In, MarshalAs(UnmanagedType.Interface)] ref IDAImage imgs_0);
        /// <summary>
        /// VARIANT form of OverlayArray. The caller's array order is the order the elements arrive
        /// in the SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743999)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage OverlayArray([In, MarshalAs(UnmanagedType.Struct)] object imgs_0);
        /// <summary>
        /// SpotLightAnim takes both values as DANumber. SpotLight below mixes types, taking a
        /// DANumber fullcone and a double cutoff.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry SpotLightAnim([MarshalAs(UnmanagedType.Interface), In] DANumber fullcone_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber cutoff_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry SpotLight([In, MarshalAs(UnmanagedType.Interface)] DANumber fullcone_0, [In] double cutoff_1);
        /// <summary>
        /// UnionMatte, IntersectMatte and DifferenceMatte each take two DAMatte arguments. For
        /// DifferenceMatte the order of m1_0 and m2_1 is significant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMatte UnionMatte([MarshalAs(UnmanagedType.Interface), In] DAMatte m1_0, [In, MarshalAs(UnmanagedType.Interface)] DAMatte m2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMatte IntersectMatte([In, MarshalAs(UnmanagedType.Interface)] DAMatte m1_0, [In, MarshalAs(UnmanagedType.Interface)] DAMatte m2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744020)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMatte DifferenceMatte([In, MarshalAs(UnmanagedType.Interface)] DAMatte m1_0, [In, MarshalAs(UnmanagedType.Interface)] DAMatte m2_1);
        /// <summary>
        /// FillMatte builds a matte from a DAPath2, and TextMatte builds one from a DAString plus a
        /// font style.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744021)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMatte FillMatte([In, MarshalAs(UnmanagedType.Interface)] DAPath2 p_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744022)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMatte TextMatte([MarshalAs(UnmanagedType.Interface), In] DAString str_0, [MarshalAs(UnmanagedType.Interface), In] IDAFontStyle fs_1);
        /// <summary>
        /// ImageMontage takes a double depth, and ImageMontageAnim takes a DANumber depth.
        /// UnionMontage and the montage array methods combine the results.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMontage ImageMontage([MarshalAs(UnmanagedType.Interface), In] IDAImage im_0, [In] double depth_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744025)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMontage ImageMontageAnim([In, MarshalAs(UnmanagedType.Interface)] IDAImage im_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber depth_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744026)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMontage UnionMontage([MarshalAs(UnmanagedType.Interface), In] DAMontage m1_0, [MarshalAs(UnmanagedType.Interface), In] DAMontage m2_1);
        /// <summary>
        /// Concat joins two paths. The array forms that follow handle any number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744027)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 Concat([MarshalAs(UnmanagedType.Interface), In] DAPath2 p1_0, [In, MarshalAs(UnmanagedType.Interface)] DAPath2 p2_1);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610744028)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 ConcatArrayEx([In] int paths_0size, [MarshalAs(UnmanagedType.Interface), In] ref DAPath2 paths_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744029)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 ConcatArray([In, MarshalAs(UnmanagedType.Struct)] object paths_0);
        /// <summary>
        /// Line takes two points. Ray takes a single point.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744030)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 Line([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p1_0, [MarshalAs(UnmanagedType.Interface), In] DAPoint2 p2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744031)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 Ray([MarshalAs(UnmanagedType.Interface), In] DAPoint2 pt_0);
        /// <summary>
        /// StringPathAnim takes a DAString behavior, while StringPath below takes a plain string
        /// marshaled as a BSTR. Both take the same IDAFontStyle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744032)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 StringPathAnim([MarshalAs(UnmanagedType.Interface), In] DAString str_0, [MarshalAs(UnmanagedType.Interface), In] IDAFontStyle fs_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 StringPath([In, MarshalAs(UnmanagedType.BStr)] string str_0, [MarshalAs(UnmanagedType.Interface), In] IDAFontStyle fs_1);
        /// <summary>
        /// Restricted polyline form: a point count plus a by-reference DAPoint2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610744034)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 PolylineEx([In] int points_0size, [MarshalAs(UnmanagedType.Interface), In] ref DAPoint2 points_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 Polyline([MarshalAs(UnmanagedType.Struct), In] object points_0);
        /// <summary>
        /// Two parallel count-and-reference pairs: points and DANumber codes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610744036)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 PolydrawPathEx([In] int points_0size, [MarshalAs(UnmanagedType.Interface), In] ref DAPoint2 points_0, [In] int codes_1size, [MarshalAs(UnmanagedType.Interface), In] ref DANumber codes_1);
        /// <summary>
        /// VARIANT form of PolydrawPath. Points and codes are separate VARIANTs, with no length
        /// check in this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744037)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 PolydrawPath([In, MarshalAs(UnmanagedType.Struct)] object points_0, [In, MarshalAs(UnmanagedType.Struct)] object codes_1);
        /// <summary>
        /// Four doubles: start angle, end angle, width and height. ArcRadiansAnim takes the same
        /// four as DANumber behaviors, and no Anim form of ArcDegrees is declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744038)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 ArcRadians([In] double startAngle_0, [In] double endAngle_1, [In] double arcWidth_2, [In] double arcHeight_3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744039)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 ArcRadiansAnim([MarshalAs(UnmanagedType.Interface), In] DANumber startAngle_0, [MarshalAs(UnmanagedType.Interface), In] DANumber endAngle_1, [MarshalAs(UnmanagedType.Interface), In] DANumber arcWidth_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber arcHeight_3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744040)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 ArcDegrees([In] double startAngle_0, [In] double endAngle_1, [In] double arcWidth_2, [In] double arcHeight_3);
        /// <summary>
        /// PieRadians, PieRadiansAnim and PieDegrees share ArcRadians' parameter list. As with
        /// arcs, only the radians version has an Anim form in this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744041)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 PieRadians([In] double startAngle_0, [In] double endAngle_1, [In] double arcWidth_2, [In] double arcHeight_3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744042)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 PieRadiansAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber startAngle_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber endAngle_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber arcWidth_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber arcHeight_3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744043)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 PieDegrees([In] double startAngle_0, [In] double endAngle_1, [In] double arcWidth_2, [In] double arcHeight_3);
        /// <summary>
        /// Oval and Rect take a width and a height as doubles, and their Anim forms take DANumber
        /// behaviors. RoundRect adds two corner arc sizes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744044)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 Oval([In] double width_0, [In] double height_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744045)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 OvalAnim([MarshalAs(UnmanagedType.Interface), In] DANumber width_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber height_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744046)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 Rect([In] double width_0, [In] double height_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744047)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 RectAnim([MarshalAs(UnmanagedType.Interface), In] DANumber width_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber height_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744048)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 RoundRect([In] double width_0, [In] double height_1, [In] double cornerArcWidth_2, [In] double cornerArcHeight_3);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744049)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 RoundRectAnim([MarshalAs(UnmanagedType.Interface), In] DANumber width_0, [MarshalAs(UnmanagedType.Interface), In] DANumber height_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber cornerArcWidth_2, [MarshalAs(UnmanagedType.Interface), In] DANumber cornerArcHeight_3);
        /// <summary>
        /// Restricted cubic B-spline path: a point count and reference followed by a knot count and
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610744050)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 CubicBSplinePathEx([In] int points_0size, [MarshalAs(UnmanagedType.Interface), In] ref DAPoint2 points_0, [In] int knots_1size, [MarshalAs(UnmanagedType.Interface), In] ref DANumber knots_1);
        /// <summary>
        /// VARIANT form of CubicBSplinePath. It takes only points and knots, unlike the general
        /// BSpline methods, which also take a degree, weights and an evaluator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744051)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 CubicBSplinePath([In, MarshalAs(UnmanagedType.Struct)] object points_0, [In, MarshalAs(UnmanagedType.Struct)] object knots_1);
        /// <summary>
        /// Both parameters are named obsolete, but the method still occupies a vtable slot and a
        /// DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744052)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPath2 TextPath([MarshalAs(UnmanagedType.Interface), In] DAString obsolete1_0, [MarshalAs(UnmanagedType.Interface), In] IDAFontStyle obsolete2_1);
        /// <summary>
        /// Restricted form that mixes many sounds: a count, then a by-reference DASound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610744054)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DASound MixArrayEx([In] int snds_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DASound snds_0);
        /// <summary>
        /// VARIANT form of MixArray, taking a managed array of sounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744055)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DASound MixArray([MarshalAs(UnmanagedType.Struct), In] object snds_0);
        /// <summary>
        /// FontAnim takes the font name as a DAString and the size as a DANumber. Font below takes
        /// a BSTR name and a double size. Both take an IDAColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744058)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAFontStyle FontAnim([MarshalAs(UnmanagedType.Interface), In] DAString str_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber size_1, [MarshalAs(UnmanagedType.Interface), In] IDAColor col_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744059)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAFontStyle Font([In, MarshalAs(UnmanagedType.BStr)] string str_0, [In] double size_1, [In, MarshalAs(UnmanagedType.Interface)] IDAColor col_2);
        /// <summary>
        /// StringImageAnim takes a DAString behavior, and StringImage takes a plain string. Both
        /// render with an IDAFontStyle from Font or FontAnim.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744060)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage StringImageAnim([MarshalAs(UnmanagedType.Interface), In] DAString str_0, [MarshalAs(UnmanagedType.Interface), In] IDAFontStyle fs_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744061)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage StringImage([In, MarshalAs(UnmanagedType.BStr)] string str_0, [MarshalAs(UnmanagedType.Interface), In] IDAFontStyle fs_1);
        /// <summary>
        /// TextImageAnim and TextImage have the same shapes as StringImageAnim and StringImage, but
        /// their parameters are named obsoleted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744062)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage TextImageAnim([MarshalAs(UnmanagedType.Interface), In] DAString obsoleted1_0, [MarshalAs(UnmanagedType.Interface), In] IDAFontStyle obsoleted2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744063)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage TextImage([In, MarshalAs(UnmanagedType.BStr)] string obsoleted1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAFontStyle obsoleted2_1);
        /// <summary>
        /// Vector2 and Point2 each come as an Anim form taking DANumber and a plain form taking
        /// doubles. The two result types are separate interfaces, DAVector2 and DAPoint2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744068)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Vector2Anim([MarshalAs(UnmanagedType.Interface), In] DANumber x_0, [MarshalAs(UnmanagedType.Interface), In] DANumber y_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744069)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Vector2([In] double x_0, [In] double y_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744070)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint2 Point2Anim([MarshalAs(UnmanagedType.Interface), In] DANumber x_0, [MarshalAs(UnmanagedType.Interface), In] DANumber y_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744071)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint2 Point2([In] double x_0, [In] double y_1);
        /// <summary>
        /// Polar constructors take theta first and radius second. Vector2Polar takes doubles,
        /// Vector2PolarAnim takes DANumber, and Vector2PolarDegrees is a separate double-taking
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Vector2PolarAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber theta_0, [MarshalAs(UnmanagedType.Interface), In] DANumber radius_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Vector2Polar([In] double theta_0, [In] double radius_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744074)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 Vector2PolarDegrees([In] double theta_0, [In] double radius_1);
        /// <summary>
        /// Point counterparts of the polar vector constructors. No degrees variant is declared for
        /// points.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744075)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint2 Point2PolarAnim([MarshalAs(UnmanagedType.Interface), In] DANumber theta_0, [MarshalAs(UnmanagedType.Interface), In] DANumber radius_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744076)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint2 Point2Polar([In] double theta_0, [In] double radius_1);
        /// <summary>
        /// DotVector2 returns a DANumber, not a vector, so its result feeds the number operators.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744077)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber DotVector2([MarshalAs(UnmanagedType.Interface), In] DAVector2 v_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector2 u_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744078)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 NegVector2([MarshalAs(UnmanagedType.Interface), In] DAVector2 v_0);
        /// <summary>
        /// SubVector2 and AddVector2 take two vectors and return a vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744079)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 SubVector2([MarshalAs(UnmanagedType.Interface), In] DAVector2 v1_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector2 v2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744080)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 AddVector2([MarshalAs(UnmanagedType.Interface), In] DAVector2 v1_0, [MarshalAs(UnmanagedType.Interface), In] DAVector2 v2_1);
        /// <summary>
        /// AddPoint2Vector and SubPoint2Vector take a point and a vector and return a point.
        /// SubPoint2 takes two points and returns a DAVector2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744081)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint2 AddPoint2Vector([MarshalAs(UnmanagedType.Interface), In] DAPoint2 p_0, [MarshalAs(UnmanagedType.Interface), In] DAVector2 v_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744082)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint2 SubPoint2Vector([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p_0, [MarshalAs(UnmanagedType.Interface), In] DAVector2 v_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744083)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector2 SubPoint2([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p1_0, [MarshalAs(UnmanagedType.Interface), In] DAPoint2 p2_1);
        /// <summary>
        /// DistancePoint2 and DistanceSquaredPoint2 take two points and return a DANumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744084)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber DistancePoint2([MarshalAs(UnmanagedType.Interface), In] DAPoint2 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 q_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744085)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber DistanceSquaredPoint2([MarshalAs(UnmanagedType.Interface), In] DAPoint2 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 q_1);
        /// <summary>
        /// Three-dimensional counterparts of the 2D constructors, with an extra z argument. The
        /// Anim forms take DANumber and the plain forms take doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744091)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Vector3Anim([MarshalAs(UnmanagedType.Interface), In] DANumber x_0, [MarshalAs(UnmanagedType.Interface), In] DANumber y_1, [MarshalAs(UnmanagedType.Interface), In] DANumber z_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744092)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Vector3([In] double x_0, [In] double y_1, [In] double z_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744093)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint3 Point3Anim([MarshalAs(UnmanagedType.Interface), In] DANumber x_0, [MarshalAs(UnmanagedType.Interface), In] DANumber y_1, [MarshalAs(UnmanagedType.Interface), In] DANumber z_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744094)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint3 Point3([In] double x_0, [In] double y_1, [In] double z_2);
        /// <summary>
        /// The parameters are named xyAngle then yzAngle. Point3Spherical below names its angles
        /// zxAngle then xyAngle, so the names of the first two arguments differ between the point
        /// and vector methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744095)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Vector3SphericalAnim([MarshalAs(UnmanagedType.Interface), In] DANumber xyAngle_0, [MarshalAs(UnmanagedType.Interface), In] DANumber yzAngle_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber radius_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744096)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 Vector3Spherical([In] double xyAngle_0, [In] double yzAngle_1, [In] double radius_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744097)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint3 Point3SphericalAnim([MarshalAs(UnmanagedType.Interface), In] DANumber zxAngle_0, [MarshalAs(UnmanagedType.Interface), In] DANumber xyAngle_1, [MarshalAs(UnmanagedType.Interface), In] DANumber radius_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744098)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint3 Point3Spherical([In] double zxAngle_0, [In] double xyAngle_1, [In] double radius_2);
        /// <summary>
        /// DotVector3 returns a DANumber, and CrossVector3 returns a DAVector3. Both take two
        /// vectors, v_0 then u_1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744099)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber DotVector3([MarshalAs(UnmanagedType.Interface), In] DAVector3 v_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 u_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 CrossVector3([MarshalAs(UnmanagedType.Interface), In] DAVector3 v_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 u_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 NegVector3([MarshalAs(UnmanagedType.Interface), In] DAVector3 v_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 SubVector3([MarshalAs(UnmanagedType.Interface), In] DAVector3 v1_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 v2_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 AddVector3([MarshalAs(UnmanagedType.Interface), In] DAVector3 v1_0, [MarshalAs(UnmanagedType.Interface), In] DAVector3 v2_1);
        /// <summary>
        /// AddPoint3Vector and SubPoint3Vector take a point and a vector and return a point.
        /// SubPoint3 takes two points and returns a vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint3 AddPoint3Vector([MarshalAs(UnmanagedType.Interface), In] DAPoint3 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 v_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744105)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAPoint3 SubPoint3Vector([MarshalAs(UnmanagedType.Interface), In] DAPoint3 p_0, [MarshalAs(UnmanagedType.Interface), In] DAVector3 v_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744106)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAVector3 SubPoint3([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 p1_0, [MarshalAs(UnmanagedType.Interface), In] DAPoint3 p2_1);
        /// <summary>
        /// DistancePoint3 and DistanceSquaredPoint3 take two DAPoint3 and return a DANumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744107)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber DistancePoint3([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint3 q_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744108)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber DistanceSquaredPoint3([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, [MarshalAs(UnmanagedType.Interface), In] DAPoint3 q_1);
        /// <summary>
        /// Each translation comes in five forms: Anim with DANumber components, plain with doubles,
        /// Rate with doubles, Vector with a DAVector3, and Point with a DAPoint3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Translate3Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber tx_0, [MarshalAs(UnmanagedType.Interface), In] DANumber ty_1, [MarshalAs(UnmanagedType.Interface), In] DANumber tz_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744111)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Translate3([In] double tx_0, [In] double ty_1, [In] double tz_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Translate3Rate([In] double tx_0, [In] double ty_1, [In] double tz_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744113)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Translate3Vector([In, MarshalAs(UnmanagedType.Interface)] DAVector3 delta_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744114)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Translate3Point([MarshalAs(UnmanagedType.Interface), In] DAPoint3 new_origin_0);
        /// <summary>
        /// The scaling family follows the same pattern: Anim, plain and Rate for three separate
        /// factors, then Vector, and then Uniform forms taking one factor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744115)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Scale3Anim([MarshalAs(UnmanagedType.Interface), In] DANumber x_0, [MarshalAs(UnmanagedType.Interface), In] DANumber y_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber z_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744116)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Scale3([In] double x_0, [In] double y_1, [In] double z_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744117)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Scale3Rate([In] double x_0, [In] double y_1, [In] double z_2);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744118)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Scale3Vector([In, MarshalAs(UnmanagedType.Interface)] DAVector3 scale_vec_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744119)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Scale3UniformAnim([MarshalAs(UnmanagedType.Interface), In] DANumber uniform_scale_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744120)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Scale3Uniform([In] double uniform_scale_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744121)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Scale3UniformRate([In] double uniform_scale_0);
        /// <summary>
        /// Rotation takes an axis as a DAVector3 plus an angle. The Anim form takes the angle as a
        /// DANumber, and the Rate, Degrees and RateDegrees forms take it as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744122)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Rotate3Anim([MarshalAs(UnmanagedType.Interface), In] DAVector3 axis_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber angle_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744123)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Rotate3([MarshalAs(UnmanagedType.Interface), In] DAVector3 axis_0, [In] double angle_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744124)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Rotate3Rate([MarshalAs(UnmanagedType.Interface), In] DAVector3 axis_0, [In] double angle_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744125)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Rotate3Degrees([In, MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, [In] double angle_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744126)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Rotate3RateDegrees([MarshalAs(UnmanagedType.Interface), In] DAVector3 axis_0, [In] double angle_1);
        /// <summary>
        /// XShear3, YShear3 and ZShear3 each take two coefficients, named a and b, c and d, and e
        /// and f, and each has Anim and Rate forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744127)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 XShear3Anim([MarshalAs(UnmanagedType.Interface), In] DANumber a_0, [MarshalAs(UnmanagedType.Interface), In] DANumber b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744128)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 XShear3([In] double a_0, [In] double b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744129)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 XShear3Rate([In] double a_0, [In] double b_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744130)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 YShear3Anim([MarshalAs(UnmanagedType.Interface), In] DANumber c_0, [MarshalAs(UnmanagedType.Interface), In] DANumber d_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744131)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 YShear3([In] double c_0, [In] double d_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744132)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 YShear3Rate([In] double c_0, [In] double d_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744133)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 ZShear3Anim([MarshalAs(UnmanagedType.Interface), In] DANumber e_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber f_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744134)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 ZShear3([In] double e_0, [In] double f_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744135)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 ZShear3Rate([In] double e_0, [In] double f_1);
        /// <summary>
        /// Restricted matrix constructor: a count plus a by-reference DANumber for the matrix
        /// entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610744136)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Transform4x4AnimEx([In] int m_0size, [MarshalAs(UnmanagedType.Interface), In] ref DANumber m_0);
        /// <summary>
        /// VARIANT form of Transform4x4AnimEx, taking all matrix entries as one array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744137)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Transform4x4Anim([In, MarshalAs(UnmanagedType.Struct)] object m_0);
        /// <summary>
        /// Combines two DATransform3 in the order given, a_0 then b_1. Swapping them passes the
        /// transforms in the opposite order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744138)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Compose3([MarshalAs(UnmanagedType.Interface), In] DATransform3 a_0, [MarshalAs(UnmanagedType.Interface), In] DATransform3 b_1);
        /// <summary>
        /// Restricted form that composes any number of 3D transforms: a count plus a by-reference
        /// DATransform3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610744139)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Compose3ArrayEx([In] int xfs_0size, [MarshalAs(UnmanagedType.Interface), In] ref DATransform3 xfs_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744140)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 Compose3Array([In, MarshalAs(UnmanagedType.Struct)] object xfs_0);
        /// <summary>
        /// The parameter order is to_0, then from_1, then up_2, the reverse of the to and from
        /// order in the method name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744141)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform3 LookAtFrom([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 to_0, [MarshalAs(UnmanagedType.Interface), In] DAPoint3 from_1, [MarshalAs(UnmanagedType.Interface), In] DAVector3 up_2);
        /// <summary>
        /// Two-dimensional translation follows the 3D pattern without the z argument: Anim, plain,
        /// Rate, Vector and Point forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744143)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Translate2Anim([MarshalAs(UnmanagedType.Interface), In] DANumber tx_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber ty_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744144)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Translate2([In] double tx_0, [In] double ty_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744145)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Translate2Rate([In] double tx_0, [In] double ty_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744146)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Translate2Vector([In, MarshalAs(UnmanagedType.Interface)] DAVector2 delta_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744147)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Translate2Point([MarshalAs(UnmanagedType.Interface), In] DAPoint2 pos_0);
        /// <summary>
        /// The 2D scale family mirrors Scale3. It adds Scale2Vector2, which has a parameter named
        /// obsoleteMethod but the same DAVector2 signature as Scale2Vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744148)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Scale2Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber x_0, [MarshalAs(UnmanagedType.Interface), In] DANumber y_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744149)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Scale2([In] double x_0, [In] double y_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744150)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Scale2Rate([In] double x_0, [In] double y_1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744151)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Scale2Vector2([In, MarshalAs(UnmanagedType.Interface)] DAVector2 obsoleteMethod_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744152)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Scale2Vector([In, MarshalAs(UnmanagedType.Interface)] DAVector2 scale_vec_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744153)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Scale2UniformAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber uniform_scale_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744154)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Scale2Uniform([In] double uniform_scale_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744155)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Scale2UniformRate([In] double uniform_scale_0);
        /// <summary>
        /// Rotate2 takes a single angle with no axis. It comes in Anim, plain, Rate, Degrees and
        /// RateDegrees forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744156)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Rotate2Anim([MarshalAs(UnmanagedType.Interface), In] DANumber angle_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744157)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Rotate2([In] double angle_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744158)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Rotate2Rate([In] double angle_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744159)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Rotate2Degrees([In] double angle_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744160)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Rotate2RateDegrees([In] double angle_0);
        /// <summary>
        /// The 2D shears each take one argument, unlike the two-argument 3D shears. Each has Anim
        /// and Rate forms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744161)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 XShear2Anim([MarshalAs(UnmanagedType.Interface), In] DANumber arg_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744162)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 XShear2([In] double arg_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744163)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 XShear2Rate([In] double arg_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744164)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 YShear2Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber arg_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744165)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 YShear2([In] double arg_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744166)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 YShear2Rate([In] double arg_0);
        /// <summary>
        /// Restricted form that builds a 2D matrix transform from a count plus a by-reference
        /// DANumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610744167)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Transform3x2AnimEx([In] int m_0size, [MarshalAs(UnmanagedType.Interface), In] ref DANumber m_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744168)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Transform3x2Anim([In, MarshalAs(UnmanagedType.Struct)] object m_0);
        /// <summary>
        /// Compose2 combines two DATransform2 in the order a_0 then b_1. The array forms below take
        /// any number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744169)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Compose2([MarshalAs(UnmanagedType.Interface), In] DATransform2 a_0, [MarshalAs(UnmanagedType.Interface), In] DATransform2 b_1);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610744170)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Compose2ArrayEx([In] int xfs_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DATransform2 xfs_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744171)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATransform2 Compose2Array([MarshalAs(UnmanagedType.Struct), In] object xfs_0);
        /// <summary>
        /// Tuple and Array take a single VARIANT named obsolete1. DATuple and DAArray near the top
        /// take the same VARIANT shape under other DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744172)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DATuple Tuple([In, MarshalAs(UnmanagedType.Struct)] object obsolete1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610744173)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAArray Array([In, MarshalAs(UnmanagedType.Struct)] object obsolete1);
        /// <summary>
        /// visual is an untyped IUnknown object, so the compiler cannot check what kind of COM
        /// object is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry ImportDirect3DRMVisual([In, MarshalAs(UnmanagedType.IUnknown)] object visual);
        /// <summary>
        /// Restricted form: the transform as IUnknown, a count and a by-reference DABehavior for
        /// the inputs, then a DANumber evaluator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDADXTransformResult ApplyDXTransformEx([In, MarshalAs(UnmanagedType.IUnknown)] object theXf, [In] int numInputs, [MarshalAs(UnmanagedType.Interface), In] ref DABehavior inputs, [MarshalAs(UnmanagedType.Interface), In] DANumber evaluator);
        /// <summary>
        /// In the scriptable form all three arguments are VARIANTs, the evaluator included, so the
        /// transform, the inputs and the evaluator are all untyped objects here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDADXTransformResult ApplyDXTransform([In, MarshalAs(UnmanagedType.Struct)] object varXf, [In, MarshalAs(UnmanagedType.Struct)] object inputs, [MarshalAs(UnmanagedType.Struct), In] object evaluator);
        /// <summary>
        /// ModifiableNumber takes a starting double, and ModifiableString takes a starting BSTR.
        /// Each returns the ordinary DANumber or DAString interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DANumber ModifiableNumber([In] double initVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809348)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAString ModifiableString([In, MarshalAs(UnmanagedType.BStr)] string initVal);
        /// <summary>
        /// Same as DAArrayEx plus a uint flags value. A negative int has to be cast first, so
        /// (uint)-1 arrives as 4294967295.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610809349)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAArray DAArrayEx2([In] int s, [MarshalAs(UnmanagedType.Interface), In] ref DABehavior pBvrs, [In] uint dwFlags);
        /// <summary>
        /// VARIANT form of DAArrayEx2, taking the behaviors as one VARIANT and the same uint flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAArray DAArray2([In, MarshalAs(UnmanagedType.Struct)] object bvrs, [In] uint dwFlags);
        /// <summary>
        /// Takes sixteen arguments: url, wrapType, three origin values, three z-axis values, three
        /// y-axis values, two texture origins, two texture scales and a uint Flags. The doubles all
        /// share one type, so mixing up their positions still compiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry ImportGeometryWrapped([In, MarshalAs(UnmanagedType.BStr)] string url, [In] int wrapType, [In] double originX, [In] double originY, [In] double originZ, [In] double zAxisX, [In] double zAxisY, [In] double zAxisZ, [In] double yAxisX, [In] double yAxisY, [In] double yAxisZ, [In] double texOriginX, [In] double texOriginY, [In] double texScaleX, [In] double texScaleY, [In] uint Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportGeometryWrappedAsync([In, MarshalAs(UnmanagedType.BStr)] string url, [In] int wrapType, [In] double originX, [In] double originY, [In] double originZ, [In] double zAxisX, [In] double zAxisY, [In] double zAxisZ, [In] double yAxisX, [In] double yAxisY, [In] double yAxisZ, [In] double texOriginX, [In] double texOriginY, [In] double texScaleX, [In] double texScaleY, [In] uint Flags, [In, MarshalAs(UnmanagedType.Interface)] IDAGeometry pGeoStandIn);
        /// <summary>
        /// Same wrapping parameters as ImportGeometryWrapped, but the source is an IUnknown visual
        /// object rather than a url.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809353)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry ImportDirect3DRMVisualWrapped([In, MarshalAs(UnmanagedType.IUnknown)] object visual, [In] int wrapType, [In] double originX, [In] double originY, [In] double originZ, [In] double zAxisX, [In] double zAxisY, [In] double zAxisZ, [In] double yAxisX, [In] double yAxisY, [In] double yAxisZ, [In] double texOriginX, [In] double texOriginY, [In] double texScaleX, [In] double texScaleY, [In] uint Flags);
        /// <summary>
        /// Same as UntilNotify except that the notifier is a string marshaled as a BSTR rather than
        /// an IDAUntilNotifier interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809354)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior UntilNotifyScript([In, MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, [MarshalAs(UnmanagedType.Interface), In] IDAEvent event_1, [MarshalAs(UnmanagedType.BStr), In] string scriptlet_2);
        /// <summary>
        /// Restricted form that unites many montages: a count plus a by-reference DAMontage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610809356)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMontage UnionMontageArrayEx([In] int mtgs_0size, [MarshalAs(UnmanagedType.Interface), In] ref DAMontage mtgs_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610809357)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAMontage UnionMontageArray([In, MarshalAs(UnmanagedType.Struct)] object mtgs_0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610874880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportSoundStream([In, MarshalAs(UnmanagedType.BStr)] string url);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610874881)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DAImportationResult ImportMovieStream([In, MarshalAs(UnmanagedType.BStr)] string url);
        /// <summary>
        /// Restricted form of Sequence for many behaviors. The count here is named sz rather than
        /// following the name_0size pattern used elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610874882)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SequenceArrayEx([In] int sz, [MarshalAs(UnmanagedType.Interface), In] ref DABehavior bvrs_0);
        /// <summary>
        /// VARIANT form that sequences the behaviors in the caller's array order, which is the
        /// order the elements reach the SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610874883)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DABehavior SequenceArray([In, MarshalAs(UnmanagedType.Struct)] object bvrs_0);
        /// <summary>
        /// nTriangles is a plain int. Positions, normals, UVs and indices each go out as their own
        /// VARIANT, so each can hold a managed numeric array or be null as an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610874885)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry TriMesh([In] int nTriangles, [MarshalAs(UnmanagedType.Struct), In] object positions, [MarshalAs(UnmanagedType.Struct), In] object normals, [In, MarshalAs(UnmanagedType.Struct)] object UVs, [MarshalAs(UnmanagedType.Struct), In] object indices);
        /// <summary>
        /// float and int are blittable, so each ref argument is passed as a pointer to the caller's
        /// own storage for the call. Each count comes directly before its data reference:
        /// nPositions, nNormals, nUVs, nIndices.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610874886)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAGeometry TriMeshEx([In] int nTriangles, [In] int nPositions, [In] ref float positions, [In] int nNormals, [In] ref float normals, [In] int nUVs, [In] ref float UVs, [In] int nIndices, [In] ref int indices);
        /// <summary>
        /// Takes offsets and colors as two separate VARIANTs. Nothing here checks that they have
        /// the same length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610874887)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientMulticolor([In, MarshalAs(UnmanagedType.Struct)] object offsets, [MarshalAs(UnmanagedType.Struct), In] object colors);
        /// <summary>
        /// Restricted form with two count-and-reference pairs: DANumber offsets, then IDAColor
        /// colors.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610874888)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage RadialGradientMulticolorEx([In] int nOffsets, [MarshalAs(UnmanagedType.Interface), In] ref DANumber offsets, [In] int nColors, [MarshalAs(UnmanagedType.Interface), In] ref IDAColor colors);
        /// <summary>
        /// Linear counterpart of RadialGradientMulticolor, with the same two-VARIANT shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610874889)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage LinearGradientMulticolor([In, MarshalAs(UnmanagedType.Struct)] object offsets, [In, MarshalAs(UnmanagedType.Struct)] object colors);
        /// <summary>
        /// Restricted linear form with the same two count-and-reference pairs as
        /// RadialGradientMulticolorEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(1610874890)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDAImage LinearGradientMulticolorEx([In] int nOffsets, [MarshalAs(UnmanagedType.Interface), In] ref DANumber offsets, [In] int nColors, [In, MarshalAs(UnmanagedType.Interface)] ref IDAColor colors);
    }
}
