/*
 * Declares managed views of DirectAnimation COM types so .NET code can receive dispatch events and
 * pass native structures and option values. The two event interfaces are IDispatch sinks. The COM
 * side calls them through IDispatch using the DispId on each method, so those numbers, not member
 * order or names, decide which method runs. The delegate types mirror the event parameter lists
 * for handlers that forward those calls. The structs reproduce native memory layouts, and the
 * enums carry the native integer values unchanged.
 */
namespace DirectAnimation
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Events arrive by DispId through IDispatch, so changing a DispId sends that event to a
    /// different method or to none.
    /// </summary>
    [ComImport, Guid("89131312-7806-11D2-8BEE-00C04FC2F51D"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDAViewEvents
    {
        [DispId(0x2001), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void Start();
        [DispId(0x2002), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void Stop();
        [DispId(0x2003), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void OnMouseMove([In] double when, [In] int xPos, [In] int yPos, [In] int modifiers);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(0x2004)]
        void OnMouseButton([In] double when, [In] int xPos, [In] int yPos, [In] int button, [In] bool bPressed, [In] int modifiers);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), PreserveSig, DispId(0x2005)]
        void OnKey([In] double when, [In] int key, [In] bool bPressed, [In] int modifiers);
        [DispId(0x2006), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void OnFocus([In] bool bHasFocus);
        [DispId(0x2007), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void Pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2008), PreserveSig]
        void Resume();
        /// <summary>
        /// HResult is a plain int, so failure codes with the high bit set read as negative:
        /// 0x80004005 arrives as -2147467259. ErrorString is marshalled as a BSTR.
        /// </summary>
        [PreserveSig, DispId(0x2009), MethodImpl(MethodImplOptions.InternalCall)]
        void Error([In] int HResult, [In, MarshalAs(UnmanagedType.BStr)] string ErrorString);
    }

    /// <summary>
    /// These handler types share the parameter lists of the matching event methods, so a forwarder
    /// can pass arguments through unchanged. ComVisible(false) keeps them out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDAViewEvents_OnFocusEventHandler([In] bool bHasFocus);

    [ComVisible(false)]
    public delegate void _IDAViewEvents_OnKeyEventHandler([In] double when, [In] int key, [In] bool bPressed, [In] int modifiers);

    [ComVisible(false)]
    public delegate void _IDAViewEvents_OnMouseButtonEventHandler([In] double when, [In] int xPos, [In] int yPos, [In] int button, [In] bool bPressed, [In] int modifiers);

    [ComVisible(false)]
    public delegate void _IDAViewEvents_OnMouseMoveEventHandler([In] double when, [In] int xPos, [In] int yPos, [In] int modifiers);

    [ComVisible(false)]
    public delegate void _IDAViewEvents_PauseEventHandler();

    [ComVisible(false)]
    public delegate void _IDAViewEvents_ResumeEventHandler();

    [ComVisible(false)]
    public delegate void _IDAViewEvents_StartEventHandler();

    [ComVisible(false)]
    public delegate void _IDAViewEvents_StopEventHandler();

    /// <summary>
    /// A second sink with its own DispId range, starting at 0x1001. Its mouse methods take button
    /// and key flags first and coordinates last, the reverse of the _IDAViewEvents order.
    /// </summary>
    [ComImport, Guid("3584F274-61EA-11D2-8BD9-00C04FC2F51D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDAViewerControlEvents
    {
        [PreserveSig, DispId(0x1001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Start();
        [PreserveSig, DispId(0x1002), MethodImpl(MethodImplOptions.InternalCall)]
        void MouseUp([In] int button, [In] int KeyFlags, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0x1003)]
        void MouseDown([In] int button, [In] int KeyFlags, [In] int X, [In] int Y);
        [PreserveSig, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1004)]
        void MouseMove([In] int button, [In] int KeyFlags, [In] int X, [In] int Y);
        [DispId(0x1005), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void Click();
        [DispId(0x1006), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void KeyPress([In] int KeyAscii);
        [PreserveSig, DispId(0x1007), MethodImpl(MethodImplOptions.InternalCall)]
        void KeyUp([In] int KeyCode, [In] int KeyData);
        [DispId(0x1008), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void KeyDown([In] int KeyCode, [In] int KeyData);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1009), PreserveSig]
        void Error([In] int HResult, [In, MarshalAs(UnmanagedType.BStr)] string ErrorString);
        [DispId(0x100a), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [DispId(0x100b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(0x100c)]
        void Resume();
    }

    /// <summary>
    /// Parameterless, matching Click; the delegates below follow the control sink's argument order
    /// rather than the view sink's.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_KeyDownEventHandler([In] int KeyCode, [In] int KeyData);

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_KeyPressEventHandler([In] int KeyAscii);

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_KeyUpEventHandler([In] int KeyCode, [In] int KeyData);

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_MouseDownEventHandler([In] int button, [In] int KeyFlags, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_MouseMoveEventHandler([In] int button, [In] int KeyFlags, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_MouseUpEventHandler([In] int button, [In] int KeyFlags, [In] int X, [In] int Y);

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_PauseEventHandler();

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_ResumeEventHandler();

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_StartEventHandler();

    [ComVisible(false)]
    public delegate void _IDAViewerControlEvents_StopEventHandler();

    /// <summary>
    /// Pack=8 with a single 64-bit field gives an 8-byte, 8-aligned struct matching the native
    /// size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _LARGE_INTEGER
    {
        public long QuadPart;
    }

    /// <summary>
    /// With Pack=4, fContext sits at offset 0 and the 4-byte union u at offset 4, for 8 bytes in
    /// total.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct _RemotableHandle
    {
        public int fContext;
        public __MIDL_IWinTypes_0009 u;
    }

    /// <summary>
    /// Same layout as _LARGE_INTEGER; the two differ only in how values above 2^63-1 read.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _ULARGE_INTEGER
    {
        public ulong QuadPart;
    }

    /// <summary>
    /// Both fields sit at offset 0 and share the same four bytes, so writing hInproc = 5 and then
    /// reading hRemote gives 5.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009
    {
        [FieldOffset(0)]
        public int hInproc;
        [FieldOffset(0)]
        public int hRemote;
    }

    /// <summary>
    /// The values are distinct bits and can be ORed together: DAContinueTimeline | DASwitchNextTick
    /// is 5.
    /// </summary>
    public enum __MIDL___MIDL_itf_danim_0139_0001
    {
        DAContinueTimeline = 1,
        DASwitchFinal = 2,
        DASwitchNextTick = 4
    }

    /// <summary>
    /// Each option has separate ON and OFF bits, all distinct, so settings combine with OR. For
    /// example, DAQUAL_AA_TEXT_ON | DAQUAL_AA_LINES_ON is 1 | 4 = 5.
    /// </summary>
    public enum __MIDL___MIDL_itf_danim_0140_0001
    {
        DAQUAL_AA_CLIP_OFF = 0x80,
        DAQUAL_AA_CLIP_ON = 0x40,
        DAQUAL_AA_LINES_OFF = 8,
        DAQUAL_AA_LINES_ON = 4,
        DAQUAL_AA_SOLIDS_OFF = 0x20,
        DAQUAL_AA_SOLIDS_ON = 0x10,
        DAQUAL_AA_TEXT_OFF = 2,
        DAQUAL_AA_TEXT_ON = 1,
        DAQUAL_MSHTML_COLORS_OFF = 0x200,
        DAQUAL_MSHTML_COLORS_ON = 0x100,
        DAQUAL_QUALITY_TRANSFORMS_OFF = 0x800,
        DAQUAL_QUALITY_TRANSFORMS_ON = 0x400
    }

    public enum __MIDL___MIDL_itf_danim_0140_0002
    {
        DAINVRECT_MERGE_BOXES = 1
    }

    /// <summary>
    /// DASHSTYLE_SOLID is 0 and is the value an unset field of this type holds.
    /// </summary>
    public enum __MIDL___MIDL_itf_danim_0140_0003
    {
        DASHSTYLE_DASH = 1,
        DASHSTYLE_DASHDOT = 3,
        DASHSTYLE_DASHDOTDOT = 4,
        DASHSTYLE_DOT = 2,
        DASHSTYLE_NULL = 5,
        DASHSTYLE_SOLID = 0
    }

    /// <summary>
    /// The numbering differs from the DAEnd values below: ENDSTYLE_FLAT is 2, but 2 cast to that
    /// enum reads as DAEndRound. Casting between the two families changes meaning.
    /// </summary>
    public enum __MIDL___MIDL_itf_danim_0140_0004
    {
        ENDSTYLE_FLAT = 2,
        ENDSTYLE_ROUND = 0,
        ENDSTYLE_SQUARE = 1
    }

    /// <summary>
    /// JOINSTYLE_BEVEL is 1, while DAJoinBevel is 0, so these values are not interchangeable with
    /// the DAJoin enum.
    /// </summary>
    public enum __MIDL___MIDL_itf_danim_0140_0005
    {
        JOINSTYLE_BEVEL = 1,
        JOINSTYLE_MITER = 2,
        JOINSTYLE_ROUND = 0
    }

    public enum __MIDL___MIDL_itf_danim_0187_0001
    {
        DAAsyncFlag = 1
    }

    /// <summary>
    /// DAEmpty is 0, so a default-initialised field of this type reads as DAEmpty, not DASolid.
    /// </summary>
    public enum __MIDL___MIDL_itf_danim_0190_0001
    {
        DADash = 2,
        DAEmpty = 0,
        DASolid = 1
    }

    /// <summary>
    /// Here DAEndFlat is 0 and DAEndRound is 2, the reverse of ENDSTYLE_ROUND being 0 in the enum
    /// above.
    /// </summary>
    public enum __MIDL___MIDL_itf_danim_0190_0002
    {
        DAEndFlat = 0,
        DAEndRound = 2,
        DAEndSquare = 1
    }

    public enum __MIDL___MIDL_itf_danim_0190_0003
    {
        DAJoinBevel = 0,
        DAJoinMiter = 2,
        DAJoinRound = 1
    }

    /// <summary>
    /// DAMultimediaTimer is 0, so it is what an uninitialised field of this enum type holds.
    /// </summary>
    public enum __MIDL___MIDL_itf_danim_0198_0001
    {
        DAContainerTimer = 1,
        DAMultimediaTimer = 0,
        DAWMTimer = 2
    }

    /// <summary>
    /// Sequential with Pack=4, giving 8 bytes; X must stay before Y to match the native field
    /// order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagPOINT
    {
        public int X;
        public int Y;
    }
}
