/*
 * Declares managed views of a COM type library so .NET code can create four native objects and
 * call them. DbfToolClass, HookerClass, POSPrintClass and ReportClass each carry a CLSID and
 * implement a matching dual interface. Their members are extern stubs that the runtime forwards to
 * the COM object. Strings travel as BSTRs, ref parameters carry values back from the server, and
 * failing HRESULTs surface as exceptions because no member of the dual interfaces uses
 * PreserveSig. HookerClass is also an event source through the _IHookerEvents dispinterface, and
 * the delegates at the end give each event a managed handler type. The GUIDs, DispIds and member
 * order must keep matching the registered server.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CTAIS_AUXLib
{

    /// <summary>
    /// Constructing this class makes the runtime activate the COM class registered under this Guid,
    /// and construction throws a COMException if that CLSID is not registered.
    /// ClassInterfaceType.None means no class interface is generated, so early-bound calls go
    /// through IDbfTool.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E36B1350-541F-4422-8D0D-FE1CCD184841")]
    public class DbfToolClass : IDbfTool, DbfTool
    {
        /// <summary>
        /// These methods have no managed body: InternalCall with MethodCodeType.Runtime tells the
        /// CLR to dispatch each call to the matching interface slot on the wrapped COM object. The
        /// string is converted to a BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern void AddRec([MarshalAs(UnmanagedType.BStr)] string recInfo);
        /// <summary>
        /// DispId 2 must stay equal to the number in IDbfTool and in the server's type library,
        /// because late-bound callers look the method up by that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern void SetStruct([MarshalAs(UnmanagedType.BStr)] string strInfo);
        /// <summary>
        /// Takes fname as a BSTR. Because PreserveSig is not set, a failure HRESULT from the server
        /// is rethrown as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr)] string fname);
    }

    [ComImport, Guid("FDB93EAC-A8E3-428B-841A-C1A77434CBFD"), ComSourceInterfaces("CTAIS_AUXLib._IHookerEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public partial class HookerClass : IHooker, Hooker, _IHookerEvents_Event
    {
        /// <summary>
        /// strKeyName goes in as a BSTR. Because bDown is a ref int, its current value is copied to
        /// the server and the server's value replaces it when the call returns, so C# requires the
        /// caller to initialize it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern void AssertKeyDown([MarshalAs(UnmanagedType.BStr)] string strKeyName, ref int bDown);
        /// <summary>
        /// nStatusCode makes the same round trip: the caller's value goes in and the server's value
        /// comes back in the same variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern void AssertMouseDown(ref int nStatusCode);
        /// <summary>
        /// CtrlKeyIsDown here and ShiftKeyIsDown at DispId 6 share this shape, a single ref int
        /// written back by the server.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern void CtrlKeyIsDown(ref int bDown);
        /// <summary>
        /// The parameterless Start and End methods return nothing. The caller only sees something
        /// come back when the server reports a failure HRESULT, which arrives as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        public virtual extern void EndKeyHook();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        public virtual extern void EndMouseHook();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        public virtual extern void ShiftKeyIsDown(ref int bDown);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        public virtual extern void StartKeyHook();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        public virtual extern void StartMouseHook();
        /// <summary>
        /// The int is passed by value as a plain 32-bit integer, with no conversion by the
        /// marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        public virtual extern void AddOutterClickSink(int hWnd);
        /// <summary>
        /// StartProcHook also takes a 32-bit int by value. A caller holding an IntPtr must narrow
        /// it first, and IntPtr.ToInt32 throws OverflowException when the value does not fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        public virtual extern void StartProcHook(int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        public virtual extern void EndProcHook();
        /// <summary>
        /// 0x0C and 0x0D are 12 and 13 in hex, continuing the numbering after EndProcHook's 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x0000000C)]
        public virtual extern void EnableWheel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x0000000D)]
        public virtual extern void DisableWheel();
    }

    /// <summary>
    /// Activated by this CLSID like the other coclasses here. It exposes no class interface, so
    /// early-bound calls go through IPOSPrint.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("4F59D87C-866F-4622-96B3-5778E028F84A")]
    public class POSPrintClass : IPOSPrint, POSPrint
    {
        /// <summary>
        /// The int result is the method's retval, not the raw HRESULT. Without PreserveSig the
        /// runtime throws on a failure HRESULT and returns the retval on success. [In] marks the
        /// two shorts and the int as copied to the server only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern int PrinterSetup([In] short sPageLength, [In] short sPageWidth, [In] int boolOrient);
        /// <summary>
        /// sXSet and sYSet are 16-bit shorts, so only values from -32768 to 32767 can be passed.
        /// The two strings cross as BSTRs in one direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern int Print([In] short sXSet, [In] short sYSet, [In, MarshalAs(UnmanagedType.BStr)] string DocContent, [In, MarshalAs(UnmanagedType.BStr)] string DocFormat);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so doc may be any
        /// value the marshaler can wrap, such as a COM reference, a string or a number. swws_dm
        /// goes as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        public virtual extern void toWord([MarshalAs(UnmanagedType.Struct)] object doc, [MarshalAs(UnmanagedType.BStr)] string swws_dm);
    }

    /// <summary>
    /// Uses the same activation rule, keyed on this Guid. The declarations below fix only how
    /// arguments cross to the native object; its own code defines what the calls do.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("8383D24B-D894-4A02-9D58-2A2E52C317A6"), ClassInterface(ClassInterfaceType.None)]
    public class ReportClass : IReport, Report
    {
        /// <summary>
        /// Both strings go in as BSTRs and nothing is returned, so the caller learns of a failure
        /// only through an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        public virtual extern void ExecCall([MarshalAs(UnmanagedType.BStr)] string cmdName, [MarshalAs(UnmanagedType.BStr)] string composedParam);
        /// <summary>
        /// retVal is a ref BSTR. The marshaler sends the caller's current string in, then replaces
        /// the caller's variable with the string the server left, converted back to a managed
        /// string. Passing null sends a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        public virtual extern void GetRegKey([MarshalAs(UnmanagedType.BStr)] string query, [MarshalAs(UnmanagedType.BStr)] ref string retVal);
        /// <summary>
        /// The dispatch IDs here run 1 and 2, then 4 to 7. Each must match the server's numbering
        /// exactly, so the members must not be renumbered to close the gap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        public virtual extern void RegSetKeyValue([MarshalAs(UnmanagedType.BStr)] string keyVal, [MarshalAs(UnmanagedType.BStr)] string value, int valueType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        public virtual extern void regDelete([MarshalAs(UnmanagedType.BStr)] string strName);
        /// <summary>
        /// regRead makes the same ref BSTR round trip as GetRegKey, with regVal updated in place
        /// after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        public virtual extern void regRead([MarshalAs(UnmanagedType.BStr)] string strRead, [MarshalAs(UnmanagedType.BStr)] ref string regVal);
        /// <summary>
        /// valueType travels as a plain 32-bit int beside the two BSTRs; the shown code gives its
        /// values no names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        public virtual extern void regWrite([MarshalAs(UnmanagedType.BStr)] string strWrite, [MarshalAs(UnmanagedType.BStr)] string anyValue, int valueType);
    }

    /// <summary>
    /// FDual with FDispatchable lets the object be called through its vtable and through IDispatch
    /// by DispId. With no InterfaceType attribute, the runtime treats the interface as
    /// InterfaceIsDual. The runtime maps methods to vtable slots by declaration order, so
    /// reordering, inserting or removing members breaks early-bound calls even if names and DispIds
    /// stay the same.
    /// </summary>
    [ComImport, Guid("D7EB9069-A024-4FE0-B22C-3F502EF16035"), TypeLibType(TypeLibTypeFlags.FDual  | TypeLibTypeFlags.FDispatchable)]
    public interface IDbfTool
    {
        /// <summary>
        /// Signatures here and on DbfToolClass must agree, since the class members implement these
        /// slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void AddRec([MarshalAs(UnmanagedType.BStr)] string recInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        void SetStruct([MarshalAs(UnmanagedType.BStr)] string strInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void Save([MarshalAs(UnmanagedType.BStr)] string fname);
    }

    /// <summary>
    /// The same dual layout rules as IDbfTool apply here: thirteen members whose declaration order
    /// fixes their vtable slots.
    /// </summary>
    [ComImport, Guid("E22B71B9-358D-441C-AAAC-F471A67F7122"), TypeLibType(TypeLibTypeFlags.FDual  | TypeLibTypeFlags.FDispatchable)]
    public interface IHooker
    {
        /// <summary>
        /// For ref int parameters such as bDown, the value is copied in, and the server's value is
        /// copied back when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void AssertKeyDown([MarshalAs(UnmanagedType.BStr)] string strKeyName, ref int bDown);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        void AssertMouseDown(ref int nStatusCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void CtrlKeyIsDown(ref int bDown);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void EndKeyHook();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        void EndMouseHook();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        void ShiftKeyIsDown(ref int bDown);
        /// <summary>
        /// Declaration order sets vtable slots, which is why StartKeyHook sits after EndKeyHook and
        /// ShiftKeyIsDown. It says nothing about the order in which callers invoke them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        void StartKeyHook();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        void StartMouseHook();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        void AddOutterClickSink(int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        void StartProcHook(int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        void EndProcHook();
        /// <summary>
        /// EnableWheel and DisableWheel carry DispIds 12 and 13 and take no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x0000000C)]
        void EnableWheel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x0000000D)]
        void DisableWheel();
    }

    /// <summary>
    /// Dual interface for the printing coclass. Its two int results arrive as return values because
    /// the runtime unwraps the HRESULT.
    /// </summary>
    [ComImport, Guid("FD3B417C-25C3-4481-B865-FD3A1F32F9E0"), TypeLibType(TypeLibTypeFlags.FDual  | TypeLibTypeFlags.FDispatchable)]
    public interface IPOSPrint
    {
        /// <summary>
        /// short maps to a 16-bit integer and int to a 32-bit one, so these widths must match the
        /// types the server declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        int PrinterSetup([In] short sPageLength, [In] short sPageWidth, [In] int boolOrient);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        int Print([In] short sXSet, [In] short sYSet, [In, MarshalAs(UnmanagedType.BStr)] string DocContent, [In, MarshalAs(UnmanagedType.BStr)] string DocFormat);
        /// <summary>
        /// The object parameter becomes a VARIANT, and passing null sends an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void toWord([MarshalAs(UnmanagedType.Struct)] object doc, [MarshalAs(UnmanagedType.BStr)] string swws_dm);
    }

    /// <summary>
    /// Dual interface for ReportClass, with six members at DispIds 1, 2, 4, 5, 6 and 7.
    /// </summary>
    [ComImport, Guid("756C7EED-FE51-4489-8006-F208854FA197"), TypeLibType(TypeLibTypeFlags.FDual  | TypeLibTypeFlags.FDispatchable)]
    public interface IReport
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void ExecCall([MarshalAs(UnmanagedType.BStr)] string cmdName, [MarshalAs(UnmanagedType.BStr)] string composedParam);
        /// <summary>
        /// GetRegKey and regRead return their result through the ref parameter instead of a return
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        void GetRegKey([MarshalAs(UnmanagedType.BStr)] string query, [MarshalAs(UnmanagedType.BStr)] ref string retVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void RegSetKeyValue([MarshalAs(UnmanagedType.BStr)] string keyVal, [MarshalAs(UnmanagedType.BStr)] string value, int valueType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        void regDelete([MarshalAs(UnmanagedType.BStr)] string strName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        void regRead([MarshalAs(UnmanagedType.BStr)] string strRead, [MarshalAs(UnmanagedType.BStr)] ref string regVal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        void regWrite([MarshalAs(UnmanagedType.BStr)] string strWrite, [MarshalAs(UnmanagedType.BStr)] string anyValue, int valueType);
    }

    /// <summary>
    /// Outgoing interface of HookerClass. InterfaceIsIDispatch makes it a pure dispinterface, so
    /// the server raises each event by calling IDispatch::Invoke with the DispId listed here, and
    /// the runtime routes the call by that number alone. The ComSourceInterfaces string on
    /// HookerClass names this interface by its full name, followed by the null characters that end
    /// the list.
    /// </summary>
    [ComImport, Guid("AAE92D39-A975-4393-A5CE-E3BC32AEF57B"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IHookerEvents
    {
        /// <summary>
        /// PreserveSig keeps each void signature as declared, without HRESULT-to-exception
        /// rewriting.
        /// </summary>
        [DispId(0x00000001), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAdd();
        [DispId(0x00000002), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDelete();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void OnDelCurRow();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void OnSelectAllRows();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDeleteSelRows();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnFind();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRefresh();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(8)]
        void OnFirstPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(9)]
        void OnPreviousPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
        void OnNextPage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11)]
        void OnLastPage();
        /// <summary>
        /// OnMoveCell is the only event with an argument. nDirectionCode arrives as a 32-bit int,
        /// and the shown code gives its values no names.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnMoveCell(int nDirectionCode);
        /// <summary>
        /// DispIds 13 to 16 belong to OnLeft, OnUp, OnRight and OnDown in that order. If these
        /// numbers differed from the server's, an event would reach the wrong handler.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnLeft();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnUp();
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRight();
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDown();
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSelCurRow();
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnResize();
        /// <summary>
        /// OnClickOutterArea is DispId 19, the last of the nineteen event members.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnClickOutterArea();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of anything exported to COM. Each delegate
    /// takes the same parameters as the _IHookerEvents method with the same suffix, so this one
    /// takes none.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IHookerEvents_OnAddEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnClickOutterAreaEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnDelCurRowEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnDeleteEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnDeleteSelRowsEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnDownEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnFindEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnFirstPageEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnLastPageEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnLeftEventHandler();

    /// <summary>
    /// The only delegate with a parameter, matching OnMoveCell's int nDirectionCode.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IHookerEvents_OnMoveCellEventHandler(int nDirectionCode);

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnNextPageEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnPreviousPageEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnRefreshEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnResizeEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnRightEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnSelCurRowEventHandler();

    [ComVisible(false)]
    public delegate void _IHookerEvents_OnSelectAllRowsEventHandler();

    /// <summary>
    /// Last of the nineteen delegates, one per _IHookerEvents method. They are listed
    /// alphabetically, not in DispId order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IHookerEvents_OnUpEventHandler();
}
