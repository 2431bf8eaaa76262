namespace DirectAnimation {
    using System.Runtime.InteropServices;

    /// <summary>
    /// IDAStatics Interface
    /// </summary>
    [Guid("542FB452-5003-11CF-92A2-00AA00B8A733")]
    [TypeLibType((System.Int16)4176)]
    [ComImport]
    public interface IDAStatics {

        /// <summary>
        /// Trigger the given event.  The event must have been
        ///  previously returned by AppTriggeredEvent().
        /// </summary>
        [DispId(1610743815)]
        void TriggerEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent @event, [In, MarshalAs(UnmanagedType.Interface)] DABehavior Data);

        /// <summary>
        /// Create a new drawing surface.  The created drawing
        ///  surface will have an undefined size.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743816)]
        IDADrawingSurface NewDrawingSurface();

        /// <summary>
        /// Import a movie file at the same location as the current file.
        ///  This call is blocking; it will not return until the movie
        ///  is done being loaded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743817)]
        DAImportationResult ImportMovie([In, MarshalAs(UnmanagedType.BStr)] string url);

        /// <summary>
        /// Import a movie file at the same location as the current file.
        ///  This call is non-blocking; it will return immediately and load
        ///  the movie asynchronously.  The stand-in image will be replaced
        ///  with the file once it is finished loading.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743818)]
        DAImportationResult ImportMovieAsync([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] IDAImage pImageStandIn, [In, MarshalAs(UnmanagedType.Interface)] DASound pSoundStandIn);

        /// <summary>
        /// Import an image file at the same location as the current file.
        ///  This call is blocking; it will not return until the image
        ///  is done being loaded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743819)]
        IDAImage ImportImage([In, MarshalAs(UnmanagedType.BStr)] string url);

        /// <summary>
        /// Import an image file at the same location as the current file.
        ///  This call is non-blocking; it will return immediately and load
        ///  the image asynchronously.  The stand-in image will be replaced
        ///  with the file once it is finished loading.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743820)]
        DAImportationResult ImportImageAsync([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] IDAImage pImageStandIn);

        /// <summary>
        /// Import an image file at the same location as the current file.
        ///  This call is blocking; it will not return until the image
        ///  is done being loaded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743821)]
        IDAImage ImportImageColorKey([In, MarshalAs(UnmanagedType.BStr)] string url, [In] byte colorKeyRed, [In] byte colorKeyGreen, [In] byte colorKeyBlue);

        /// <summary>
        /// Import an image file at the same location as the current file.
        ///  This call is non-blocking; it will return immediately and load
        ///  the image asynchronously.  The stand-in image will be replaced
        ///  with the file once it is finished loading.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743822)]
        DAImportationResult ImportImageAsyncColorKey([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] IDAImage pImageStandIn, [In] byte colorKeyRed, [In] byte colorKeyGreen, [In] byte colorKeyBlue);

        /// <summary>
        /// Import a sound file at the same location as the current file.
        ///  This call is blocking; it will not return until the sound
        ///  is done being loaded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743823)]
        DAImportationResult ImportSound([In, MarshalAs(UnmanagedType.BStr)] string url);

        /// <summary>
        /// Import a sound file at the same location as the current file.
        ///  This call is non-blocking; it will return immediately and load
        ///  the sound asynchronously.  The stand-in sound will be replaced
        ///  with the file once it is finished loading.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743824)]
        DAImportationResult ImportSoundAsync([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] DASound pSoundStandIn);

        /// <summary>
        /// Import a geometry file at the same location as the current file.
        ///  This call is blocking; it will not return until the geometry
        ///  is done being loaded.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743825)]
        IDAGeometry ImportGeometry([In, MarshalAs(UnmanagedType.BStr)] string url);

        /// <summary>
        /// Import a geometry file at the same location as the current file.
        ///  This call is non-blocking; it will return immediately and load
        ///  the geometry asynchronously.  The stand-in geometry will be replaced
        ///  with the file once it is finished loading.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743826)]
        DAImportationResult ImportGeometryAsync([In, MarshalAs(UnmanagedType.BStr)] string url, [In, MarshalAs(UnmanagedType.Interface)] IDAGeometry pGeoStandIn);

        /// <summary>
        /// Import a Direct Draw Surface (Direct Draw version 7 or later required)
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743827)]
        IDAImage ImportDirectDrawSurface([In, MarshalAs(UnmanagedType.IUnknown)] object dds, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent updateEvent);

        /// <summary>
        /// Conditional based on a boolean behavior, with the same types of internal behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743828)]
        DABehavior Cond([In, MarshalAs(UnmanagedType.Interface)] DABoolean c, [In, MarshalAs(UnmanagedType.Interface)] DABehavior i, [In, MarshalAs(UnmanagedType.Interface)] DABehavior e);

        /// <summary>
        /// Array of general behaviors
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743829)]
        IDAArray DAArrayEx([In] int s, [In, MarshalAs(UnmanagedType.Interface)] ref DABehavior pBvrs);

        /// <summary>
        /// Array of general behaviors
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743830)]
        IDAArray DAArray([In, MarshalAs(UnmanagedType.Struct)] object bvrs);

        /// <summary>
        /// Mixed tupe of general behaviors
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743831)]
        DATuple DATupleEx([In] int s, [In, MarshalAs(UnmanagedType.Interface)] ref DABehavior pBvrs);

        /// <summary>
        /// Mixed tupe of general behaviors
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743832)]
        DATuple DATuple([In, MarshalAs(UnmanagedType.Struct)] object bvrs);

        /// <summary>
        /// Modifiable behavior, that defaults to original behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743833)]
        DABehavior ModifiableBehavior([In, MarshalAs(UnmanagedType.Interface)] DABehavior orig);

        /// <summary>
        /// Construct an array of uninitialized length of the specified type.
        ///  The initial value returned is undefined.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743834)]
        IDAArray UninitializedArray([In, MarshalAs(UnmanagedType.Interface)] IDAArray typeTmp);

        /// <summary>
        /// Construct a tuple of uninitialized type.  The initial value returned is
        ///  undefined.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743835)]
        DATuple UninitializedTuple([In, MarshalAs(UnmanagedType.Interface)] DATuple typeTmp);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743836)]
        DANumber NumberBSplineEx([In] int degree, [In] int numKnots, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber knots, [In] int numPts, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber ctrlPts, [In] int numWts, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743837)]
        DANumber NumberBSpline([In] int degree, [In, MarshalAs(UnmanagedType.Struct)] object knots, [In, MarshalAs(UnmanagedType.Struct)] object ctrlPts, [In, MarshalAs(UnmanagedType.Struct)] object weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743838)]
        DAPoint2 Point2BSplineEx([In] int degree, [In] int numKnots, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber knots, [In] int numPts, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 ctrlPts, [In] int numWts, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743839)]
        DAPoint2 Point2BSpline([In] int degree, [In, MarshalAs(UnmanagedType.Struct)] object knots, [In, MarshalAs(UnmanagedType.Struct)] object ctrlPts, [In, MarshalAs(UnmanagedType.Struct)] object weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743840)]
        DAPoint3 Point3BSplineEx([In] int degree, [In] int numKnots, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber knots, [In] int numPts, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint3 ctrlPts, [In] int numWts, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743841)]
        DAPoint3 Point3BSpline([In] int degree, [In, MarshalAs(UnmanagedType.Struct)] object knots, [In, MarshalAs(UnmanagedType.Struct)] object ctrlPts, [In, MarshalAs(UnmanagedType.Struct)] object weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743842)]
        DAVector2 Vector2BSplineEx([In] int degree, [In] int numKnots, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber knots, [In] int numPts, [In, MarshalAs(UnmanagedType.Interface)] ref DAVector2 ctrlPts, [In] int numWts, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743843)]
        DAVector2 Vector2BSpline([In] int degree, [In, MarshalAs(UnmanagedType.Struct)] object knots, [In, MarshalAs(UnmanagedType.Struct)] object ctrlPts, [In, MarshalAs(UnmanagedType.Struct)] object weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743844)]
        DAVector3 Vector3BSplineEx([In] int degree, [In] int numKnots, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber knots, [In] int numPts, [In, MarshalAs(UnmanagedType.Interface)] ref DAVector3 ctrlPts, [In] int numWts, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Create a BSpline
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743845)]
        DAVector3 Vector3BSpline([In] int degree, [In, MarshalAs(UnmanagedType.Struct)] object knots, [In, MarshalAs(UnmanagedType.Struct)] object ctrlPts, [In, MarshalAs(UnmanagedType.Struct)] object weights, [In, MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Power function (2 to the power of w = Pow(2,w))
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743846)]
        DANumber Pow([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Absolute value function
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743847)]
        DANumber Abs([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Square root function
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743848)]
        DANumber Sqrt([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Floor function (1 = Floor(1.2))
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743849)]
        DANumber Floor([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Round function (1 = Round(1.2))
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743850)]
        DANumber Round([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Ceiling function (2 = Ceiling(1.2))
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743851)]
        DANumber Ceiling([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Arc Sine Function.  Units in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743852)]
        DANumber Asin([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// ArcCosine Function.  Units in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743853)]
        DANumber Acos([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// ArcTangent Function.  Units in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743854)]
        DANumber Atan([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Sine Function.  Units in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743855)]
        DANumber Sin([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Cosine Function.  Units in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743856)]
        DANumber Cos([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Tangent Function.  Units in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743857)]
        DANumber Tan([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Exp( x ) returns e ^ x
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743858)]
        DANumber Exp([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Ln( x ) computes the natural logarithm of x  (the log base e of x)
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743859)]
        DANumber Ln([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Log10( x ) computes the base 10 logarithm of x  (the log base 10 of x)
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743860)]
        DANumber Log10([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Convert an angle from radians to degrees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743861)]
        DANumber ToDegrees([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Convert an angle from degrees to radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743862)]
        DANumber ToRadians([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Modulus function
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743863)]
        DANumber Mod([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// ArcTangent of a quotient Function.  Units in radians.  First value is y of the triangle containing the angle, the second is x; Therefore Atan2(1,sqrt(3)) = pi/6 and Atan2(y,x) = -Atan2(-y,x) = pi - Atan2( y, -x ).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743864)]
        DANumber Atan2([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Sum of two behaviors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743865)]
        DANumber Add([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Subtract two scalar behaviors
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743866)]
        DANumber Sub([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Multiply two behaviors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743867)]
        DANumber Mul([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Divide two scalar behaviors
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743868)]
        DANumber Div([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Produce a boolean indicating whether a is &lt; b.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743869)]
        DABoolean LT([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Produce a boolean indicating whether a is &lt;= b.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743870)]
        DABoolean LTE([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Produce a boolean indicating whether a is &gt; b.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743871)]
        DABoolean GT([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Produce a boolean indicating whether a is &gt;= b.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743872)]
        DABoolean GTE([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Produce a boolean indicating whether a is == b.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743873)]
        DABoolean EQ([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Produce a boolean indicating whether a is != b.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743874)]
        DABoolean NE([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Negation function.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743875)]
        DANumber Neg([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Interpolate between from and to with duration using a StandardRate animation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743876)]
        DANumber InterpolateAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber from_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber to_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber duration_2);

        /// <summary>
        /// Interpolate between from and to with duration using a StandardRate animation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743877)]
        DANumber Interpolate([In] double from_0, [In] double to_1, [In] double duration_2);

        /// <summary>
        /// Interpolate between from and to with duration using a sharpenss animation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743878)]
        DANumber SlowInSlowOutAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber from_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber to_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber duration_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber sharpness_3);

        /// <summary>
        /// Interpolate between from and to with duration using a sharpenss animation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743879)]
        DANumber SlowInSlowOut([In] double from_0, [In] double to_1, [In] double duration_2, [In] double sharpness_3);

        /// <summary>
        /// Create a geometry that represents sound emanating from the given source.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743880)]
        IDAGeometry SoundSource([In, MarshalAs(UnmanagedType.Interface)] DASound snd_0);

        /// <summary>
        /// Mix two sounds together
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743881)]
        DASound Mix([In, MarshalAs(UnmanagedType.Interface)] DASound left_0, [In, MarshalAs(UnmanagedType.Interface)] DASound right_1);

        /// <summary>
        /// And function for two booleans.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743882)]
        DABoolean And([In, MarshalAs(UnmanagedType.Interface)] DABoolean a_0, [In, MarshalAs(UnmanagedType.Interface)] DABoolean b_1);

        /// <summary>
        /// Or function for two booleans.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743883)]
        DABoolean Or([In, MarshalAs(UnmanagedType.Interface)] DABoolean a_0, [In, MarshalAs(UnmanagedType.Interface)] DABoolean b_1);

        /// <summary>
        /// Not function for a boolean.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743884)]
        DABoolean Not([In, MarshalAs(UnmanagedType.Interface)] DABoolean a_0);

        /// <summary>
        /// Indefinite integral of a number
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743885)]
        DANumber Integral([In, MarshalAs(UnmanagedType.Interface)] DANumber b_0);

        /// <summary>
        /// Derivative of a number
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743886)]
        DANumber Derivative([In, MarshalAs(UnmanagedType.Interface)] DANumber b_0);

        /// <summary>
        /// Indefinite integral of a vector 2 behavior
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743887)]
        DAVector2 IntegralVector2([In, MarshalAs(UnmanagedType.Interface)] DAVector2 v_0);

        /// <summary>
        /// Indefinite integral of a vector 3 behavior
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743888)]
        DAVector3 IntegralVector3([In, MarshalAs(UnmanagedType.Interface)] DAVector3 v_0);

        /// <summary>
        /// Derivative of a vector 2 behavior
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743889)]
        DAVector2 DerivativeVector2([In, MarshalAs(UnmanagedType.Interface)] DAVector2 v_0);

        /// <summary>
        /// Derivative of a vector 3 behavior
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743890)]
        DAVector3 DerivativeVector3([In, MarshalAs(UnmanagedType.Interface)] DAVector3 v_0);

        /// <summary>
        /// Derivative of a point 2 behavior
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743891)]
        DAVector2 DerivativePoint2([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 v_0);

        /// <summary>
        /// Derivative of a point 3 behavior
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743892)]
        DAVector3 DerivativePoint3([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 v_0);

        /// <summary>
        /// Returns a boolean behavior driven by a key, with the key chosen by a number behavior, so
        /// the key can itself change over time. Declaration order matters here as in the whole
        /// interface: the runtime calls these members through the COM vtable in the order they are
        /// declared, so inserting, removing or moving a method shifts every later slot and makes
        /// calls land on the wrong native function.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743893)]
        DABoolean KeyState([In, MarshalAs(UnmanagedType.Interface)] DANumber n_0);

        /// <summary>
        /// Event for a key being released, with the key given as a plain 32-bit int rather than a
        /// behavior, so it is fixed when the event is built. The returned event is a COM object
        /// wrapped by the runtime.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743894)]
        IDAEvent KeyUp([In] int arg_0);

        /// <summary>
        /// Event for a key being pressed; it takes the same plain int key argument as KeyUp, and
        /// the same vtable ordering rule applies if either one is moved.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743895)]
        IDAEvent KeyDown([In] int arg_0);

        /// <summary>
        /// Create a behavior from a number
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743896)]
        DANumber DANumber([In] double num_0);

        /// <summary>
        /// Create a behavior from a BSTR
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743897)]
        DAString DAString([In, MarshalAs(UnmanagedType.BStr)] string str_0);

        /// <summary>
        /// Create a behavior from a VARIANT_BOOL
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743898)]
        DABoolean DABoolean([In] bool num_0);

        /// <summary>
        /// Return the same random sequence (naughty)
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743899)]
        DANumber SeededRandom([In] double arg_0);

        /// <summary>
        /// Wraps an arbitrary COM object as a behavior. The argument is passed as a raw IUnknown,
        /// so any COM-visible object is accepted and its type is not checked on the managed side.
        /// The DispId jumps ahead of SeededRandom's, but declaration order, not the DispId, decides
        /// the vtable slot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743908)]
        DAUserData UserData([In, MarshalAs(UnmanagedType.IUnknown)] object data_0);

        /// <summary>
        /// Until(b0, e, uc) instead of Until(b0, e, b1)
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743909)]
        DABehavior UntilNotify([In, MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent event_1, [In, MarshalAs(UnmanagedType.Interface)] IDAUntilNotifier notifier_2);

        /// <summary>
        /// Until(b0, event, given)
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743910)]
        DABehavior Until([In, MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent event_1, [In, MarshalAs(UnmanagedType.Interface)] DABehavior b1_2);

        /// <summary>
        /// Until(b0, event, b0)
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743911)]
        DABehavior UntilEx([In, MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent event_1);

        /// <summary>
        /// Sequence two behaviors
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743912)]
        DABehavior Sequence([In, MarshalAs(UnmanagedType.Interface)] DABehavior s1_0, [In, MarshalAs(UnmanagedType.Interface)] DABehavior s2_1);

        /// <summary>
        /// Transformation that moves an object along the given 2D path.
        ///  The object is also rotated so that it's right is pointing
        ///  in the direction of motion.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743913)]
        DATransform2 FollowPath([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, [In] double duration_1);

        /// <summary>
        /// Transformation that moves an object along the given 2D path.
        ///  The object is also rotated so that its right is pointing
        ///  in the direction of motion and it's original left
        ///  (or final right).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743914)]
        DATransform2 FollowPathAngle([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, [In] double duration_1);

        /// <summary>
        /// Transformation that moves an object along the given 2D path.
        ///  The object is also rotated so that its right is pointing
        ///  in the direction of motion.  The object will be turned around
        ///  so that it is never upside-down.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743915)]
        DATransform2 FollowPathAngleUpright([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, [In] double duration_1);

        /// <summary>
        /// Transformation that moves an object along the given 2D path.
        ///  The object is also rotated so that it's right is pointing
        ///  in the direction of motion.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743916)]
        DATransform2 FollowPathEval([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber eval_1);

        /// <summary>
        /// Transformation that moves an object along the given 2D path.
        ///  The object is also rotated so that its right is pointing
        ///  in the direction of motion and it's original left
        ///  (or final right).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743917)]
        DATransform2 FollowPathAngleEval([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber eval_1);

        /// <summary>
        /// Transformation that moves an object along the given 2D path.
        ///  The object is also rotated so that its right is pointing
        ///  in the direction of motion.  The object will be turned around
        ///  so that it is never upside-down.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743918)]
        DATransform2 FollowPathAngleUprightEval([In, MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber eval_1);

        /// <summary>
        /// Transformation that moves an object along the given 2D path.
        ///  The object is also rotated so that it's right is pointing
        ///  in the direction of motion.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743919)]
        DATransform2 FollowPathAnim([In, MarshalAs(UnmanagedType.Interface)] DAPath2 obsoleted1_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber obsoleted2_1);

        /// <summary>
        /// Transformation that moves an object along the given 2D path.
        ///  The object is also rotated so that its right is pointing
        ///  in the direction of motion and it's original left
        ///  (or final right).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743920)]
        DATransform2 FollowPathAngleAnim([In, MarshalAs(UnmanagedType.Interface)] DAPath2 obsoleted1_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber obsoleted2_1);

        /// <summary>
        /// Transformation that moves an object along the given 2D path.
        ///  The object is also rotated so that its right is pointing
        ///  in the direction of motion.  The object will be turned around
        ///  so that it is never upside-down.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743921)]
        DATransform2 FollowPathAngleUprightAnim([In, MarshalAs(UnmanagedType.Interface)] DAPath2 obsoleted1_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber obsoleted2_1);

        /// <summary>
        /// Concatenate two strings
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743922)]
        DAString ConcatString([In, MarshalAs(UnmanagedType.Interface)] DAString s1_0, [In, MarshalAs(UnmanagedType.Interface)] DAString s2_1);

        /// <summary>
        /// Perspective camera.  It is defined in NCS.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743923)]
        DACamera PerspectiveCamera([In] double focalDist_0, [In] double nearClip_1);

        /// <summary>
        /// Perspective camera.  It is defined in NCS.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743924)]
        DACamera PerspectiveCameraAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber focalDist_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber nearClip_1);

        /// <summary>
        /// Parallel camera.  It is defined in NCS.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743925)]
        DACamera ParallelCamera([In] double nearClip_0);

        /// <summary>
        /// Parallel camera.  It is defined in NCS.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743926)]
        DACamera ParallelCameraAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber nearClip_0);

        /// <summary>
        /// RGB color behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743927)]
        IDAColor ColorRgbAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber red_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber green_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber blue_2);

        /// <summary>
        /// RGB color behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743928)]
        IDAColor ColorRgb([In] double red_0, [In] double green_1, [In] double blue_2);

        /// <summary>
        /// RGB color behavior with components in the range [0 ... 255].
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743929)]
        IDAColor ColorRgb255([In] short red_0, [In] short green_1, [In] short blue_2);

        /// <summary>
        /// HSL color behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743930)]
        IDAColor ColorHsl([In] double hue_0, [In] double saturation_1, [In] double lum_2);

        /// <summary>
        /// HSL color behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743931)]
        IDAColor ColorHslAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber hue_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber saturation_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber lum_2);

        /// <summary>
        /// Predicate lifter.  It converts its input behavior to
        /// an event.  Whenever the input behavior transitions
        /// from FALSE to TRUE, the event will occur.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743950)]
        IDAEvent Predicate([In, MarshalAs(UnmanagedType.Interface)] DABoolean b_0);

        /// <summary>
        /// Event that occurs everytime that the given event doesn't
        ///  occur.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743951)]
        IDAEvent NotEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent event_0);

        /// <summary>
        /// Event that occurs everytime that both of the given events
        ///  occur.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743952)]
        IDAEvent AndEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent e1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent e2_1);

        /// <summary>
        /// Event that occurs everytime that either of the given
        ///  events occur: it switches back-and-forth between
        ///  them.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743953)]
        IDAEvent OrEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent e1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent e2_1);

        /// <summary>
        /// Event that occurs everytimes that both events occur in
        ///  order.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743954)]
        IDAEvent ThenEvent([In, MarshalAs(UnmanagedType.Interface)] IDAEvent e1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent e2_1);

        /// <summary>
        /// Event triggered according to the elapsed time relative
        ///  to the local time base.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743961)]
        IDAEvent TimerAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber n_0);

        /// <summary>
        /// Event triggered according to the elapsed time relative
        ///  to the local time base.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743962)]
        IDAEvent Timer([In] double n_0);

        /// <summary>
        /// Return an event that gets triggered by the application.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743963)]
        IDAEvent AppTriggeredEvent();

        /// <summary>
        /// Builds an event from two strings and an event. Both strings are marshalled as BSTRs, and
        /// a null managed string arrives as a null BSTR. All three parameters keep the names they
        /// have in the declaration.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743964)]
        IDAEvent ScriptCallback([In, MarshalAs(UnmanagedType.BStr)] string obsolete1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAEvent obsolete2_1, [In, MarshalAs(UnmanagedType.BStr)] string obsolete3_2);

        /// <summary>
        /// Union of two geometries.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743966)]
        IDAGeometry UnionGeometry([In, MarshalAs(UnmanagedType.Interface)] IDAGeometry g1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAGeometry g2_1);

        /// <summary>
        /// Union an array of geometries.
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743967)]
        IDAGeometry UnionGeometryArrayEx([In] int imgs_0size, [In, MarshalAs(UnmanagedType.Interface)] ref IDAGeometry imgs_0);

        /// <summary>
        /// Union an array of geometries.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743968)]
        IDAGeometry UnionGeometryArray([In, MarshalAs(UnmanagedType.Struct)] object imgs_0);

        /// <summary>
        /// Image made up of a solid color.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743971)]
        IDAImage SolidColorImage([In, MarshalAs(UnmanagedType.Interface)] IDAColor col_0);

        /// <summary>
        /// Polygon with gradient filled interior.
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743972)]
        IDAImage GradientPolygonEx([In] int points_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0, [In] int colors_1size, [In, MarshalAs(UnmanagedType.Interface)] ref IDAColor colors_1);

        /// <summary>
        /// Polygon with gradient filled interior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743973)]
        IDAImage GradientPolygon([In, MarshalAs(UnmanagedType.Struct)] object points_0, [In, MarshalAs(UnmanagedType.Struct)] object colors_1);

        /// <summary>
        /// Radial Gradient polygon.
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743974)]
        IDAImage RadialGradientPolygonEx([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In] int points_2size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_2, [In] double fallOff_3);

        /// <summary>
        /// Radial Gradient polygon.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743975)]
        IDAImage RadialGradientPolygon([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In, MarshalAs(UnmanagedType.Struct)] object points_2, [In] double fallOff_3);

        /// <summary>
        /// Radial Gradient polygon (animated point array).
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743976)]
        IDAImage RadialGradientPolygonAnimEx([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In] int points_2size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber fallOff_3);

        /// <summary>
        /// Radial Gradient polygon (animated point array).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743977)]
        IDAImage RadialGradientPolygonAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In, MarshalAs(UnmanagedType.Struct)] object points_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber fallOff_3);

        /// <summary>
        /// Square image with a gradient between its four corner colors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743978)]
        IDAImage GradientSquare([In, MarshalAs(UnmanagedType.Interface)] IDAColor lowerLeft_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor upperLeft_1, [In, MarshalAs(UnmanagedType.Interface)] IDAColor upperRight_2, [In, MarshalAs(UnmanagedType.Interface)] IDAColor lowerRight_3);

        /// <summary>
        /// This is an image that goes from the outer color
        ///  to the inner color.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743979)]
        IDAImage RadialGradientSquare([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In] double fallOff_2);

        /// <summary>
        /// This is an image that goes from the outer color
        ///  to the inner color.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743980)]
        IDAImage RadialGradientSquareAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber fallOff_2);

        /// <summary>
        /// Regular n-sided polygon.  Three sides is equivalent
        ///  to the old RadialGradientRegularPolygon.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743981)]
        IDAImage RadialGradientRegularPoly([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In] double numEdges_2, [In] double fallOff_3);

        /// <summary>
        /// Regular n-sided polygon.  Three sides is equivalent
        ///  to the old RadialGradientRegularPolygon.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743982)]
        IDAImage RadialGradientRegularPolyAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber numEdges_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber fallOff_3);

        /// <summary>
        /// Horizontal gradient, going from start color
        ///  at the top edge of the image to the stop color
        ///  at the bottom edge of the image.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743983)]
        IDAImage GradientHorizontal([In, MarshalAs(UnmanagedType.Interface)] IDAColor start_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor stop_1, [In] double fallOff_2);

        /// <summary>
        /// Horizontal gradient, going from start color
        ///  at the top edge of the image to the stop color
        ///  at the bottom edge of the image.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743984)]
        IDAImage GradientHorizontalAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor start_0, [In, MarshalAs(UnmanagedType.Interface)] IDAColor stop_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber fallOff_2);

        /// <summary>
        /// Image made up of equally spaced horizontal lines.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743985)]
        IDAImage HatchHorizontal([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In] double spacing_1);

        /// <summary>
        /// Image made up of equally spaced horizontal lines.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743986)]
        IDAImage HatchHorizontalAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Image made up of equally spaced vertical lines.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743987)]
        IDAImage HatchVertical([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In] double spacing_1);

        /// <summary>
        /// Image made up of equally spaced vertical lines.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743988)]
        IDAImage HatchVerticalAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Image made up of equally spaced diagonal lines pointing positive along the diagonal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743989)]
        IDAImage HatchForwardDiagonal([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In] double spacing_1);

        /// <summary>
        /// Image made up of equally spaced diagonal lines pointing positive along the diagonal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743990)]
        IDAImage HatchForwardDiagonalAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Image made up of equally spaced diagonal lines pointing negative along the diagonal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743991)]
        IDAImage HatchBackwardDiagonal([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In] double spacing_1);

        /// <summary>
        /// Image made up of equally spaced diagonal lines pointing negative along the diagonal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743992)]
        IDAImage HatchBackwardDiagonalAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Image made up of equally spaced horizontal and vertical lines.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743993)]
        IDAImage HatchCross([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In] double spacing_1);

        /// <summary>
        /// Image made up of equally spaced horizontal and vertical lines.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743994)]
        IDAImage HatchCrossAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Image made up of equally spaced diagonal lines pointing positive and negative along the diagonal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743995)]
        IDAImage HatchDiagonalCross([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In] double spacing_1);

        /// <summary>
        /// Image made up of equally spaced diagonal lines pointing positive and negative along the diagonal.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743996)]
        IDAImage HatchDiagonalCrossAnim([In, MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Layer one image over another.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743997)]
        IDAImage Overlay([In, MarshalAs(UnmanagedType.Interface)] IDAImage top_0, [In, MarshalAs(UnmanagedType.Interface)] IDAImage bottom_1);

        /// <summary>
        /// Layer n images over one another.
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743998)]
        IDAImage OverlayArrayEx([In] int imgs_0size, [In, MarshalAs(UnmanagedType.Interface)] ref IDAImage imgs_0);

        /// <summary>
        /// Layer n images over one another.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743999)]
        IDAImage OverlayArray([In, MarshalAs(UnmanagedType.Struct)] object imgs_0);

        /// <summary>
        /// Spotlight geometry.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744003)]
        IDAGeometry SpotLightAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber fullcone_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber cutoff_1);

        /// <summary>
        /// Spotlight geometry.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744004)]
        IDAGeometry SpotLight([In, MarshalAs(UnmanagedType.Interface)] DANumber fullcone_0, [In] double cutoff_1);

        /// <summary>
        /// Union of two mattes.  A(A u B) = A (+) B - AB
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744018)]
        DAMatte UnionMatte([In, MarshalAs(UnmanagedType.Interface)] DAMatte m1_0, [In, MarshalAs(UnmanagedType.Interface)] DAMatte m2_1);

        /// <summary>
        /// Intersection of two mattes.  A(A n B) = AB
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744019)]
        DAMatte IntersectMatte([In, MarshalAs(UnmanagedType.Interface)] DAMatte m1_0, [In, MarshalAs(UnmanagedType.Interface)] DAMatte m2_1);

        /// <summary>
        /// Difference of two mattes.  A(A - B) = A - AB
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744020)]
        DAMatte DifferenceMatte([In, MarshalAs(UnmanagedType.Interface)] DAMatte m1_0, [In, MarshalAs(UnmanagedType.Interface)] DAMatte m2_1);

        /// <summary>
        /// Turns a 2D path into a matte covering the area the path encloses. The result can be
        /// combined with UnionMatte, IntersectMatte or DifferenceMatte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744021)]
        DAMatte FillMatte([In, MarshalAs(UnmanagedType.Interface)] DAPath2 p_0);

        /// <summary>
        /// Matte in the shape of a string rendered with a font style. The text is a DAString
        /// behavior, so the matte follows the text as it changes. To build a font style, use Font
        /// or FontAnim.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744022)]
        DAMatte TextMatte([In, MarshalAs(UnmanagedType.Interface)] DAString str_0, [In, MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);

        /// <summary>
        /// Wraps an image into a montage at a fixed depth given as a double. Montages built this
        /// way can be joined with UnionMontage.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744024)]
        DAMontage ImageMontage([In, MarshalAs(UnmanagedType.Interface)] IDAImage im_0, [In] double depth_1);

        /// <summary>
        /// Same as ImageMontage, but the depth is a number behavior, so the image's depth within
        /// the montage can be animated.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744025)]
        DAMontage ImageMontageAnim([In, MarshalAs(UnmanagedType.Interface)] IDAImage im_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber depth_1);

        /// <summary>
        /// Union of two montages.  A(A u B) = A (+) B - AB
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744026)]
        DAMontage UnionMontage([In, MarshalAs(UnmanagedType.Interface)] DAMontage m1_0, [In, MarshalAs(UnmanagedType.Interface)] DAMontage m2_1);

        /// <summary>
        /// Concatenation of two paths
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744027)]
        DAPath2 Concat([In, MarshalAs(UnmanagedType.Interface)] DAPath2 p1_0, [In, MarshalAs(UnmanagedType.Interface)] DAPath2 p2_1);

        /// <summary>
        /// Concatenation of a bunch of paths.
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744028)]
        DAPath2 ConcatArrayEx([In] int paths_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPath2 paths_0);

        /// <summary>
        /// Concatenation of a bunch of paths.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744029)]
        DAPath2 ConcatArray([In, MarshalAs(UnmanagedType.Struct)] object paths_0);

        /// <summary>
        /// Lineseg.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744030)]
        DAPath2 Line([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p1_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p2_1);

        /// <summary>
        /// Ray.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744031)]
        DAPath2 Ray([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 pt_0);

        /// <summary>
        /// Path outline of a string behavior in a font style. StringPath below is the overload for
        /// a fixed string, which takes a BSTR instead of a DAString.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744032)]
        DAPath2 StringPathAnim([In, MarshalAs(UnmanagedType.Interface)] DAString str_0, [In, MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);

        /// <summary>
        /// String path.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744033)]
        DAPath2 StringPath([In, MarshalAs(UnmanagedType.BStr)] string str_0, [In, MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);

        /// <summary>
        /// Polyline (a sequence of line segments).
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744034)]
        DAPath2 PolylineEx([In] int points_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0);

        /// <summary>
        /// Polyline (a sequence of line segments).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744035)]
        DAPath2 Polyline([In, MarshalAs(UnmanagedType.Struct)] object points_0);

        /// <summary>
        /// Polydraw path (mix of line segments and bezier segments).
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744036)]
        DAPath2 PolydrawPathEx([In] int points_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0, [In] int codes_1size, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber codes_1);

        /// <summary>
        /// Polydraw path (mix of line segments and bezier segments).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744037)]
        DAPath2 PolydrawPath([In, MarshalAs(UnmanagedType.Struct)] object points_0, [In, MarshalAs(UnmanagedType.Struct)] object codes_1);

        /// <summary>
        /// Elliptical arc in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744038)]
        DAPath2 ArcRadians([In] double startAngle_0, [In] double endAngle_1, [In] double arcWidth_2, [In] double arcHeight_3);

        /// <summary>
        /// Elliptical arc in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744039)]
        DAPath2 ArcRadiansAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber startAngle_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber endAngle_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber arcWidth_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber arcHeight_3);

        /// <summary>
        /// Elliptical arc in degrees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744040)]
        DAPath2 ArcDegrees([In] double startAngle_0, [In] double endAngle_1, [In] double arcWidth_2, [In] double arcHeight_3);

        /// <summary>
        /// Pie-wedge path in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744041)]
        DAPath2 PieRadians([In] double startAngle_0, [In] double endAngle_1, [In] double arcWidth_2, [In] double arcHeight_3);

        /// <summary>
        /// Pie-wedge path in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744042)]
        DAPath2 PieRadiansAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber startAngle_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber endAngle_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber arcWidth_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber arcHeight_3);

        /// <summary>
        /// Pie-wedge path in degrees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744043)]
        DAPath2 PieDegrees([In] double startAngle_0, [In] double endAngle_1, [In] double arcWidth_2, [In] double arcHeight_3);

        /// <summary>
        /// Oval (ellipses, circles).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744044)]
        DAPath2 Oval([In] double width_0, [In] double height_1);

        /// <summary>
        /// Oval (ellipses, circles).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744045)]
        DAPath2 OvalAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber width_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber height_1);

        /// <summary>
        /// Rectangle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744046)]
        DAPath2 Rect([In] double width_0, [In] double height_1);

        /// <summary>
        /// Rectangle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744047)]
        DAPath2 RectAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber width_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber height_1);

        /// <summary>
        /// Rounded rectangle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744048)]
        DAPath2 RoundRect([In] double width_0, [In] double height_1, [In] double cornerArcWidth_2, [In] double cornerArcHeight_3);

        /// <summary>
        /// Rounded rectangle.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744049)]
        DAPath2 RoundRectAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber width_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber height_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber cornerArcWidth_2, [In, MarshalAs(UnmanagedType.Interface)] DANumber cornerArcHeight_3);

        /// <summary>
        /// Cubic bspline path (can be either open or closed depending upon
        ///  whether the first and last points are coincident or not).
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744050)]
        DAPath2 CubicBSplinePathEx([In] int points_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0, [In] int knots_1size, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber knots_1);

        /// <summary>
        /// Cubic bspline path (can be either open or closed depending upon
        ///  whether the first and last points are coincident or not).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744051)]
        DAPath2 CubicBSplinePath([In, MarshalAs(UnmanagedType.Struct)] object points_0, [In, MarshalAs(UnmanagedType.Struct)] object knots_1);

        /// <summary>
        /// Builds a path from a string behavior and a font style. Its parameters keep their
        /// declared names; the same vtable ordering rule applies.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744052)]
        DAPath2 TextPath([In, MarshalAs(UnmanagedType.Interface)] DAString obsolete1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAFontStyle obsolete2_1);

        /// <summary>
        /// Mix n sounds together
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744054)]
        DASound MixArrayEx([In] int snds_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DASound snds_0);

        /// <summary>
        /// Mix n sounds together
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744055)]
        DASound MixArray([In, MarshalAs(UnmanagedType.Struct)] object snds_0);

        /// <summary>
        /// Font style whose family name, size and colour are all behaviors, so each of them can be
        /// animated. The result is passed as the fs_1 argument of the text and string members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744058)]
        IDAFontStyle FontAnim([In, MarshalAs(UnmanagedType.Interface)] DAString str_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber size_1, [In, MarshalAs(UnmanagedType.Interface)] IDAColor col_2);

        /// <summary>
        /// Fixed-value form of FontAnim. The family name goes across as a BSTR and the size as a
        /// double; the colour stays a behavior because it is an IDAColor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744059)]
        IDAFontStyle Font([In, MarshalAs(UnmanagedType.BStr)] string str_0, [In] double size_1, [In, MarshalAs(UnmanagedType.Interface)] IDAColor col_2);

        /// <summary>
        /// Image of a string behavior drawn in the given font style. The text can change over time,
        /// so the image is rebuilt from whatever the string's current value is.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744060)]
        IDAImage StringImageAnim([In, MarshalAs(UnmanagedType.Interface)] DAString str_0, [In, MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);

        /// <summary>
        /// Image of a fixed string in a font style. The string is marshalled as a BSTR, and the
        /// counterpart that takes a behavior is StringImageAnim.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744061)]
        IDAImage StringImage([In, MarshalAs(UnmanagedType.BStr)] string str_0, [In, MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);

        /// <summary>
        /// Builds an image from a string behavior and a font style. Its parameter names are kept
        /// exactly as declared; this pair mirrors StringImageAnim and StringImage.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744062)]
        IDAImage TextImageAnim([In, MarshalAs(UnmanagedType.Interface)] DAString obsoleted1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAFontStyle obsoleted2_1);

        /// <summary>
        /// BSTR form of TextImageAnim. It is declared in this position so that its vtable slot
        /// stays right after the one for TextImageAnim.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744063)]
        IDAImage TextImage([In, MarshalAs(UnmanagedType.BStr)] string obsoleted1_0, [In, MarshalAs(UnmanagedType.Interface)] IDAFontStyle obsoleted2_1);

        /// <summary>
        /// Create a vector from real valued x and y components..
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744068)]
        DAVector2 Vector2Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber x_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber y_1);

        /// <summary>
        /// Create a vector from real valued x and y components..
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744069)]
        DAVector2 Vector2([In] double x_0, [In] double y_1);

        /// <summary>
        /// Create a point from x and y real valued positions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744070)]
        DAPoint2 Point2Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber x_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber y_1);

        /// <summary>
        /// Create a point from x and y real valued positions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744071)]
        DAPoint2 Point2([In] double x_0, [In] double y_1);

        /// <summary>
        /// Create a vector from real valued theta and radius.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744072)]
        DAVector2 Vector2PolarAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber theta_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber radius_1);

        /// <summary>
        /// Create a vector from real valued theta and radius.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744073)]
        DAVector2 Vector2Polar([In] double theta_0, [In] double radius_1);

        /// <summary>
        /// Create a vector from real valued theta and radius.  Theta is in degrees (0 to 360).
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744074)]
        DAVector2 Vector2PolarDegrees([In] double theta_0, [In] double radius_1);

        /// <summary>
        /// Create a point from real valued theta and radius.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744075)]
        DAPoint2 Point2PolarAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber theta_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber radius_1);

        /// <summary>
        /// Create a point from real valued theta and radius.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744076)]
        DAPoint2 Point2Polar([In] double theta_0, [In] double radius_1);

        /// <summary>
        /// Dot product of two vectors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744077)]
        DANumber DotVector2([In, MarshalAs(UnmanagedType.Interface)] DAVector2 v_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector2 u_1);

        /// <summary>
        /// Produce a new vector equal to the original but in the opposite direction.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744078)]
        DAVector2 NegVector2([In, MarshalAs(UnmanagedType.Interface)] DAVector2 v_0);

        /// <summary>
        /// Produce a new vector equal to the difference between the original two.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744079)]
        DAVector2 SubVector2([In, MarshalAs(UnmanagedType.Interface)] DAVector2 v1_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector2 v2_1);

        /// <summary>
        /// Produce a new vector equal to the sum of the original two.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744080)]
        DAVector2 AddVector2([In, MarshalAs(UnmanagedType.Interface)] DAVector2 v1_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector2 v2_1);

        /// <summary>
        /// Produce a new Point2 by adding a vector to the original Point2.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744081)]
        DAPoint2 AddPoint2Vector([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector2 v_1);

        /// <summary>
        /// Produce a new Point2 by subtracting a vector to the original Point2.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744082)]
        DAPoint2 SubPoint2Vector([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector2 v_1);

        /// <summary>
        /// Compute a vector equal to the difference between two Point2s.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744083)]
        DAVector2 SubPoint2([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p1_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p2_1);

        /// <summary>
        /// Compute the distance between two Point2s.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744084)]
        DANumber DistancePoint2([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 q_1);

        /// <summary>
        /// Compute the distance squared between two Point2s.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744085)]
        DANumber DistanceSquaredPoint2([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint2 q_1);

        /// <summary>
        /// Create a vector from real valued x, y, and z components.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744091)]
        DAVector3 Vector3Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber x_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber y_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber z_2);

        /// <summary>
        /// Create a vector from real valued x, y, and z components.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744092)]
        DAVector3 Vector3([In] double x_0, [In] double y_1, [In] double z_2);

        /// <summary>
        /// Create a point from real valued x, y, z positions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744093)]
        DAPoint3 Point3Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber x_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber y_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber z_2);

        /// <summary>
        /// Create a point from real valued x, y, z positions.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744094)]
        DAPoint3 Point3([In] double x_0, [In] double y_1, [In] double z_2);

        /// <summary>
        /// Create a vector from real valued spherical coordinates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744095)]
        DAVector3 Vector3SphericalAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber xyAngle_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber yzAngle_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber radius_2);

        /// <summary>
        /// Create a vector from real valued spherical coordinates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744096)]
        DAVector3 Vector3Spherical([In] double xyAngle_0, [In] double yzAngle_1, [In] double radius_2);

        /// <summary>
        /// Create a point from real valued spherical coordinates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744097)]
        DAPoint3 Point3SphericalAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber zxAngle_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber xyAngle_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber radius_2);

        /// <summary>
        /// Create a point from real valued spherical coordinates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744098)]
        DAPoint3 Point3Spherical([In] double zxAngle_0, [In] double xyAngle_1, [In] double radius_2);

        /// <summary>
        /// Dot product of two vectors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744099)]
        DANumber DotVector3([In, MarshalAs(UnmanagedType.Interface)] DAVector3 v_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 u_1);

        /// <summary>
        /// Cross product of two vectors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744100)]
        DAVector3 CrossVector3([In, MarshalAs(UnmanagedType.Interface)] DAVector3 v_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 u_1);

        /// <summary>
        /// Produce a new vector equal to the original but in the opposite direction.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744101)]
        DAVector3 NegVector3([In, MarshalAs(UnmanagedType.Interface)] DAVector3 v_0);

        /// <summary>
        /// Produce a new vector equal to the difference between the original two.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744102)]
        DAVector3 SubVector3([In, MarshalAs(UnmanagedType.Interface)] DAVector3 v1_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 v2_1);

        /// <summary>
        /// Produce a new vector equal to the sum of the original two.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744103)]
        DAVector3 AddVector3([In, MarshalAs(UnmanagedType.Interface)] DAVector3 v1_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 v2_1);

        /// <summary>
        /// Produce a new Point3 by adding a vector to the original Point3.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744104)]
        DAPoint3 AddPoint3Vector([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 v_1);

        /// <summary>
        /// Produce a new Point3 by subtracting a vector to the original Point3.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744105)]
        DAPoint3 SubPoint3Vector([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 v_1);

        /// <summary>
        /// Compute a vector equal to the difference between two Point3s.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744106)]
        DAVector3 SubPoint3([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 p1_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint3 p2_1);

        /// <summary>
        /// Compute the distance between two Point3s.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744107)]
        DANumber DistancePoint3([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint3 q_1);

        /// <summary>
        /// Compute the distance squared between two Point3s.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744108)]
        DANumber DistanceSquaredPoint3([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint3 q_1);

        /// <summary>
        /// A translation transformation from animnumbers
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744110)]
        DATransform3 Translate3Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber tx_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber ty_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber tz_2);

        /// <summary>
        /// A translation transformation from real numbers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744111)]
        DATransform3 Translate3([In] double tx_0, [In] double ty_1, [In] double tz_2);

        /// <summary>
        /// A translation transformation from real valued translation rates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744112)]
        DATransform3 Translate3Rate([In] double tx_0, [In] double ty_1, [In] double tz_2);

        /// <summary>
        /// A translation transformation from a real valued translation vector.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744113)]
        DATransform3 Translate3Vector([In, MarshalAs(UnmanagedType.Interface)] DAVector3 delta_0);

        /// <summary>
        /// A translation transformation from a real valued point.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744114)]
        DATransform3 Translate3Point([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 new_origin_0);

        /// <summary>
        /// A scaling transformation from animnumbers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744115)]
        DATransform3 Scale3Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber x_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber y_1, [In, MarshalAs(UnmanagedType.Interface)] DANumber z_2);

        /// <summary>
        /// A scaling transformation from real numbers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744116)]
        DATransform3 Scale3([In] double x_0, [In] double y_1, [In] double z_2);

        /// <summary>
        /// A scaling transformation from real valued scale rates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744117)]
        DATransform3 Scale3Rate([In] double x_0, [In] double y_1, [In] double z_2);

        /// <summary>
        /// A scaling transformation from a real valued vector scale.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744118)]
        DATransform3 Scale3Vector([In, MarshalAs(UnmanagedType.Interface)] DAVector3 scale_vec_0);

        /// <summary>
        /// A uniform scaling transformation from a animnumber.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744119)]
        DATransform3 Scale3UniformAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber uniform_scale_0);

        /// <summary>
        /// A uniform scaling transformation from a real number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744120)]
        DATransform3 Scale3Uniform([In] double uniform_scale_0);

        /// <summary>
        /// A uniform scaling transformation from a real valued scale rate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744121)]
        DATransform3 Scale3UniformRate([In] double uniform_scale_0);

        /// <summary>
        /// A 3D rotation transformation from a axis vector and an angle behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744122)]
        DATransform3 Rotate3Anim([In, MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber angle_1);

        /// <summary>
        /// A 3D rotation transformation from a axis and angle in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744123)]
        DATransform3 Rotate3([In, MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, [In] double angle_1);

        /// <summary>
        /// A 3D rotation transformation from a axis vector and an angular rate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744124)]
        DATransform3 Rotate3Rate([In, MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, [In] double angle_1);

        /// <summary>
        /// A 3D rotation transformation from a axis vector and an angle in degrees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744125)]
        DATransform3 Rotate3Degrees([In, MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, [In] double angle_1);

        /// <summary>
        /// A 3D rotation transformation from a axis vector and an anglerate in degrees per second.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744126)]
        DATransform3 Rotate3RateDegrees([In, MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, [In] double angle_1);

        /// <summary>
        /// A 3D XShear transformation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744127)]
        DATransform3 XShear3Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber a_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// A 3D XShear transformation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744128)]
        DATransform3 XShear3([In] double a_0, [In] double b_1);

        /// <summary>
        /// A 3D XShear transformation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744129)]
        DATransform3 XShear3Rate([In] double a_0, [In] double b_1);

        /// <summary>
        /// A 3D YShear transformation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744130)]
        DATransform3 YShear3Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber c_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber d_1);

        /// <summary>
        /// A 3D YShear transformation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744131)]
        DATransform3 YShear3([In] double c_0, [In] double d_1);

        /// <summary>
        /// A 3D YShear transformation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744132)]
        DATransform3 YShear3Rate([In] double c_0, [In] double d_1);

        /// <summary>
        /// A 3D ZShear transformation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744133)]
        DATransform3 ZShear3Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber e_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber f_1);

        /// <summary>
        /// A 3D ZShear transformation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744134)]
        DATransform3 ZShear3([In] double e_0, [In] double f_1);

        /// <summary>
        /// A 3D ZShear transformation
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744135)]
        DATransform3 ZShear3Rate([In] double e_0, [In] double f_1);

        /// <summary>
        /// A transform comprising its 16 components.
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744136)]
        DATransform3 Transform4x4AnimEx([In] int m_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber m_0);

        /// <summary>
        /// A transform comprising its 16 components.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744137)]
        DATransform3 Transform4x4Anim([In, MarshalAs(UnmanagedType.Struct)] object m_0);

        /// <summary>
        /// Compose two 3D transformations.Result = t2(t1(coord))
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744138)]
        DATransform3 Compose3([In, MarshalAs(UnmanagedType.Interface)] DATransform3 a_0, [In, MarshalAs(UnmanagedType.Interface)] DATransform3 b_1);

        /// <summary>
        /// Compose n 3D transformations.Result = t_1(t_2..(t_n(coord))
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744139)]
        DATransform3 Compose3ArrayEx([In] int xfs_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DATransform3 xfs_0);

        /// <summary>
        /// Compose n 3D transformations.Result = t_1(t_2..(t_n(coord))
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744140)]
        DATransform3 Compose3Array([In, MarshalAs(UnmanagedType.Struct)] object xfs_0);

        /// <summary>
        /// A 3D transformation derived from the standard Viewing Transformation Basis Matrix transformation and a look from behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744141)]
        DATransform3 LookAtFrom([In, MarshalAs(UnmanagedType.Interface)] DAPoint3 to_0, [In, MarshalAs(UnmanagedType.Interface)] DAPoint3 from_1, [In, MarshalAs(UnmanagedType.Interface)] DAVector3 up_2);

        /// <summary>
        /// A translation transformation from animnumbers
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744143)]
        DATransform2 Translate2Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber tx_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber ty_1);

        /// <summary>
        /// A translation transformation from real numbers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744144)]
        DATransform2 Translate2([In] double tx_0, [In] double ty_1);

        /// <summary>
        /// A translation transformation from real valued translation rates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744145)]
        DATransform2 Translate2Rate([In] double tx_0, [In] double ty_1);

        /// <summary>
        /// A translation transformation from a real valued translation vector.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744146)]
        DATransform2 Translate2Vector([In, MarshalAs(UnmanagedType.Interface)] DAVector2 delta_0);

        /// <summary>
        /// A translation transformation from a real valued point.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744147)]
        DATransform2 Translate2Point([In, MarshalAs(UnmanagedType.Interface)] DAPoint2 pos_0);

        /// <summary>
        /// A scaling transformation from animnumbers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744148)]
        DATransform2 Scale2Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber x_0, [In, MarshalAs(UnmanagedType.Interface)] DANumber y_1);

        /// <summary>
        /// A scaling transformation from real numbers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744149)]
        DATransform2 Scale2([In] double x_0, [In] double y_1);

        /// <summary>
        /// A scaling transformation from real valued scale rates.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744150)]
        DATransform2 Scale2Rate([In] double x_0, [In] double y_1);

        /// <summary>
        /// A scaling transformation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744151)]
        DATransform2 Scale2Vector2([In, MarshalAs(UnmanagedType.Interface)] DAVector2 obsoleteMethod_0);

        /// <summary>
        /// A scaling transformation.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744152)]
        DATransform2 Scale2Vector([In, MarshalAs(UnmanagedType.Interface)] DAVector2 scale_vec_0);

        /// <summary>
        /// A uniform scaling transformation from a animnumber.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744153)]
        DATransform2 Scale2UniformAnim([In, MarshalAs(UnmanagedType.Interface)] DANumber uniform_scale_0);

        /// <summary>
        /// A uniform scaling transformation from a real number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744154)]
        DATransform2 Scale2Uniform([In] double uniform_scale_0);

        /// <summary>
        /// A uniform scaling transformation from a real valued scale rate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744155)]
        DATransform2 Scale2UniformRate([In] double uniform_scale_0);

        /// <summary>
        /// A rotation transformationfrom a number behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744156)]
        DATransform2 Rotate2Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber angle_0);

        /// <summary>
        /// A rotation transformation from an angle in radians.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744157)]
        DATransform2 Rotate2([In] double angle_0);

        /// <summary>
        /// A rotation transformation from an angular rate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744158)]
        DATransform2 Rotate2Rate([In] double angle_0);

        /// <summary>
        /// A rotation transformationfrom an angle in degrees.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744159)]
        DATransform2 Rotate2Degrees([In] double angle_0);

        /// <summary>
        /// A rotation transformationfrom an angular rate in degrees per second.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744160)]
        DATransform2 Rotate2RateDegrees([In] double angle_0);

        /// <summary>
        /// A XShear an a number behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744161)]
        DATransform2 XShear2Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber arg_0);

        /// <summary>
        /// A XShear from a real number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744162)]
        DATransform2 XShear2([In] double arg_0);

        /// <summary>
        /// A XShear from a real number shear rate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744163)]
        DATransform2 XShear2Rate([In] double arg_0);

        /// <summary>
        /// A YShear an a number behavior.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744164)]
        DATransform2 YShear2Anim([In, MarshalAs(UnmanagedType.Interface)] DANumber arg_0);

        /// <summary>
        /// A YShear from a real number.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744165)]
        DATransform2 YShear2([In] double arg_0);

        /// <summary>
        /// A YShear from a real number shear rate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744166)]
        DATransform2 YShear2Rate([In] double arg_0);

        /// <summary>
        /// A transform comprising its 6 components.
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744167)]
        DATransform2 Transform3x2AnimEx([In] int m_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DANumber m_0);

        /// <summary>
        /// A transform comprising its 6 components.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744168)]
        DATransform2 Transform3x2Anim([In, MarshalAs(UnmanagedType.Struct)] object m_0);

        /// <summary>
        /// Compose two 2D transformations.Result = t2(t1(coord))
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744169)]
        DATransform2 Compose2([In, MarshalAs(UnmanagedType.Interface)] DATransform2 a_0, [In, MarshalAs(UnmanagedType.Interface)] DATransform2 b_1);

        /// <summary>
        /// Compose n 2D transformations.Result = t_1(t_2..(t_n(coord))
        /// </summary>
        [TypeLibFunc((System.Int16)1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744170)]
        DATransform2 Compose2ArrayEx([In] int xfs_0size, [In, MarshalAs(UnmanagedType.Interface)] ref DATransform2 xfs_0);

        /// <summary>
        /// Compose n 2D transformations.Result = t_1(t_2..(t_n(coord))
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744171)]
        DATransform2 Compose2Array([In, MarshalAs(UnmanagedType.Struct)] object xfs_0);

        /// <summary>
        /// Builds a tuple from a VARIANT argument. A managed array passed as the object is
        /// marshalled inside a VARIANT as a SAFEARRAY. DATuple and DATupleEx are the other tuple
        /// constructors.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744172)]
        DATuple Tuple([In, MarshalAs(UnmanagedType.Struct)] object obsolete1);

        /// <summary>
        /// Builds an array from a VARIANT argument, marshalled the same way as in Tuple. This is
        /// the last declared member, so adding new methods after it is the only change that leaves
        /// the existing vtable slots where they are.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610744173)]
        IDAArray Array([In, MarshalAs(UnmanagedType.Struct)] object obsolete1);
    }
}
