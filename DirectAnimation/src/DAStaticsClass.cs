/*
 * Declares a COM-imported class that gives managed code one entry point to a native factory
 * object's operations. Every method is an extern InternalCall declaration with no managed body, so
 * each call leaves managed code, passes through the interop marshaler and runs in the native
 * object named by the class GUID. Arguments only flow in: strings become BSTRs, objects typed by
 * an interface go as pointers to that interface, numbers go by value, and arrays ride inside
 * VARIANTs or as a count plus one by-reference element. Returned interface pointers come back as
 * runtime-callable wrappers typed to the declared return interface, and those results are what
 * later calls take as arguments. The class declares no fields, so any state lives in the native
 * object, and its methods must keep signatures that match the IDA3Statics and DAStatics members
 * they implement.
 */
namespace DirectAnimation {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with Guid makes `new DAStaticsClass()` activate the native class through COM by
    /// that class identifier rather than building a managed object. ClassInterfaceType.None stops
    /// the runtime from generating a class interface, so late-bound clients reach the object only
    /// through IDA3Statics and DAStatics. The TypeLibType flags mark the type in the type library
    /// as an application object that can be created and that has a predeclared instance. Since the
    /// class names both interfaces, C# requires a matching public member for each of their members,
    /// so renaming or retyping a method here without changing the interface fails to compile.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("542FB453-5003-11CF-92A2-00AA00B8A733")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    public class DAStaticsClass : IDA3Statics, DAStatics {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743815)]
        public virtual extern void TriggerEvent([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent @event, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior Data);

        /// <summary>
        /// Takes no arguments and hands back a new IDADrawingSurface wrapper on each call. Nothing
        /// is cached on the managed side, because the class has no fields to hold a surface between
        /// calls.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDADrawingSurface NewDrawingSurface();

        /// <summary>
        /// The URL travels as a BSTR. Unlike ImportImage and ImportGeometry, which return the
        /// imported object itself, this synchronous form returns a DAImportationResult, so the
        /// caller reads whatever it needs from that result interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportMovie([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743818)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportMovieAsync(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAImage pImageStandIn, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DASound pSoundStandIn);
        
        /// <summary>
        /// Returns an IDAImage directly, unlike the async form below, which wraps the outcome in a
        /// DAImportationResult. The only input is the URL, marshaled as a BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage ImportImage([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743820)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportImageAsync(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAImage pImageStandIn);
        
        /// <summary>
        /// Each colour-key channel is a byte, so each value must lie in 0 to 255. An int has to be
        /// cast, and in an unchecked context (byte)256 becomes 0 and (byte)300 becomes 44, which
        /// silently changes the key. The three channels are positional, in red, green, blue order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743821)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage ImportImageColorKey(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url, 
                        [InAttribute()] byte colorKeyRed, 
                        [InAttribute()] byte colorKeyGreen, 
                        [InAttribute()] byte colorKeyBlue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportImageAsyncColorKey(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAImage pImageStandIn, 
                        [InAttribute()] byte colorKeyRed, 
                        [InAttribute()] byte colorKeyGreen, 
                        [InAttribute()] byte colorKeyBlue);
        
        /// <summary>
        /// Synchronous sound import, yet it still returns DAImportationResult rather than a
        /// DASound, the same as ImportMovie. Code that needs the sound has to take it from that
        /// result interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportSound([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportSoundAsync([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DASound pSoundStandIn);

        /// <summary>
        /// Returns IDAGeometry directly from a BSTR URL. Compare ImportGeometryWrapped further
        /// down, which takes the same URL plus fifteen positional numeric arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry ImportGeometry([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743826)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportGeometryAsync(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAGeometry pGeoStandIn);
        
        /// <summary>
        /// The dds argument is marshaled as IUnknown, so any COM object compiles here and no
        /// particular interface is checked on the managed side. The IDAEvent that follows goes as a
        /// typed interface pointer, and the call returns an IDAImage.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage ImportDirectDrawSurface(
                        [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object dds, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent updateEvent);
        
        /// <summary>
        /// Takes one DABoolean and two DABehavior arguments and returns a DABehavior. Because the
        /// last two share a declared type, passing them in the wrong order still compiles, so their
        /// positions must be checked by hand.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Cond(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABoolean c, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior i, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior e);
        
        /// <summary>
        /// Restricted count-and-reference form of DAArray. The int s is passed unchanged, and pBvrs
        /// is passed by reference as an interface pointer. [In] on a ref parameter limits
        /// marshaling to the inward direction, so nothing the native side writes there is copied
        /// back into the caller's variable. The TypeLibFunc restricted flag tells type-library
        /// browsers and scripting hosts to hide the member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAArray DAArrayEx([InAttribute()] int s, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DABehavior pBvrs);

        /// <summary>
        /// VARIANT form of the array builder: `bvrs` is typed object and marshaled as Struct, which
        /// the interop layer turns into a VARIANT, and a managed array becomes a SAFEARRAY inside
        /// it. The managed side does not check the element type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAArray DAArray([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object bvrs);

        /// <summary>
        /// Restricted twin of DATuple, using the same count plus by-reference DABehavior pattern as
        /// DAArrayEx but returning a DATuple.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743831)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATuple DATupleEx([InAttribute()] int s, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DABehavior pBvrs);

        /// <summary>
        /// Same VARIANT-based input as DAArray, but returns DATuple. Inside this class, the simple
        /// name DATuple in an expression binds to this method, while in type positions C# still
        /// resolves it to the interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743832)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATuple DATuple([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object bvrs);

        /// <summary>
        /// Takes one DABehavior and returns one. The input is only marshaled inward as an interface
        /// pointer, so the caller's reference is not replaced.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior ModifiableBehavior([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior orig);

        /// <summary>
        /// Takes an existing IDAArray, named typeTmp, and returns a new IDAArray wrapper. The
        /// argument goes in as its IDAArray interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743834)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAArray UninitializedArray([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAArray typeTmp);

        /// <summary>
        /// Mirror of UninitializedArray for tuples: DATuple in, DATuple out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743835)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATuple UninitializedTuple([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DATuple typeTmp);

        /// <summary>
        /// Restricted B-spline builder for DANumber values. It takes three count/reference pairs in
        /// order (knots, control points, weights), a degree and a DANumber evaluator. Each count is
        /// a plain int passed unchanged next to its referenced element, and the managed side never
        /// relates a count to anything.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743836)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber NumberBSplineEx(
                        [InAttribute()] int degree, 
                        [InAttribute()] int numKnots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber knots, 
                        [InAttribute()] int numPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber ctrlPts, 
                        [InAttribute()] int numWts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// VARIANT form of NumberBSplineEx. The knots, control points and weights each go as a
        /// VARIANT, so their counts come from the arrays inside rather than separate ints. The
        /// degree stays an int, and the evaluator is a DANumber interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743837)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber NumberBSpline(
                        [InAttribute()] int degree, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object knots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object ctrlPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Same shape as NumberBSplineEx, except the control-point reference is a DAPoint2 and the
        /// result is DAPoint2. Knots and weights remain DANumber references.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743838)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint2 Point2BSplineEx(
                        [InAttribute()] int degree, 
                        [InAttribute()] int numKnots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber knots, 
                        [InAttribute()] int numPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAPoint2 ctrlPts, 
                        [InAttribute()] int numWts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// VARIANT counterpart of Point2BSplineEx. Keep the order degree, knots, control points,
        /// weights, evaluator: all three array arguments are typed object, so a swap compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743839)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint2 Point2BSpline(
                        [InAttribute()] int degree, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object knots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object ctrlPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Three-dimensional point version of the restricted spline builder. Only the control-point
        /// element type (DAPoint3) and the return type differ from Point2BSplineEx.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743840)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint3 Point3BSplineEx(
                        [InAttribute()] int degree, 
                        [InAttribute()] int numKnots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber knots, 
                        [InAttribute()] int numPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAPoint3 ctrlPts, 
                        [InAttribute()] int numWts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Takes the same degree, three VARIANT arrays and DANumber evaluator as the other BSpline
        /// methods, returning DAPoint3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743841)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint3 Point3BSpline(
                        [InAttribute()] int degree, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object knots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object ctrlPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Restricted spline builder over DAVector2 control points. The knots and weights
        /// references stay DANumber, so only the middle reference changes type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743842)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 Vector2BSplineEx(
                        [InAttribute()] int degree, 
                        [InAttribute()] int numKnots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber knots, 
                        [InAttribute()] int numPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAVector2 ctrlPts, 
                        [InAttribute()] int numWts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// VARIANT version returning DAVector2, with the same five-parameter order as the other
        /// non-Ex spline methods.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743843)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 Vector2BSpline(
                        [InAttribute()] int degree, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object knots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object ctrlPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// Restricted spline builder over DAVector3 control points, the last of the five
        /// count-and-reference spline variants.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743844)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 Vector3BSplineEx(
                        [InAttribute()] int degree, 
                        [InAttribute()] int numKnots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber knots, 
                        [InAttribute()] int numPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAVector3 ctrlPts, 
                        [InAttribute()] int numWts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);
        
        /// <summary>
        /// VARIANT version returning DAVector3. Because the arrays are typed object, the managed
        /// compiler cannot tell a DAVector3 array from a DAPoint3 array here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743845)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 Vector3BSpline(
                        [InAttribute()] int degree, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object knots, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object ctrlPts, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object weights, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);
        
        /// <summary>
        /// Two DANumber inputs, one DANumber result. The parameter names a_0 and b_1 carry a
        /// position suffix, and order matters because both share the same type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743846)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Pow(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Accepts and returns DANumber only, with no double overload. To pass a constant, wrap it
        /// first with the DANumber(double) method of this class.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743847)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Abs([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);
        
        /// <summary>
        /// Single DANumber argument marshaled as an interface pointer, and the result is a new
        /// DANumber wrapper, not the argument itself.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743848)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Sqrt([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);
        
        /// <summary>
        /// Same one-in, one-out DANumber shape as Abs and Sqrt. It reaches a distinct native entry
        /// through its own DispId.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743849)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Floor([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Unary DANumber operation. No managed rounding happens here: the value stays inside the
        /// DANumber interface, and the work happens behind the extern call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743850)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Round([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);
        
        /// <summary>
        /// Unary DANumber operation. As with the other math members, a plain double must first be
        /// turned into a DANumber.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743851)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Ceiling([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// One DANumber in, one DANumber out. The managed side does no range check on the argument,
        /// because it never sees a numeric value, only an interface pointer.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743852)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Asin([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Same unary DANumber signature. No managed domain check is possible because the argument
        /// is an object, not a number.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743853)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Acos([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Single-argument form. The two-argument Atan2 below is a separate entry with its own
        /// DispId.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743854)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Atan([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Unary DANumber operation, declared like the other trigonometric members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743855)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Sin([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Unary DANumber operation. Any object implementing DANumber may be passed, including
        /// results of earlier calls such as Add or Interpolate.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743856)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Cos([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Unary DANumber operation. The result can be fed straight into any other DANumber
        /// parameter in this class.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743857)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Tan([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Unary DANumber operation, with the same marshaling as its neighbours.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743858)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Exp([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Unary DANumber operation. It has its own DispId apart from Log10, though both share the
        /// same parameter list.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743859)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Ln([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Unary DANumber operation with the same signature as Ln, so a mix-up between the two
        /// still compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743860)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Log10([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Unary DANumber conversion. It shares its signature with ToRadians, so only the member
        /// name separates them at compile time.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743861)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber ToDegrees([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Counterpart of ToDegrees with an identical signature: DANumber in, DANumber out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743862)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber ToRadians([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Binary DANumber operation. Order matters: a_0 is the first operand and b_1 the second,
        /// and both are DANumber, so a swap compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743863)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Mod(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Binary DANumber operation. Keep the argument order of a_0 then b_1, since the compiler
        /// cannot catch a swap of two like-typed arguments.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743864)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Atan2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Binary DANumber operation. To combine an object with a constant, first wrap the constant
        /// with DANumber(double), e.g. Add(x, DANumber(2.0)).
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743865)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Add(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Binary DANumber operation whose operand order is significant. Sub(a, b) and Sub(b, a)
        /// both compile.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743866)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Sub(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);
        
        /// <summary>
        /// Binary DANumber operation, shaped like Add: two interface pointers in, a new DANumber
        /// wrapper out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743867)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Mul(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Binary DANumber operation. Nothing on the managed side checks the second operand, since
        /// the value is never seen here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743868)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Div(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Comparison entry: two DANumber inputs, a DABoolean result. The result is an interface
        /// object, not a C# bool, so it cannot be used directly in an if statement.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743869)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean LT(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Comparison returning DABoolean. Its parameter list matches LT, GT, GTE, EQ and NE, so
        /// the member name alone picks the comparison.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743870)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean LTE(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Comparison returning DABoolean, with operand order a_0 then b_1. Swapping the operands
        /// turns it into a different comparison without any compile error.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743871)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean GT(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Comparison returning DABoolean. Like the other comparisons, its result can feed
        /// Predicate to obtain an IDAEvent.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743872)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean GTE(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Equality comparison over DANumber objects. It does not compare the managed wrappers'
        /// references, because the work happens behind the extern call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743873)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean EQ(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Inequality comparison over DANumber, with the same signature as EQ.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743874)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean NE(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Unary DANumber operation. It is separate from Sub, which needs two operands.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743875)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Neg([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0);

        /// <summary>
        /// Three DANumber inputs (from, to, duration), all the same type, so their order must be
        /// kept by hand. Use this form when any of the three is itself computed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743876)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber InterpolateAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber from_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber to_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber duration_2);

        /// <summary>
        /// Constant form of InterpolateAnim: the same three positions as plain doubles.
        /// Interpolate(0, 10, 2) passes from 0, to 10 and duration 2 by value, and the result is
        /// still a DANumber object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743877)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Interpolate(
                        [InAttribute()] double from_0, 
                        [InAttribute()] double to_1, 
                        [InAttribute()] double duration_2);

        /// <summary>
        /// Four DANumber arguments: from, to, duration, sharpness. It is the object-based
        /// counterpart of SlowInSlowOut, just as InterpolateAnim pairs with Interpolate.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743878)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber SlowInSlowOutAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber from_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber to_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber duration_2, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber sharpness_3);

        /// <summary>
        /// Constant form of SlowInSlowOutAnim, with four doubles in the same order. An extra fourth
        /// argument is what distinguishes it from Interpolate's signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743879)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber SlowInSlowOut(
                        [InAttribute()] double from_0, 
                        [InAttribute()] double to_1, 
                        [InAttribute()] double duration_2, 
                        [InAttribute()] double sharpness_3);

        /// <summary>
        /// Takes a DASound and returns IDAGeometry, the only member that turns a sound into
        /// geometry.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry SoundSource(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DASound snd_0);

        /// <summary>
        /// Combines two DASound objects into one. The parameters are named left_0 and right_1, and
        /// both have the same type, so their order is not checked.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743881)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DASound Mix(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DASound left_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DASound right_1);

        /// <summary>
        /// Binary operation on DABoolean objects, returning DABoolean. The operands are not
        /// short-circuited on the managed side: both are marshaled before the call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743882)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean And(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABoolean a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABoolean b_1);

        /// <summary>
        /// Binary DABoolean operation. As with And, both arguments are fully evaluated in C# before
        /// the extern call is made.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743883)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean Or(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABoolean a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABoolean b_1);

        /// <summary>
        /// Unary DABoolean operation, separate from NotEvent, which works on IDAEvent.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743884)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean Not([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABoolean a_0);

        /// <summary>
        /// DANumber in and out. The vector forms below are separate entries with their own element
        /// types.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743885)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Integral([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_0);
        
        /// <summary>
        /// DANumber in and out. It is paired by name with Integral, and both share this signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743886)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber Derivative([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_0);

        /// <summary>
        /// Vector variant of Integral for DAVector2. Each vector dimension has its own method
        /// because the parameter types differ.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743887)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 IntegralVector2([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v_0);

        /// <summary>
        /// DAVector3 variant: it takes and returns DAVector3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743888)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 IntegralVector3([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v_0);

        /// <summary>
        /// DAVector2 variant: it takes and returns DAVector2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743889)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 DerivativeVector2([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v_0);

        /// <summary>
        /// DAVector3 variant: it takes and returns DAVector3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743890)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 DerivativeVector3([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v_0);

        /// <summary>
        /// Takes a DAPoint2 but returns a DAVector2, so the result type differs from the input
        /// type, unlike DerivativeVector2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743891)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 DerivativePoint2([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 v_0);

        /// <summary>
        /// Takes a DAPoint3 and returns a DAVector3, the three-dimensional counterpart of
        /// DerivativePoint2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743892)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 DerivativePoint3([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 v_0);

        /// <summary>
        /// Takes a DANumber and returns DABoolean. In contrast, KeyUp and KeyDown take a plain int
        /// and return IDAEvent.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743893)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean KeyState([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber n_0);

        /// <summary>
        /// Takes a plain int, passed by value, and returns an IDAEvent. The int is not
        /// range-checked on the managed side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743894)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent KeyUp([InAttribute()] int arg_0);

        /// <summary>
        /// Same signature as KeyUp (int in, IDAEvent out), so only the name separates them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743895)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent KeyDown([InAttribute()] int arg_0);

        /// <summary>
        /// Wraps a double into a DANumber object, the usual way to feed a constant into the many
        /// members that accept only DANumber. A method with the same name as the interface is legal
        /// because C# resolves type positions against types only.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743896)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber DANumber([InAttribute()] double num_0);

        /// <summary>
        /// Wraps a managed string, sent as a BSTR, into a DAString object for members such as
        /// ConcatString, TextMatte and FontAnim that require DAString.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743897)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAString DAString([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string str_0);

        /// <summary>
        /// Wraps a C# bool into a DABoolean. The parameter is named num_0 but typed bool, and it is
        /// marshaled with the default bool rules because no MarshalAs is given.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743898)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABoolean DABoolean([InAttribute()] bool num_0);

        /// <summary>
        /// Takes a double seed and returns a DANumber. The seed is passed by value, so calls with
        /// the same double send the same bits.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743899)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber SeededRandom([InAttribute()] double arg_0);

        /// <summary>
        /// Wraps any COM object, sent as its IUnknown pointer, into a DAUserData. No particular
        /// interface is required from the caller's object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743908)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAUserData UserData([InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object data_0);

        /// <summary>
        /// Takes a DABehavior, an IDAEvent and an IDAUntilNotifier, in that order, and returns a
        /// DABehavior. Compare Until, which takes a behaviour in the third position, and
        /// UntilNotifyScript, which takes a BSTR there.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743909)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior UntilNotify(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent event_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAUntilNotifier notifier_2);

        /// <summary>
        /// Takes behaviour, event, behaviour. The first and third are both DABehavior, so swapping
        /// them compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743910)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Until(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent event_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior b1_2);

        /// <summary>
        /// Two-argument form without the trailing behaviour that Until takes. Despite the Ex suffix
        /// it is not restricted and has no count parameter.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743911)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior UntilEx(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent event_1);

        /// <summary>
        /// Joins two DABehavior objects into one. The order of s1_0 then s2_1 is positional and
        /// unchecked, since both share a type. SequenceArray accepts more than two.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743912)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior Sequence(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior s1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior s2_1);

        /// <summary>
        /// Takes a DAPath2 and a duration as a double, returning DATransform2. The Eval forms
        /// replace the double with a DANumber.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743913)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 FollowPath(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, 
                        [InAttribute()] double duration_1);

        /// <summary>
        /// Same parameter list as FollowPath (a DAPath2 and a double). A distinct native entry is
        /// reached only through the name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743914)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 FollowPathAngle(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, 
                        [InAttribute()] double duration_1);

        /// <summary>
        /// Same parameter list as FollowPath and FollowPathAngle, returning DATransform2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743915)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 FollowPathAngleUpright(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, 
                        [InAttribute()] double duration_1);

        /// <summary>
        /// Takes the path plus a DANumber, named eval_1, instead of a double duration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743916)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 FollowPathEval(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber eval_1);

        /// <summary>
        /// Angle variant of FollowPathEval, with the same DAPath2 and DANumber parameters.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743917)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 FollowPathAngleEval(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber eval_1);

        /// <summary>
        /// Third member of the Eval family, sharing the DAPath2 plus DANumber signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743918)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 FollowPathAngleUprightEval(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 path_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber eval_1);

        /// <summary>
        /// Parameters are named obsoleted1_0 and obsoleted2_1 but typed DAPath2 and DANumber,
        /// identical to FollowPathEval's, so the compiler accepts either call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743919)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 FollowPathAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 obsoleted1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber obsoleted2_1);

        /// <summary>
        /// Same parameter types as FollowPathAngleEval, under the obsoleted parameter names.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743920)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 FollowPathAngleAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 obsoleted1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber obsoleted2_1);

        /// <summary>
        /// Same parameter types as FollowPathAngleUprightEval, under the obsoleted parameter names.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743921)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 FollowPathAngleUprightAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 obsoleted1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber obsoleted2_1);

        /// <summary>
        /// Joins two DAString objects. Plain strings must first go through DAString(string), since
        /// only interface pointers are accepted here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743922)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAString ConcatString(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAString s1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAString s2_1);
        
        /// <summary>
        /// Two doubles, in the order focalDist then nearClip. Both are positional and the same
        /// type, so a swap is not caught.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743923)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DACamera PerspectiveCamera(
                        [InAttribute()] double focalDist_0, 
                        [InAttribute()] double nearClip_1);

        /// <summary>
        /// DANumber counterpart of PerspectiveCamera, with the same parameter order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743924)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DACamera PerspectiveCameraAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber focalDist_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber nearClip_1);

        /// <summary>
        /// One double near-clip argument, returning DACamera.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743925)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DACamera ParallelCamera(
                        [InAttribute()] double nearClip_0);

        /// <summary>
        /// DANumber counterpart of ParallelCamera.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743926)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DACamera ParallelCameraAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber nearClip_0);

        /// <summary>
        /// Three DANumber channels in red, green, blue order, returning IDAColor.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743927)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAColor ColorRgbAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber red_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber green_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber blue_2);

        /// <summary>
        /// Three doubles in red, green, blue order. Compare ColorRgb255, which takes shorts, so the
        /// same colour needs different numbers for each.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743928)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAColor ColorRgb(
                        [InAttribute()] double red_0, 
                        [InAttribute()] double green_1, 
                        [InAttribute()] double blue_2);

        /// <summary>
        /// Channels are typed short, not byte, so values up to 32767 pass without a cast, while an
        /// int needs an explicit cast. In an unchecked context (short)70000 becomes 4464 (70000 -
        /// 65536). The managed side does not clamp to 255.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743929)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAColor ColorRgb255(
                        [InAttribute()] short red_0, 
                        [InAttribute()] short green_1, 
                        [InAttribute()] short blue_2);

        /// <summary>
        /// Three doubles in hue, saturation, luminance order, returning IDAColor.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743930)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAColor ColorHsl(
                        [InAttribute()] double hue_0, 
                        [InAttribute()] double saturation_1, 
                        [InAttribute()] double lum_2);

        /// <summary>
        /// DANumber counterpart of ColorHsl, with the same parameter order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743931)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAColor ColorHslAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber hue_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber saturation_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber lum_2);

        /// <summary>
        /// Turns a DABoolean into an IDAEvent, linking the comparison and logic results above to
        /// the event members below.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743950)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent Predicate(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABoolean b_0);

        /// <summary>
        /// Takes and returns IDAEvent. It is the event counterpart of Not, which works on
        /// DABoolean.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743951)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent NotEvent(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent event_0);

        /// <summary>
        /// Combines two IDAEvent objects. Both arguments are marshaled before the call, whatever
        /// their values.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743952)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent AndEvent(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent e1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent e2_1);

        /// <summary>
        /// Two IDAEvent inputs, one IDAEvent output, with the same signature as AndEvent and
        /// ThenEvent.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743953)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent OrEvent(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent e1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent e2_1);

        /// <summary>
        /// Same signature as AndEvent and OrEvent, but order matters: e1_0 is first and e2_1
        /// second.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743954)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent ThenEvent(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent e1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent e2_1);

        /// <summary>
        /// DANumber form of Timer, returning IDAEvent.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743961)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent TimerAnim([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber n_0);

        /// <summary>
        /// Takes a plain double and returns IDAEvent, without first wrapping the value in DANumber.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743962)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent Timer([InAttribute()] double n_0);

        /// <summary>
        /// Takes no arguments and returns a fresh IDAEvent. Compare TriggerEvent, which takes an
        /// IDAEvent plus a DABehavior.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743963)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent AppTriggeredEvent();

        /// <summary>
        /// Parameters are named obsolete1_0 to obsolete3_2 and typed BSTR, IDAEvent, BSTR. The two
        /// strings share a type, so their order is unchecked.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743964)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAEvent ScriptCallback(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string obsolete1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent obsolete2_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string obsolete3_2);

        /// <summary>
        /// Combines two IDAGeometry objects. The array forms below accept any number of inputs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743966)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry UnionGeometry(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAGeometry g1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAGeometry g2_1);

        /// <summary>
        /// Restricted count-and-reference form of UnionGeometryArray: imgs_0size is passed
        /// unchanged beside a by-reference IDAGeometry, despite the imgs name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743967)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry UnionGeometryArrayEx(
                        [InAttribute()] int imgs_0size, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref IDAGeometry imgs_0);

        /// <summary>
        /// VARIANT form: an array of geometries goes as a SAFEARRAY inside a VARIANT, so its length
        /// travels with it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743968)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry UnionGeometryArray(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object imgs_0);

        /// <summary>
        /// Takes one IDAColor and returns IDAImage. A colour from ColorRgb, ColorRgb255, ColorHsl
        /// or their Anim forms fits here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743971)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage SolidColorImage(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor col_0);

        /// <summary>
        /// Restricted form with two count/reference pairs: DAPoint2 points, then IDAColor colours.
        /// Each count is a separate int, and no managed code compares them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743972)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage GradientPolygonEx(
                        [InAttribute()] int points_0size, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0, 
                        [InAttribute()] int colors_1size, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref IDAColor colors_1);

        /// <summary>
        /// VARIANT form of GradientPolygonEx: points first, then colours, both typed object, so a
        /// swap compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743973)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage GradientPolygon(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object points_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object colors_1);

        /// <summary>
        /// Two IDAColor arguments, inner then outer, followed by a count/reference DAPoint2 pair
        /// and a double fall-off. It is restricted like the other Ex forms.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743974)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientPolygonEx(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, 
                        [InAttribute()] int points_2size, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_2, 
                        [InAttribute()] double fallOff_3);

        /// <summary>
        /// VARIANT form of RadialGradientPolygonEx. The point list rides in a VARIANT, while the
        /// fall-off stays a double.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743975)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientPolygon(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object points_2, 
                        [InAttribute()] double fallOff_3);

        /// <summary>
        /// Same as RadialGradientPolygonEx except that the fall-off is a DANumber rather than a
        /// double.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743976)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientPolygonAnimEx(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, 
                        [InAttribute()] int points_2size, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_2, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber fallOff_3);

        /// <summary>
        /// VARIANT point list with a DANumber fall-off, combining the Anim and non-Ex forms.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743977)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientPolygonAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object points_2, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber fallOff_3);

        /// <summary>
        /// Four IDAColor arguments, named for lower-left, upper-left, upper-right, lower-right in
        /// that order, all the same type and unchecked against each other.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743978)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage GradientSquare(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lowerLeft_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor upperLeft_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor upperRight_2, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lowerRight_3);

        /// <summary>
        /// Inner and outer colours followed by a double fall-off.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743979)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientSquare(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, 
                        [InAttribute()] double fallOff_2);

        /// <summary>
        /// DANumber fall-off version of RadialGradientSquare.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743980)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientSquareAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber fallOff_2);

        /// <summary>
        /// numEdges is a double, not an int, so a fractional value compiles. The managed side does
        /// not round it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743981)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientRegularPoly(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, 
                        [InAttribute()] double numEdges_2, 
                        [InAttribute()] double fallOff_3);

        /// <summary>
        /// DANumber version of RadialGradientRegularPoly, in which both numEdges and fallOff are
        /// DANumber.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743982)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientRegularPolyAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor inner_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor outer_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber numEdges_2, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber fallOff_3);

        /// <summary>
        /// Start and stop colours, then a double fall-off, returning IDAImage.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743983)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage GradientHorizontal(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor start_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor stop_1, 
                        [InAttribute()] double fallOff_2);

        /// <summary>
        /// DANumber fall-off version of GradientHorizontal.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743984)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage GradientHorizontalAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor start_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor stop_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber fallOff_2);

        /// <summary>
        /// Takes a line colour and a double spacing. The other hatch members share this shape and
        /// differ only in name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743985)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchHorizontal(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] double spacing_1);

        /// <summary>
        /// DANumber spacing version of HatchHorizontal.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743986)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchHorizontalAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Same IDAColor plus double signature as HatchHorizontal.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743987)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchVertical(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] double spacing_1);

        /// <summary>
        /// DANumber spacing version of HatchVertical.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743988)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchVerticalAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Same IDAColor plus double signature as the other hatch members.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743989)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchForwardDiagonal(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] double spacing_1);

        /// <summary>
        /// DANumber spacing version of HatchForwardDiagonal.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743990)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchForwardDiagonalAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Same IDAColor plus double signature. Only the name separates it from the
        /// forward-diagonal entry.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743991)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchBackwardDiagonal(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] double spacing_1);

        /// <summary>
        /// DANumber spacing version of HatchBackwardDiagonal.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743992)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchBackwardDiagonalAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Same IDAColor plus double signature as the other hatches.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743993)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchCross(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] double spacing_1);

        /// <summary>
        /// DANumber spacing version of HatchCross.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743994)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchCrossAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Same IDAColor plus double signature, the last of the constant-spacing hatches.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743995)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchDiagonalCross(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] double spacing_1);

        /// <summary>
        /// DANumber spacing version of HatchDiagonalCross.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743996)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage HatchDiagonalCrossAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor lineClr_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber spacing_1);

        /// <summary>
        /// Two IDAImage arguments named top_0 and bottom_1, in that order. Swapping them compiles
        /// because both share a type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743997)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage Overlay(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAImage top_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAImage bottom_1);
        
        /// <summary>
        /// Restricted count-and-reference form of OverlayArray over IDAImage, declared on one line
        /// with the same marshaling as the multi-line forms.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610743998)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage OverlayArrayEx([InAttribute()] int imgs_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref IDAImage imgs_0);

        /// <summary>
        /// VARIANT form of the image overlay. The array inside the VARIANT carries its own length,
        /// so no separate count is passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610743999)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage OverlayArray(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object imgs_0);

        /// <summary>
        /// Both arguments are DANumber: fullcone, then cutoff. Returns IDAGeometry.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry SpotLightAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber fullcone_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber cutoff_1);

        /// <summary>
        /// Mixed types: fullcone stays a DANumber while cutoff is a plain double. This is not
        /// simply a doubles-only twin of SpotLightAnim, so a DANumber is still needed for the first
        /// argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry SpotLight(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber fullcone_0, 
                        [InAttribute()] double cutoff_1);

        /// <summary>
        /// Combines two DAMatte objects. UnionMatte, IntersectMatte and DifferenceMatte share this
        /// signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744018)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMatte UnionMatte(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAMatte m1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAMatte m2_1);

        /// <summary>
        /// Two DAMatte inputs in m1_0, m2_1 order, returning DAMatte.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744019)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMatte IntersectMatte(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAMatte m1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAMatte m2_1);

        /// <summary>
        /// Two DAMatte inputs, in an order that is significant and unchecked, returning DAMatte.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744020)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMatte DifferenceMatte(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAMatte m1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAMatte m2_1);

        /// <summary>
        /// Builds a DAMatte from a single DAPath2, connecting the path members below to the matte
        /// members above.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744021)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMatte FillMatte(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 p_0);

        /// <summary>
        /// Takes a DAString and an IDAFontStyle. A plain string must first go through
        /// DAString(string), and a font style can come from Font or FontAnim.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744022)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMatte TextMatte(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAString str_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);

        /// <summary>
        /// Takes an IDAImage and a double depth, returning DAMontage.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMontage ImageMontage(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAImage im_0, 
                        [InAttribute()] double depth_1);

        /// <summary>
        /// DANumber depth version of ImageMontage.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744025)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMontage ImageMontageAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAImage im_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber depth_1);

        /// <summary>
        /// Combines two DAMontage objects. The array forms are UnionMontageArray and
        /// UnionMontageArrayEx.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744026)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMontage UnionMontage(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAMontage m1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAMontage m2_1);

        /// <summary>
        /// Joins two DAPath2 objects in p1_0 then p2_1 order, which is unchecked because both share
        /// a type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744027)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 Concat(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 p1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPath2 p2_1);

        /// <summary>
        /// Restricted count-and-reference form of ConcatArray over DAPath2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610744028)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 ConcatArrayEx([InAttribute()] int paths_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAPath2 paths_0);

        /// <summary>
        /// VARIANT form taking an array of paths, whose length rides inside the VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744029)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 ConcatArray(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object paths_0);

        /// <summary>
        /// Takes two DAPoint2 endpoints and returns DAPath2. Point2 and Point2Anim produce suitable
        /// points.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744030)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 Line(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 p1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 p2_1);

        /// <summary>
        /// Takes a single DAPoint2 and returns DAPath2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744031)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 Ray([InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 pt_0);

        /// <summary>
        /// Takes DAString and IDAFontStyle, returning DAPath2. StringPath takes a plain string
        /// instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744032)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 StringPathAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAString str_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);

        /// <summary>
        /// Same as StringPathAnim, except that the text is a managed string marshaled as a BSTR, so
        /// no DAString wrapper is needed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744033)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 StringPath(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string str_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);

        /// <summary>
        /// Restricted count-and-reference form of Polyline over DAPoint2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610744034)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 PolylineEx([InAttribute()] int points_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0);

        /// <summary>
        /// VARIANT form: an array of points as a SAFEARRAY inside a VARIANT.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744035)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 Polyline(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object points_0);

        /// <summary>
        /// Restricted form with two count/reference pairs, DAPoint2 points then DANumber codes. The
        /// two counts are independent ints.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610744036)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 PolydrawPathEx([InAttribute()] int points_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0, [InAttribute()] int codes_1size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber codes_1);

        /// <summary>
        /// VARIANT form of PolydrawPathEx: points first, codes second, both typed object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744037)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 PolydrawPath(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object points_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object codes_1);

        /// <summary>
        /// Four doubles: start angle, end angle, arc width, arc height. All four share a type, so
        /// positions must be kept by hand.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744038)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 ArcRadians(
                        [InAttribute()] double startAngle_0, 
                        [InAttribute()] double endAngle_1, 
                        [InAttribute()] double arcWidth_2, 
                        [InAttribute()] double arcHeight_3);

        /// <summary>
        /// DANumber version of ArcRadians, with the same four positions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744039)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 ArcRadiansAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber startAngle_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber endAngle_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber arcWidth_2, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber arcHeight_3);

        /// <summary>
        /// Same four-double signature as ArcRadians. Only the name tells them apart, so a mix-up
        /// still compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744040)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 ArcDegrees(
                        [InAttribute()] double startAngle_0, 
                        [InAttribute()] double endAngle_1, 
                        [InAttribute()] double arcWidth_2, 
                        [InAttribute()] double arcHeight_3);

        /// <summary>
        /// Four doubles in the same order as ArcRadians, returning DAPath2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744041)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 PieRadians(
                        [InAttribute()] double startAngle_0, 
                        [InAttribute()] double endAngle_1, 
                        [InAttribute()] double arcWidth_2, 
                        [InAttribute()] double arcHeight_3);

        /// <summary>
        /// DANumber version of PieRadians.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744042)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 PieRadiansAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber startAngle_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber endAngle_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber arcWidth_2, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber arcHeight_3);

        /// <summary>
        /// Same four-double signature as PieRadians. The names alone separate the two entries.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744043)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 PieDegrees(
                        [InAttribute()] double startAngle_0, 
                        [InAttribute()] double endAngle_1, 
                        [InAttribute()] double arcWidth_2, 
                        [InAttribute()] double arcHeight_3);

        /// <summary>
        /// Width then height as doubles, returning DAPath2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744044)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 Oval(
                        [InAttribute()] double width_0, 
                        [InAttribute()] double height_1);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744045)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 OvalAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber width_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber height_1);

        /// <summary>
        /// Width then height as doubles. It shares Oval's signature, so only the name differs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744046)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 Rect(
                        [InAttribute()] double width_0, 
                        [InAttribute()] double height_1);

        /// <summary>
        /// DANumber version of Rect.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744047)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 RectAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber width_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber height_1);

        /// <summary>
        /// Four doubles: width, height, corner-arc width, corner-arc height. The first two match
        /// Rect.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744048)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 RoundRect(
                        [InAttribute()] double width_0, 
                        [InAttribute()] double height_1, 
                        [InAttribute()] double cornerArcWidth_2, 
                        [InAttribute()] double cornerArcHeight_3);

        /// <summary>
        /// DANumber version of RoundRect, with the same four positions.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744049)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 RoundRectAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber width_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber height_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber cornerArcWidth_2, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber cornerArcHeight_3);

        /// <summary>
        /// Restricted form with two count/reference pairs: DAPoint2 points then DANumber knots,
        /// declared on one line.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610744050)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 CubicBSplinePathEx([InAttribute()] int points_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAPoint2 points_0, [InAttribute()] int knots_1size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber knots_1);

        /// <summary>
        /// VARIANT form of CubicBSplinePathEx: points first, knots second, both typed object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744051)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 CubicBSplinePath(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object points_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object knots_1);

        /// <summary>
        /// Parameters are named obsolete1_0 and obsolete2_1 but typed DAString and IDAFontStyle,
        /// the same as StringPathAnim, which it also matches in return type.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744052)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPath2 TextPath(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAString obsolete1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAFontStyle obsolete2_1);

        /// <summary>
        /// Restricted count-and-reference form of MixArray over DASound.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610744054)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DASound MixArrayEx([InAttribute()] int snds_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DASound snds_0);

        /// <summary>
        /// VARIANT form that takes an array of sounds, where Mix takes exactly two.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744055)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DASound MixArray(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object snds_0);

        /// <summary>
        /// Takes DAString, DANumber size and IDAColor, returning IDAFontStyle. Font is the plain
        /// string and double version.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744058)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAFontStyle FontAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAString str_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber size_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor col_2);

        /// <summary>
        /// Plain version of FontAnim: the string is marshaled as a BSTR and the size as a double,
        /// while the colour stays an IDAColor.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744059)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAFontStyle Font(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string str_0, 
                        [InAttribute()] double size_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAColor col_2);
        
        /// <summary>
        /// Takes DAString and IDAFontStyle, returning IDAImage rather than the DAPath2 that
        /// StringPathAnim returns.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744060)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage StringImageAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAString str_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);
        
        /// <summary>
        /// BSTR version of StringImageAnim.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744061)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage StringImage(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string str_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAFontStyle fs_1);

        /// <summary>
        /// Parameters are named obsoleted1_0 and obsoleted2_1 and typed DAString and IDAFontStyle,
        /// matching StringImageAnim's signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744062)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage TextImageAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAString obsoleted1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAFontStyle obsoleted2_1);

        /// <summary>
        /// Typed BSTR and IDAFontStyle, matching StringImage's signature.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744063)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage TextImage(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string obsoleted1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAFontStyle obsoleted2_1);

        /// <summary>
        /// Two DANumber components, x then y, returning DAVector2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744068)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 Vector2Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber x_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber y_1);

        /// <summary>
        /// Constant version of Vector2Anim: two doubles, x then y.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744069)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 Vector2(
                        [InAttribute()] double x_0, 
                        [InAttribute()] double y_1);

        /// <summary>
        /// Same parameter list as Vector2Anim but returns DAPoint2. The result type is what
        /// separates a point from a vector in these signatures.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744070)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint2 Point2Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber x_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber y_1);

        /// <summary>
        /// Two doubles, x then y, returning DAPoint2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744071)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint2 Point2(
                        [InAttribute()] double x_0, 
                        [InAttribute()] double y_1);

        /// <summary>
        /// DANumber theta then radius, returning DAVector2. Note the angle comes first, unlike x/y
        /// order, which is easy to confuse.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744072)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 Vector2PolarAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber theta_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber radius_1);

        /// <summary>
        /// Double theta then radius. The same two doubles passed to Vector2 would be read as x and
        /// y instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744073)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 Vector2Polar(
                        [InAttribute()] double theta_0, 
                        [InAttribute()] double radius_1);

        /// <summary>
        /// Same signature as Vector2Polar. Only the name separates the two, so a mix-up compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744074)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 Vector2PolarDegrees(
                        [InAttribute()] double theta_0, 
                        [InAttribute()] double radius_1);

        /// <summary>
        /// DANumber theta then radius, returning DAPoint2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744075)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint2 Point2PolarAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber theta_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber radius_1);

        /// <summary>
        /// Double theta then radius, returning DAPoint2. There is no separate point-in-degrees
        /// member.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744076)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint2 Point2Polar(
                        [InAttribute()] double theta_0, 
                        [InAttribute()] double radius_1);

        /// <summary>
        /// Two DAVector2 inputs and a DANumber result, so the product stays an interface object
        /// rather than a double.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744077)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber DotVector2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 u_1);

        /// <summary>
        /// DAVector2 in and out, separate from Neg, which only takes DANumber.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744078)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 NegVector2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v_0);

        /// <summary>
        /// Two DAVector2 inputs, in an order that is significant and unchecked.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744079)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 SubVector2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v2_1);

        /// <summary>
        /// Two DAVector2 inputs, one DAVector2 result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744080)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 AddVector2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v2_1);

        /// <summary>
        /// Point plus vector gives a point: DAPoint2 first, DAVector2 second, and the distinct
        /// types catch a swap.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744081)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint2 AddPoint2Vector(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 p_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v_1);

        /// <summary>
        /// Same types as AddPoint2Vector, returning DAPoint2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744082)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint2 SubPoint2Vector(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 p_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 v_1);

        /// <summary>
        /// Point minus point gives a vector: two DAPoint2 inputs, a DAVector2 result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744083)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector2 SubPoint2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 p1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 p2_1);

        /// <summary>
        /// Two DAPoint2 inputs and a DANumber result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744084)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber DistancePoint2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 p_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 q_1);

        /// <summary>
        /// Same signature as DistancePoint2, so only the name separates them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744085)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber DistanceSquaredPoint2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 p_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 q_1);

        /// <summary>
        /// Three DANumber components, x, y, z, returning DAVector3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744091)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 Vector3Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber x_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber y_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber z_2);

        /// <summary>
        /// Three doubles, x, y, z, returning DAVector3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744092)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 Vector3(
                        [InAttribute()] double x_0, 
                        [InAttribute()] double y_1, 
                        [InAttribute()] double z_2);

        /// <summary>
        /// Same parameter list as Vector3Anim but returns DAPoint3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744093)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint3 Point3Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber x_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber y_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber z_2);

        /// <summary>
        /// Three doubles, x, y, z, returning DAPoint3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744094)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint3 Point3(
                        [InAttribute()] double x_0, 
                        [InAttribute()] double y_1, 
                        [InAttribute()] double z_2);

        /// <summary>
        /// DANumber inputs in xyAngle, yzAngle, radius order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744095)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 Vector3SphericalAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber xyAngle_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber yzAngle_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber radius_2);

        /// <summary>
        /// Double form of Vector3SphericalAnim, with the same xyAngle, yzAngle, radius order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744096)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 Vector3Spherical(
                        [InAttribute()] double xyAngle_0, 
                        [InAttribute()] double yzAngle_1, 
                        [InAttribute()] double radius_2);

        /// <summary>
        /// Point form that orders its angles zxAngle then xyAngle, unlike the vector form's xyAngle
        /// then yzAngle, so the same arguments are not interchangeable between them.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744097)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint3 Point3SphericalAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber zxAngle_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber xyAngle_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber radius_2);

        /// <summary>
        /// Double form of Point3SphericalAnim, with the zxAngle, xyAngle, radius order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744098)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint3 Point3Spherical(
                        [InAttribute()] double zxAngle_0, 
                        [InAttribute()] double xyAngle_1, 
                        [InAttribute()] double radius_2);

        /// <summary>
        /// Two DAVector3 inputs and a DANumber result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744099)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber DotVector3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 u_1);

        /// <summary>
        /// Two DAVector3 inputs and a DAVector3 result. Operand order is unchecked because the
        /// types match.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 CrossVector3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 u_1);

        /// <summary>
        /// DAVector3 in and out.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744101)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 NegVector3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v_0);

        /// <summary>
        /// Two DAVector3 inputs, in a significant order, one DAVector3 result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744102)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 SubVector3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v2_1);

        /// <summary>
        /// Two DAVector3 inputs, one DAVector3 result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744103)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 AddVector3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v2_1);

        /// <summary>
        /// DAPoint3 then DAVector3, returning DAPoint3, with distinct types that catch a swap.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint3 AddPoint3Vector(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v_1);

        /// <summary>
        /// Same types as AddPoint3Vector, returning DAPoint3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744105)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAPoint3 SubPoint3Vector(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 v_1);

        /// <summary>
        /// Two DAPoint3 inputs and a DAVector3 result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744106)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAVector3 SubPoint3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 p1_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 p2_1);

        /// <summary>
        /// Two DAPoint3 inputs and a DANumber result.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744107)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber DistancePoint3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 q_1);

        /// <summary>
        /// Same signature as DistancePoint3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744108)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber DistanceSquaredPoint3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 p_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 q_1);

        /// <summary>
        /// Three DANumber offsets, tx, ty, tz, returning DATransform3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744110)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Translate3Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber tx_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber ty_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber tz_2);

        /// <summary>
        /// Three doubles, tx, ty, tz, returning DATransform3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744111)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Translate3(
                        [InAttribute()] double tx_0, 
                        [InAttribute()] double ty_1, 
                        [InAttribute()] double tz_2);

        /// <summary>
        /// Identical parameter list to Translate3. Only the name and DispId separate the two
        /// entries, so choosing the wrong one compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744112)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Translate3Rate(
                        [InAttribute()] double tx_0, 
                        [InAttribute()] double ty_1, 
                        [InAttribute()] double tz_2);

        /// <summary>
        /// Takes one DAVector3 and returns DATransform3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744113)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Translate3Vector(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 delta_0);

        /// <summary>
        /// Takes one DAPoint3, named new_origin_0, and returns DATransform3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744114)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Translate3Point(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 new_origin_0);

        /// <summary>
        /// Three DANumber factors, x, y, z.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744115)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Scale3Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber x_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber y_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber z_2);

        /// <summary>
        /// Three double factors, x, y, z.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744116)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Scale3(
                        [InAttribute()] double x_0, 
                        [InAttribute()] double y_1, 
                        [InAttribute()] double z_2);

        /// <summary>
        /// Same signature as Scale3, reached through a different name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744117)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Scale3Rate(
                        [InAttribute()] double x_0, 
                        [InAttribute()] double y_1, 
                        [InAttribute()] double z_2);

        /// <summary>
        /// Takes a single DAVector3 named scale_vec_0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744118)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Scale3Vector(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 scale_vec_0);

        /// <summary>
        /// Takes one DANumber applied to all axes, as the uniform name and single parameter
        /// suggest.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744119)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Scale3UniformAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber uniform_scale_0);

        /// <summary>
        /// Takes one double, uniform_scale_0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744120)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Scale3Uniform(
                        [InAttribute()] double uniform_scale_0);

        /// <summary>
        /// Same single-double signature as Scale3Uniform.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744121)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Scale3UniformRate(
                        [InAttribute()] double uniform_scale_0);

        /// <summary>
        /// DAVector3 axis, then DANumber angle.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744122)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Rotate3Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber angle_1);

        /// <summary>
        /// DAVector3 axis, then double angle.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744123)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Rotate3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, 
                        [InAttribute()] double angle_1);

        /// <summary>
        /// Same axis plus double signature as Rotate3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744124)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Rotate3Rate(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, 
                        [InAttribute()] double angle_1);

        /// <summary>
        /// Same axis plus double signature as Rotate3. Only the name tells them apart.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744125)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Rotate3Degrees(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, 
                        [InAttribute()] double angle_1);

        /// <summary>
        /// Same axis plus double signature, the fourth member sharing it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744126)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Rotate3RateDegrees(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 axis_0, 
                        [InAttribute()] double angle_1);

        /// <summary>
        /// Two DANumber arguments, a_0 then b_1, returning DATransform3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744127)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 XShear3Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber b_1);

        /// <summary>
        /// Two doubles, a_0 then b_1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744128)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 XShear3(
                        [InAttribute()] double a_0, 
                        [InAttribute()] double b_1);

        /// <summary>
        /// Same signature as XShear3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744129)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 XShear3Rate(
                        [InAttribute()] double a_0, 
                        [InAttribute()] double b_1);

        /// <summary>
        /// Two DANumber arguments named c_0 and d_1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744130)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 YShear3Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber c_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber d_1);

        /// <summary>
        /// Two doubles, c_0 then d_1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744131)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 YShear3(
                        [InAttribute()] double c_0, 
                        [InAttribute()] double d_1);

        /// <summary>
        /// Same signature as YShear3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744132)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 YShear3Rate(
                        [InAttribute()] double c_0, 
                        [InAttribute()] double d_1);

        /// <summary>
        /// Two DANumber arguments named e_0 and f_1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744133)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 ZShear3Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber e_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber f_1);

        /// <summary>
        /// Two doubles, e_0 then f_1.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744134)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 ZShear3(
                        [InAttribute()] double e_0, 
                        [InAttribute()] double f_1);

        /// <summary>
        /// Same signature as ZShear3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744135)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 ZShear3Rate(
                        [InAttribute()] double e_0, 
                        [InAttribute()] double f_1);

        /// <summary>
        /// Restricted count-and-reference form over DANumber. The name indicates matrix entries,
        /// but no managed check ties the count to any size.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610744136)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Transform4x4AnimEx([InAttribute()] int m_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber m_0);

        /// <summary>
        /// VARIANT form of Transform4x4AnimEx. The array inside the VARIANT carries its own length.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744137)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Transform4x4Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object m_0);

        /// <summary>
        /// Two DATransform3 inputs, a_0 then b_1. Order matters and is unchecked.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744138)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Compose3(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DATransform3 a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DATransform3 b_1);

        /// <summary>
        /// Restricted count-and-reference form over DATransform3.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610744139)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Compose3ArrayEx([InAttribute()] int xfs_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DATransform3 xfs_0);

        /// <summary>
        /// VARIANT form taking an array of DATransform3 objects.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744140)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 Compose3Array(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object xfs_0);

        /// <summary>
        /// Parameter order is to_0, from_1, up_2. The to point comes before the from point despite
        /// the member name, and both are DAPoint3, so a swap compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744141)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform3 LookAtFrom(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 to_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint3 from_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector3 up_2);

        /// <summary>
        /// Two DANumber offsets, tx then ty, returning DATransform2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744143)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Translate2Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber tx_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber ty_1);

        /// <summary>
        /// Two doubles, tx then ty.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744144)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Translate2(
                        [InAttribute()] double tx_0, 
                        [InAttribute()] double ty_1);

        /// <summary>
        /// Same signature as Translate2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744145)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Translate2Rate(
                        [InAttribute()] double tx_0, 
                        [InAttribute()] double ty_1);

        /// <summary>
        /// Takes one DAVector2 named delta_0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744146)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Translate2Vector(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 delta_0);

        /// <summary>
        /// Takes one DAPoint2 named pos_0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744147)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Translate2Point(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAPoint2 pos_0);

        /// <summary>
        /// Two DANumber factors, x then y.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744148)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Scale2Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber x_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber y_1);

        /// <summary>
        /// Two double factors, x then y.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744149)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Scale2(
                        [InAttribute()] double x_0, 
                        [InAttribute()] double y_1);

        /// <summary>
        /// Same signature as Scale2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744150)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Scale2Rate(
                        [InAttribute()] double x_0, 
                        [InAttribute()] double y_1);

        /// <summary>
        /// Takes a DAVector2 under the parameter name obsoleteMethod_0, the same type Scale2Vector
        /// takes.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744151)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Scale2Vector2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 obsoleteMethod_0);

        /// <summary>
        /// Takes a DAVector2 named scale_vec_0, with the same signature as Scale2Vector2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744152)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Scale2Vector(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DAVector2 scale_vec_0);

        /// <summary>
        /// One DANumber for the uniform scale.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744153)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Scale2UniformAnim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber uniform_scale_0);

        /// <summary>
        /// One double for the uniform scale.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744154)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Scale2Uniform(
                        [InAttribute()] double uniform_scale_0);

        /// <summary>
        /// Same single-double signature as Scale2Uniform.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744155)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Scale2UniformRate(
                        [InAttribute()] double uniform_scale_0);

        /// <summary>
        /// One DANumber angle.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744156)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Rotate2Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber angle_0);

        /// <summary>
        /// One double angle.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744157)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Rotate2(
                        [InAttribute()] double angle_0);

        /// <summary>
        /// Same single-double signature as Rotate2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744158)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Rotate2Rate(
                        [InAttribute()] double angle_0);

        /// <summary>
        /// Same single-double signature as Rotate2, separated only by name.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744159)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Rotate2Degrees(
                        [InAttribute()] double angle_0);

        /// <summary>
        /// Same single-double signature, shared with Rotate2, Rotate2Rate and Rotate2Degrees.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744160)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Rotate2RateDegrees(
                        [InAttribute()] double angle_0);

        /// <summary>
        /// One DANumber argument named arg_0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744161)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 XShear2Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber arg_0);

        /// <summary>
        /// One double argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744162)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 XShear2(
                        [InAttribute()] double arg_0);

        /// <summary>
        /// Same signature as XShear2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744163)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 XShear2Rate(
                        [InAttribute()] double arg_0);

        /// <summary>
        /// One DANumber argument.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744164)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 YShear2Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber arg_0);

        /// <summary>
        /// One double argument. XShear2 shares this shape.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744165)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 YShear2(
                        [InAttribute()] double arg_0);

        /// <summary>
        /// Same signature as YShear2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744166)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 YShear2Rate(
                        [InAttribute()] double arg_0);

        /// <summary>
        /// Restricted count-and-reference form over DANumber, declared on one line like
        /// Transform4x4AnimEx.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610744167)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Transform3x2AnimEx([InAttribute()] int m_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber m_0);

        /// <summary>
        /// VARIANT form of Transform3x2AnimEx.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744168)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Transform3x2Anim(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object m_0);

        /// <summary>
        /// Two DATransform2 inputs in a significant, unchecked order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744169)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Compose2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DATransform2 a_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DATransform2 b_1);

        /// <summary>
        /// Restricted count-and-reference form over DATransform2.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610744170)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Compose2ArrayEx([InAttribute()] int xfs_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DATransform2 xfs_0);

        /// <summary>
        /// VARIANT form taking an array of DATransform2 objects.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744171)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATransform2 Compose2Array(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object xfs_0);
        
        /// <summary>
        /// Takes a VARIANT named obsolete1 and returns DATuple. Inside this class the simple name
        /// Tuple in an expression refers to this method, so System.Tuple must be written in full
        /// here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744172)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DATuple Tuple([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object obsolete1);

        /// <summary>
        /// Takes a VARIANT named obsolete1 and returns IDAArray. With `using System`, the simple
        /// name Array in an expression inside this class binds to this method rather than
        /// System.Array, so code added here must write System.Array.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610744173)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAArray Array([InAttribute()] [MarshalAs(UnmanagedType.Struct)] object obsolete1);
        
        /// <summary>
        /// The visual goes as IUnknown, so any COM object compiles. Returns IDAGeometry, like
        /// ImportGeometry, without a URL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809344)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry ImportDirect3DRMVisual(
                        [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object visual);

        /// <summary>
        /// Restricted form: the transform goes as IUnknown, then an int count and a by-reference
        /// DABehavior, then a DANumber evaluator. The count is not compared with anything on the
        /// managed side.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610809345)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDADXTransformResult ApplyDXTransformEx(
                        [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object theXf, 
                        [InAttribute()] int numInputs, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DABehavior inputs, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DANumber evaluator);

        /// <summary>
        /// All three arguments are typed object and go as VARIANTs, including the evaluator, which
        /// the Ex form types as DANumber. Because all three are object, any argument order
        /// compiles.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809346)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDADXTransformResult ApplyDXTransform(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object varXf, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object inputs, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object evaluator);

        /// <summary>
        /// Takes an initial double and returns a DANumber. ModifiableBehavior, by contrast, starts
        /// from an existing behaviour.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809347)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DANumber ModifiableNumber([InAttribute()] double initVal);
        
        /// <summary>
        /// Takes an initial string, sent as a BSTR, and returns a DAString.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809348)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAString ModifiableString([InAttribute()] [MarshalAs(UnmanagedType.BStr)] string initVal);

        /// <summary>
        /// Restricted form like DAArrayEx, plus a trailing uint dwFlags. A negative int needs an
        /// explicit cast: unchecked((uint)-1) is 4294967295.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610809349)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAArray DAArrayEx2([InAttribute()] int s, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DABehavior pBvrs, [InAttribute()] uint dwFlags);

        /// <summary>
        /// VARIANT array plus a uint dwFlags, the flag-taking version of DAArray.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809350)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAArray DAArray2(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object bvrs, 
                        [InAttribute()] uint dwFlags);
        
        /// <summary>
        /// Takes a URL plus fifteen positional numbers: an int wrapType, three origin doubles,
        /// three z-axis doubles, three y-axis doubles, two texture-origin and two texture-scale
        /// doubles, then a uint Flags. The thirteen doubles share a type, so any reordering
        /// compiles. Named arguments such as `zAxisY:` guard against this.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809351)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry ImportGeometryWrapped(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url, 
                        [InAttribute()] int wrapType, 
                        [InAttribute()] double originX, 
                        [InAttribute()] double originY, 
                        [InAttribute()] double originZ, 
                        [InAttribute()] double zAxisX, 
                        [InAttribute()] double zAxisY, 
                        [InAttribute()] double zAxisZ, 
                        [InAttribute()] double yAxisX, 
                        [InAttribute()] double yAxisY, 
                        [InAttribute()] double yAxisZ, 
                        [InAttribute()] double texOriginX, 
                        [InAttribute()] double texOriginY, 
                        [InAttribute()] double texScaleX, 
                        [InAttribute()] double texScaleY, 
                        [InAttribute()] uint Flags);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809352)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportGeometryWrappedAsync(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url, 
                        [InAttribute()] int wrapType, 
                        [InAttribute()] double originX, 
                        [InAttribute()] double originY, 
                        [InAttribute()] double originZ, 
                        [InAttribute()] double zAxisX, 
                        [InAttribute()] double zAxisY, 
                        [InAttribute()] double zAxisZ, 
                        [InAttribute()] double yAxisX, 
                        [InAttribute()] double yAxisY, 
                        [InAttribute()] double yAxisZ, 
                        [InAttribute()] double texOriginX, 
                        [InAttribute()] double texOriginY, 
                        [InAttribute()] double texScaleX, 
                        [InAttribute()] double texScaleY, 
                        [InAttribute()] uint Flags, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAGeometry pGeoStandIn);
        
        /// <summary>
        /// Same numeric tail as ImportGeometryWrapped, but the source is a COM object sent as
        /// IUnknown rather than a URL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809353)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry ImportDirect3DRMVisualWrapped(
                        [InAttribute()] [MarshalAs(UnmanagedType.IUnknown)] object visual, 
                        [InAttribute()] int wrapType, 
                        [InAttribute()] double originX, 
                        [InAttribute()] double originY, 
                        [InAttribute()] double originZ, 
                        [InAttribute()] double zAxisX, 
                        [InAttribute()] double zAxisY, 
                        [InAttribute()] double zAxisZ, 
                        [InAttribute()] double yAxisX, 
                        [InAttribute()] double yAxisY, 
                        [InAttribute()] double yAxisZ, 
                        [InAttribute()] double texOriginX, 
                        [InAttribute()] double texOriginY, 
                        [InAttribute()] double texScaleX, 
                        [InAttribute()] double texScaleY, 
                        [InAttribute()] uint Flags);

        /// <summary>
        /// Shares its first two parameters with UntilNotify, but the third is a BSTR named
        /// scriptlet_2 instead of an IDAUntilNotifier.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809354)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior UntilNotifyScript(
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] DABehavior b0_0, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] IDAEvent event_1, 
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string scriptlet_2);
        
        /// <summary>
        /// Restricted count-and-reference form over DAMontage.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610809356)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMontage UnionMontageArrayEx([InAttribute()] int mtgs_0size, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DAMontage mtgs_0);

        /// <summary>
        /// VARIANT form taking an array of DAMontage objects.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610809357)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAMontage UnionMontageArray(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object mtgs_0);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610874880)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportSoundStream(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url);

        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610874881)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DAImportationResult ImportMovieStream(
                        [InAttribute()] [MarshalAs(UnmanagedType.BStr)] string url);

        /// <summary>
        /// Restricted count-and-reference form over DABehavior. The count is named sz here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610874882)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior SequenceArrayEx([InAttribute()] int sz, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DABehavior bvrs_0);

        /// <summary>
        /// VARIANT form of Sequence that takes any number of behaviours where Sequence takes two.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610874883)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DABehavior SequenceArray(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object bvrs_0);
        
        /// <summary>
        /// An int triangle count plus four VARIANT arrays: positions, normals, UVs, indices. All
        /// four arrays are typed object, so their order is unchecked at compile time.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610874885)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry TriMesh(
                        [InAttribute()] int nTriangles, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object positions, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object normals, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object UVs, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object indices);

        /// <summary>
        /// Restricted form taking an int triangle count and four count/reference pairs. Positions,
        /// normals and UVs are by-reference floats, and indices a by-reference int. These
        /// primitives need no MarshalAs, and each count is independent of the others.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610874886)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAGeometry TriMeshEx(
                        [InAttribute()] int nTriangles, 
                        [InAttribute()] int nPositions, 
                        [InAttribute()] ref float positions, 
                        [InAttribute()] int nNormals, 
                        [InAttribute()] ref float normals, 
                        [InAttribute()] int nUVs, 
                        [InAttribute()] ref float UVs, 
                        [InAttribute()] int nIndices, 
                        [InAttribute()] ref int indices);

        /// <summary>
        /// Two VARIANT arrays, offsets then colours, returning IDAImage.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610874887)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientMulticolor(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object offsets, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object colors);

        /// <summary>
        /// Restricted form with a count and a by-reference DANumber for offsets, then a count and a
        /// by-reference IDAColor for colours. The two counts are not compared here.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610874888)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage RadialGradientMulticolorEx(
                        [InAttribute()] int nOffsets, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber offsets, 
                        [InAttribute()] int nColors, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref IDAColor colors);

        /// <summary>
        /// Same VARIANT offsets and colours shape as RadialGradientMulticolor, under a different
        /// name and DispId.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(1610874889)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage LinearGradientMulticolor(
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object offsets, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Struct)] object colors);

        /// <summary>
        /// Restricted count-and-reference counterpart of LinearGradientMulticolor, with the same
        /// two pairs as RadialGradientMulticolorEx.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(TypeLibFuncFlags.FRestricted)]
        [DispIdAttribute(1610874890)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDAImage LinearGradientMulticolorEx(
                        [InAttribute()] int nOffsets, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref DANumber offsets, 
                        [InAttribute()] int nColors, 
                        [InAttribute()] [MarshalAs(UnmanagedType.Interface)] ref IDAColor colors);
    }
}
