// Coclass and event interfaces tlbimp generates beside the CTAIS_AUX type library, missing from the interop source.
namespace CTAIS_AUXLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport together with CoClass lets C# code write new DbfTool(). That creates a
    /// DbfToolClass object and hands it back typed as this interface. POSPrint and Report below
    /// follow the same pattern.
    /// </summary>
    [ComImport, Guid("D7EB9069-A024-4FE0-B22C-3F502EF16035"), CoClass(typeof(DbfToolClass))]
    public interface DbfTool : IDbfTool { }

    /// <summary>
    /// Hooker also inherits _IHookerEvents_Event, so a single reference can both call IHooker
    /// members and subscribe to the hooker's events with +=.
    /// </summary>
    [ComImport, Guid("E22B71B9-358D-441C-AAAC-F471A67F7122"), CoClass(typeof(HookerClass))]
    public interface Hooker : IHooker, _IHookerEvents_Event { }

    [ComImport, Guid("FD3B417C-25C3-4481-B865-FD3A1F32F9E0"), CoClass(typeof(POSPrintClass))]
    public interface POSPrint : IPOSPrint { }

    [ComImport, Guid("756C7EED-FE51-4489-8006-F208854FA197"), CoClass(typeof(ReportClass))]
    public interface Report : IReport { }

    /// <summary>
    /// ComEventInterface makes the runtime send every add and remove of these events to
    /// _IHookerEvents_EventProvider, which works through the COM connection point it holds.
    /// ComVisible(false) keeps this managed-only interface out of what COM sees.
    /// </summary>
    [ComEventInterface(typeof(_IHookerEvents), typeof(_IHookerEvents_EventProvider)), ComVisible(false)]
    public interface _IHookerEvents_Event
    {
        /// <summary>
        /// The event list here, the one in HookerClass and the one in the provider below must name
        /// the same events, since the provider implements this interface explicitly.
        /// </summary>
        event _IHookerEvents_OnAddEventHandler OnAdd;
        event _IHookerEvents_OnDeleteEventHandler OnDelete;
        event _IHookerEvents_OnDelCurRowEventHandler OnDelCurRow;
        event _IHookerEvents_OnSelectAllRowsEventHandler OnSelectAllRows;
        event _IHookerEvents_OnDeleteSelRowsEventHandler OnDeleteSelRows;
        event _IHookerEvents_OnFindEventHandler OnFind;
        event _IHookerEvents_OnRefreshEventHandler OnRefresh;
        event _IHookerEvents_OnFirstPageEventHandler OnFirstPage;
        event _IHookerEvents_OnPreviousPageEventHandler OnPreviousPage;
        event _IHookerEvents_OnNextPageEventHandler OnNextPage;
        event _IHookerEvents_OnLastPageEventHandler OnLastPage;
        event _IHookerEvents_OnMoveCellEventHandler OnMoveCell;
        event _IHookerEvents_OnLeftEventHandler OnLeft;
        event _IHookerEvents_OnUpEventHandler OnUp;
        event _IHookerEvents_OnRightEventHandler OnRight;
        event _IHookerEvents_OnDownEventHandler OnDown;
        event _IHookerEvents_OnSelCurRowEventHandler OnSelCurRow;
        event _IHookerEvents_OnResizeEventHandler OnResize;
        event _IHookerEvents_OnClickOutterAreaEventHandler OnClickOutterArea;
    }

    public partial class HookerClass
    {
        /// <summary>
        /// Declared extern, these events have no accessor bodies in C#. They repeat the events of
        /// _IHookerEvents_Event in the same order, so handlers can be attached directly on a
        /// HookerClass reference.
        /// </summary>
        public virtual extern event _IHookerEvents_OnAddEventHandler OnAdd;
        public virtual extern event _IHookerEvents_OnDeleteEventHandler OnDelete;
        public virtual extern event _IHookerEvents_OnDelCurRowEventHandler OnDelCurRow;
        public virtual extern event _IHookerEvents_OnSelectAllRowsEventHandler OnSelectAllRows;
        public virtual extern event _IHookerEvents_OnDeleteSelRowsEventHandler OnDeleteSelRows;
        public virtual extern event _IHookerEvents_OnFindEventHandler OnFind;
        public virtual extern event _IHookerEvents_OnRefreshEventHandler OnRefresh;
        public virtual extern event _IHookerEvents_OnFirstPageEventHandler OnFirstPage;
        public virtual extern event _IHookerEvents_OnPreviousPageEventHandler OnPreviousPage;
        public virtual extern event _IHookerEvents_OnNextPageEventHandler OnNextPage;
        public virtual extern event _IHookerEvents_OnLastPageEventHandler OnLastPage;
        public virtual extern event _IHookerEvents_OnMoveCellEventHandler OnMoveCell;
        public virtual extern event _IHookerEvents_OnLeftEventHandler OnLeft;
        public virtual extern event _IHookerEvents_OnUpEventHandler OnUp;
        public virtual extern event _IHookerEvents_OnRightEventHandler OnRight;
        public virtual extern event _IHookerEvents_OnDownEventHandler OnDown;
        public virtual extern event _IHookerEvents_OnSelCurRowEventHandler OnSelCurRow;
        public virtual extern event _IHookerEvents_OnResizeEventHandler OnResize;
        public virtual extern event _IHookerEvents_OnClickOutterAreaEventHandler OnClickOutterArea;
    }

    internal sealed partial class _IHookerEvents_EventProvider
    {
        /// <summary>
        /// Each explicit event forwards add to the provider's add_X method and remove to its
        /// remove_X method. This is the path that += and -= take on a Hooker reference.
        /// </summary>
        event _IHookerEvents_OnAddEventHandler _IHookerEvents_Event.OnAdd { add { add_OnAdd(value); } remove { remove_OnAdd(value); } }
        event _IHookerEvents_OnDeleteEventHandler _IHookerEvents_Event.OnDelete { add { add_OnDelete(value); } remove { remove_OnDelete(value); } }
        event _IHookerEvents_OnDelCurRowEventHandler _IHookerEvents_Event.OnDelCurRow { add { add_OnDelCurRow(value); } remove { remove_OnDelCurRow(value); } }
        event _IHookerEvents_OnSelectAllRowsEventHandler _IHookerEvents_Event.OnSelectAllRows { add { add_OnSelectAllRows(value); } remove { remove_OnSelectAllRows(value); } }
        event _IHookerEvents_OnDeleteSelRowsEventHandler _IHookerEvents_Event.OnDeleteSelRows { add { add_OnDeleteSelRows(value); } remove { remove_OnDeleteSelRows(value); } }
        event _IHookerEvents_OnFindEventHandler _IHookerEvents_Event.OnFind { add { add_OnFind(value); } remove { remove_OnFind(value); } }
        event _IHookerEvents_OnRefreshEventHandler _IHookerEvents_Event.OnRefresh { add { add_OnRefresh(value); } remove { remove_OnRefresh(value); } }
        event _IHookerEvents_OnFirstPageEventHandler _IHookerEvents_Event.OnFirstPage { add { add_OnFirstPage(value); } remove { remove_OnFirstPage(value); } }
        event _IHookerEvents_OnPreviousPageEventHandler _IHookerEvents_Event.OnPreviousPage { add { add_OnPreviousPage(value); } remove { remove_OnPreviousPage(value); } }
        event _IHookerEvents_OnNextPageEventHandler _IHookerEvents_Event.OnNextPage { add { add_OnNextPage(value); } remove { remove_OnNextPage(value); } }
        event _IHookerEvents_OnLastPageEventHandler _IHookerEvents_Event.OnLastPage { add { add_OnLastPage(value); } remove { remove_OnLastPage(value); } }
        event _IHookerEvents_OnMoveCellEventHandler _IHookerEvents_Event.OnMoveCell { add { add_OnMoveCell(value); } remove { remove_OnMoveCell(value); } }
        event _IHookerEvents_OnLeftEventHandler _IHookerEvents_Event.OnLeft { add { add_OnLeft(value); } remove { remove_OnLeft(value); } }
        event _IHookerEvents_OnUpEventHandler _IHookerEvents_Event.OnUp { add { add_OnUp(value); } remove { remove_OnUp(value); } }
        event _IHookerEvents_OnRightEventHandler _IHookerEvents_Event.OnRight { add { add_OnRight(value); } remove { remove_OnRight(value); } }
        event _IHookerEvents_OnDownEventHandler _IHookerEvents_Event.OnDown { add { add_OnDown(value); } remove { remove_OnDown(value); } }
        event _IHookerEvents_OnSelCurRowEventHandler _IHookerEvents_Event.OnSelCurRow { add { add_OnSelCurRow(value); } remove { remove_OnSelCurRow(value); } }
        event _IHookerEvents_OnResizeEventHandler _IHookerEvents_Event.OnResize { add { add_OnResize(value); } remove { remove_OnResize(value); } }
        event _IHookerEvents_OnClickOutterAreaEventHandler _IHookerEvents_Event.OnClickOutterArea { add { add_OnClickOutterArea(value); } remove { remove_OnClickOutterArea(value); } }

        /// <summary>
        /// The finalizer runs on the runtime's finalizer thread once the provider is unreachable.
        /// Release therefore cannot count on the subscribing thread and takes the lock itself.
        /// </summary>
        ~_IHookerEvents_EventProvider()
        {
            Release();
        }

        private void Release()
        {
            // Locking the provider serialises this teardown with any other code that locks the
            // same object, so two Release calls cannot unadvise the same cookies twice.
            lock (this)
            {
                // A null connection point means nothing was connected or Release already ran;
                // returning here makes a second call a no-op.
                if (m_ConnectionPoint == null) return;
                // Unadvise, keyed by the cookie each sink helper holds, tells the COM source to
                // stop calling that sink before the connection point is let go.
                foreach (_IHookerEvents_SinkHelper sh in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                // ReleaseComObject drops the runtime callable wrapper's reference now, instead of
                // waiting for the wrapper's own finalization.
                Marshal.ReleaseComObject(m_ConnectionPoint);
                // Clearing both fields is what the null check at the start relies on to skip later
                // calls.
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
            }
        }
    }
}
