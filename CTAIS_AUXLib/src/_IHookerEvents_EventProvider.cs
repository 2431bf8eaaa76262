/*
 * Connects .NET event subscriptions to a COM connection point. Each add_ method takes the instance
 * lock, looks up the connection point through Init if none is held, registers a new sink helper
 * with Advise, stores the returned cookie and the handler on that helper, and appends it to a
 * shared list. Each remove_ method scans that list for the first helper whose field for its event
 * equals the handler, removes it and unadvises its cookie. All event kinds share one connection
 * point and one list. When the last helper of any kind is removed, the connection point is
 * released and both fields return to null, so the next add starts again through Init.
 */
namespace CTAIS_AUXLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _IHookerEvents_EventProvider : _IHookerEvents_Event, IDisposable
    {
        /// <summary>
        /// View of the COM object given to the constructor; kept for the life of this provider and
        /// used by Init every time the connection point has to be looked up again.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Shared list of sink helpers for every event kind, one entry per successful add call;
        /// null before the first add and again after the last remove, and only ever given a fresh
        /// list in Init.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface; null before the first add and after the last
        /// helper is removed, which is the condition the add methods test before calling Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        //for creation using CoClass from a ComImport interface instance ...
        public _IHookerEvents_EventProvider(Object RCWObject)
        {
            // The cast performs a COM QueryInterface on the runtime callable wrapper; if the
            // object does not implement IConnectionPointContainer, it throws InvalidCastException
            // here at construction rather than at the first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWObject;
        }//_IHookerEvents_EventProvider()

        /// <summary>
        /// Called only from the add methods while the instance lock is held, and only when
        /// m_ConnectionPoint is null, so it never replaces a live connection point; it also
        /// replaces any earlier list with a new empty one.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            //be sure to use the sourceIID from the proper type lib entry
            //AAE92D39-A975-4393-A5CE-E3BC32AEF57B
            Guid _IID = new Guid(new byte[] {
			    57,
			    45,
			    233,
			    170,
			    117,
			    169,
			    147,
			    67,
			    165,
			    206,
			    227,
			    188,
			    50,
			    174,
			    245,
			    123
		    });

            // If the container does not support that interface, FindConnectionPoint fails and the
            // runtime turns the COM error into an exception before either field is assigned, so
            // the calling add method subscribes nothing and its finally block still releases the
            // lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref _IID, out connectionPoint);
            // Stored only after FindConnectionPoint returns, so a failed lookup leaves
            // m_ConnectionPoint null and the next add call tries Init again.
            m_ConnectionPoint = (IConnectionPoint)connectionPoint;
            // The list is created only after the lookup succeeds; the add methods rely on Init
            // leaving both fields non-null before they call Advise and Add.
            m_aEventSinkHelpers = new ArrayList();
        }//Init()

        /// <summary>
        /// Subscribes handler to OnAdd by giving it its own sink helper and its own Advise
        /// registration, so adding the same delegate twice produces two cookies and two helpers in
        /// the shared list.
        /// </summary>
        public void add_OnAdd(_IHookerEvents_OnAddEventHandler handler)
        {
            // Locks on this instance; every add and remove method takes the same lock, so list
            // changes, Init and the release of the connection point never interleave between
            // threads.
            Monitor.Enter(this);
            try
            {
                // Checking only the connection point is enough because the remove methods set it
                // and the list to null together.
                if (m_ConnectionPoint == null) Init();//connectionpoint is set to nothing when the last handler is removed so reinit

                // A fresh helper per subscription; the connection point calls into it, and its
                // cookie is the value later passed to Unadvise.
                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                // If Advise throws, the helper is never added to the list, and the exception
                // leaves the method after the finally block releases the lock.
                m_ConnectionPoint.Advise(sinkHelper, out Cookie);//advise the connectionpoint

                // The cookie is the only key Unadvise accepts, so it is stored on the helper
                // before the helper goes into the list that the remove methods search.
                sinkHelper.m_dwCookie = Cookie;
                // Only this one delegate field is set on the helper, and the remove methods for
                // other events skip the helper through their null check on their own field.
                sinkHelper.m_OnAddDelegate = handler;
                // List order is subscription order; the remove methods scan from index 0, so the
                // earliest matching subscription is the one removed first.
                m_aEventSinkHelpers.Add(sinkHelper);//add the helper to the internal list
            }
            finally
            {
                // Runs on normal return and on exception, so a failed Init or Advise never leaves
                // the instance locked.
                Monitor.Exit(this);
            }
        }//add_OnAdd()

        /// <summary>
        /// Removes one registration of handler from OnAdd. A handler that was never added, or a
        /// call made after everything was removed, changes nothing and throws nothing.
        /// </summary>
        public void remove_OnAdd(_IHookerEvents_OnAddEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Null before any add or after the last helper was removed; in both cases there is
                // nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    //search the handler in the internal list and remove it
                    //if the delagte doesn't point to an existing helper it's ignored
                    int AllCount = m_aEventSinkHelpers.Count;

                    // AllCount is read once before the loop. This is only safe because the loop
                    // breaks right after RemoveAt, so no index past the shortened list is ever
                    // read.
                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        // Every entry has this type because only the add methods insert into the
                        // list.
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method matches the one passed to add; the null
                        // check skips helpers that were created for other events.
                        if (sh.m_OnAddDelegate != null && sh.m_OnAddDelegate.Equals(handler))
                        {
                            // Example: with the list [OnAdd A, OnFind B, OnAdd C], remove_OnAdd(C)
                            // reads AllCount as 3. Index 0 holds A and fails Equals, index 1 has
                            // no OnAdd delegate, and index 2 matches and is removed, leaving
                            // [OnAdd A, OnFind B].
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            // After this call the source stops calling the helper for this cookie;
                            // the helper has already been taken out of the list by this point.
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            // AllCount is the count before removal, so 1 means the list is now
                            // empty; if helpers for any other event remain, the connection point
                            // is kept.
                            if (AllCount == 1)
                            {
                                // Drops this wrapper's reference to the COM connection point; the
                                // next add calls Init to look it up again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Set to null together with the list, so that the null test at the
                                // start of every add method triggers Init, which rebuilds both.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so a handler added twice needs two remove
                            // calls.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Released even if Unadvise or ReleaseComObject throws.
                Monitor.Exit(this);
            }
        }//remove_OnAdd()

        /// <summary>
        /// Same steps as add_OnAdd, but the handler is stored in the OnDelete field. The helper
        /// shares the list and connection point with every other event kind, so an OnDelete
        /// subscription alone keeps the connection point alive for all of them.
        /// </summary>
        public void add_OnDelete(_IHookerEvents_OnDeleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                // Each subscription makes its own Advise call, so the source holds one
                // registration per helper, not one per event kind.
                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnDeleteDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnDelete()

        /// <summary>
        /// Checks only the OnDelete field of each helper; if the same handler is also subscribed to
        /// another event, that subscription stays in place.
        /// </summary>
        public void remove_OnDelete(_IHookerEvents_OnDeleteEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnDeleteDelegate != null && sh.m_OnDeleteDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            // Example: when the list holds a single OnDelete helper, AllCount is
                            // 1, so after RemoveAt and Unadvise the connection point is released
                            // and both fields become null.
                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnDelete()

        /// <summary>
        /// Registers handler for OnDelCurRow. After a full teardown, the first add runs Init under
        /// the same lock and so repeats the FindConnectionPoint lookup.
        /// </summary>
        public void add_OnDelCurRow(_IHookerEvents_OnDelCurRowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnDelCurRowDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnDelCurRow()

        /// <summary>
        /// Removes the first OnDelCurRow helper whose delegate equals handler; a null handler never
        /// matches, because Equals on a non-null delegate returns false for null.
        /// </summary>
        public void remove_OnDelCurRow(_IHookerEvents_OnDelCurRowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnDelCurRowDelegate != null && sh.m_OnDelCurRowDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            // Uses the cookie that add_OnDelCurRow saved on the helper when it
                            // subscribed.
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnDelCurRow()

        /// <summary>
        /// Subscribes to OnSelectAllRows with its own helper and cookie; nothing rejects
        /// duplicates, so each call adds one more list entry.
        /// </summary>
        public void add_OnSelectAllRows(_IHookerEvents_OnSelectAllRowsEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnSelectAllRowsDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnSelectAllRows()

        /// <summary>
        /// Unsubscribes from OnSelectAllRows. Teardown happens only when the removed helper was the
        /// single entry in the shared list, whichever event it served.
        /// </summary>
        public void remove_OnSelectAllRows(_IHookerEvents_OnSelectAllRowsEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnSelectAllRowsDelegate != null && sh.m_OnSelectAllRowsDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            // Example: with two helpers, one for OnSelectAllRows and one for
                            // OnFind, removing the OnSelectAllRows helper reads AllCount as 2, so
                            // the connection point stays for the OnFind subscriber.
                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnSelectAllRows()

        /// <summary>
        /// Adds an OnDeleteSelRows subscription. The lock is held across Init, Advise and the list
        /// insertion, so a concurrent remove cannot release the connection point between those
        /// steps.
        /// </summary>
        public void add_OnDeleteSelRows(_IHookerEvents_OnDeleteSelRowsEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnDeleteSelRowsDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnDeleteSelRows()

        /// <summary>
        /// Removes one OnDeleteSelRows registration; does nothing when the list is null.
        /// </summary>
        public void remove_OnDeleteSelRows(_IHookerEvents_OnDeleteSelRowsEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnDeleteSelRowsDelegate != null && sh.m_OnDeleteSelRowsDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise, and teardown tests the
                            // count read before removal, so this order does not change whether
                            // teardown happens.
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnDeleteSelRows()

        /// <summary>
        /// Subscribes to OnFind. Once Init has run the list exists, so the Add call below cannot
        /// meet a null list.
        /// </summary>
        public void add_OnFind(_IHookerEvents_OnFindEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnFindDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnFind()

        /// <summary>
        /// Unsubscribes from OnFind by delegate equality, not by the identity of the helper object,
        /// so the caller never needs a reference to the helper.
        /// </summary>
        public void remove_OnFind(_IHookerEvents_OnFindEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnFindDelegate != null && sh.m_OnFindDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                // The release follows the Unadvise of the last listed helper, so
                                // no listed cookie is still registered when the reference is
                                // dropped.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnFind()

        /// <summary>
        /// Subscribes to OnRefresh; each call adds exactly one helper and one connection-point
        /// registration.
        /// </summary>
        public void add_OnRefresh(_IHookerEvents_OnRefreshEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnRefreshDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnRefresh()

        /// <summary>
        /// Unsubscribes from OnRefresh; if no helper matches, the loop ends without touching the
        /// list or the connection point.
        /// </summary>
        public void remove_OnRefresh(_IHookerEvents_OnRefreshEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnRefreshDelegate != null && sh.m_OnRefreshDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnRefresh()

        /// <summary>
        /// Subscribes to OnFirstPage; the helper stays in the shared list until remove_OnFirstPage
        /// is called with an equal delegate.
        /// </summary>
        public void add_OnFirstPage(_IHookerEvents_OnFirstPageEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnFirstPageDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnFirstPage()

        /// <summary>
        /// Unsubscribes from OnFirstPage; one call removes at most one registration.
        /// </summary>
        public void remove_OnFirstPage(_IHookerEvents_OnFirstPageEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnFirstPageDelegate != null && sh.m_OnFirstPageDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnFirstPage()

        /// <summary>
        /// Subscribes to OnPreviousPage, calling Init first if no connection point is held.
        /// </summary>
        public void add_OnPreviousPage(_IHookerEvents_OnPreviousPageEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnPreviousPageDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnPreviousPage()

        /// <summary>
        /// Unsubscribes from OnPreviousPage, with the same last-helper teardown as every other
        /// remove method.
        /// </summary>
        public void remove_OnPreviousPage(_IHookerEvents_OnPreviousPageEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnPreviousPageDelegate != null && sh.m_OnPreviousPageDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnPreviousPage()

        /// <summary>
        /// Subscribes to OnNextPage; a failing Advise leaves the list as it was.
        /// </summary>
        public void add_OnNextPage(_IHookerEvents_OnNextPageEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnNextPageDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnNextPage()

        /// <summary>
        /// Unsubscribes from OnNextPage; the scan stops at the first helper whose OnNextPage field
        /// equals handler.
        /// </summary>
        public void remove_OnNextPage(_IHookerEvents_OnNextPageEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnNextPageDelegate != null && sh.m_OnNextPageDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnNextPage()

        /// <summary>
        /// Subscribes to OnLastPage through a helper that carries only this delegate and its
        /// cookie.
        /// </summary>
        public void add_OnLastPage(_IHookerEvents_OnLastPageEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnLastPageDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnLastPage()

        /// <summary>
        /// Unsubscribes from OnLastPage; when the list becomes empty, the connection point is
        /// released and both fields are set to null.
        /// </summary>
        public void remove_OnLastPage(_IHookerEvents_OnLastPageEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnLastPageDelegate != null && sh.m_OnLastPageDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnLastPage()

        /// <summary>
        /// Subscribes to OnMoveCell, using the same lock, lazy Init and Advise sequence as the
        /// other add methods.
        /// </summary>
        public void add_OnMoveCell(_IHookerEvents_OnMoveCellEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnMoveCellDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnMoveCell()

        /// <summary>
        /// Unsubscribes from OnMoveCell; a list holding only helpers for other events is scanned in
        /// full and left unchanged.
        /// </summary>
        public void remove_OnMoveCell(_IHookerEvents_OnMoveCellEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnMoveCellDelegate != null && sh.m_OnMoveCellDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnMoveCell()

        /// <summary>
        /// Subscribes to OnLeft; the returned cookie goes on the helper so the matching remove can
        /// unadvise it.
        /// </summary>
        public void add_OnLeft(_IHookerEvents_OnLeftEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnLeftDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnLeft()

        /// <summary>
        /// Unsubscribes from OnLeft; the loop covers only the indices that existed when the method
        /// started, which is enough because it exits after one removal.
        /// </summary>
        public void remove_OnLeft(_IHookerEvents_OnLeftEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnLeftDelegate != null && sh.m_OnLeftDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnLeft()

        /// <summary>
        /// Subscribes to OnUp; the helper joins the single list shared by all events.
        /// </summary>
        public void add_OnUp(_IHookerEvents_OnUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnUp()

        /// <summary>
        /// Unsubscribes from OnUp; teardown depends on the total helper count, not on how many OnUp
        /// helpers there were.
        /// </summary>
        public void remove_OnUp(_IHookerEvents_OnUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnUpDelegate != null && sh.m_OnUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnUp()

        /// <summary>
        /// Subscribes to OnRight under the instance lock.
        /// </summary>
        public void add_OnRight(_IHookerEvents_OnRightEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnRightDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnRight()

        /// <summary>
        /// Unsubscribes from OnRight; the COM errors from Unadvise or ReleaseComObject surface as
        /// exceptions after the lock is released.
        /// </summary>
        public void remove_OnRight(_IHookerEvents_OnRightEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnRightDelegate != null && sh.m_OnRightDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnRight()

        /// <summary>
        /// Subscribes to OnDown; if this is the first subscription after a teardown, a new list is
        /// created by Init.
        /// </summary>
        public void add_OnDown(_IHookerEvents_OnDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnDown()

        /// <summary>
        /// Unsubscribes from OnDown, removing the earliest matching helper first.
        /// </summary>
        public void remove_OnDown(_IHookerEvents_OnDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnDownDelegate != null && sh.m_OnDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnDown()

        /// <summary>
        /// Subscribes to OnSelCurRow with its own Advise registration.
        /// </summary>
        public void add_OnSelCurRow(_IHookerEvents_OnSelCurRowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnSelCurRowDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnSelCurRow()

        /// <summary>
        /// Unsubscribes from OnSelCurRow; a handler never added is ignored without error.
        /// </summary>
        public void remove_OnSelCurRow(_IHookerEvents_OnSelCurRowEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnSelCurRowDelegate != null && sh.m_OnSelCurRowDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnSelCurRow()

        /// <summary>
        /// Subscribes to OnResize; like every add method, it keeps no count per event, only entries
        /// in the shared list.
        /// </summary>
        public void add_OnResize(_IHookerEvents_OnResizeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnResizeDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnResize()

        /// <summary>
        /// Unsubscribes from OnResize; removing the only remaining helper releases the connection
        /// point.
        /// </summary>
        public void remove_OnResize(_IHookerEvents_OnResizeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnResizeDelegate != null && sh.m_OnResizeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnResize()

        /// <summary>
        /// Subscribes to OnClickOutterArea, the last event kind served by this shared list and
        /// connection point.
        /// </summary>
        public void add_OnClickOutterArea(_IHookerEvents_OnClickOutterAreaEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _IHookerEvents_SinkHelper sinkHelper = new _IHookerEvents_SinkHelper();
                int Cookie = 0;

                m_ConnectionPoint.Advise(sinkHelper, out Cookie);

                sinkHelper.m_dwCookie = Cookie;
                sinkHelper.m_OnClickOutterAreaDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//add_OnClickOutterArea()

        /// <summary>
        /// Unsubscribes from OnClickOutterArea, with the same scan, Unadvise and last-entry
        /// teardown as the other remove methods.
        /// </summary>
        public void remove_OnClickOutterArea(_IHookerEvents_OnClickOutterAreaEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int AllCount = m_aEventSinkHelpers.Count;

                    for (int Loop = 0; Loop < AllCount; ++Loop)
                    {
                        _IHookerEvents_SinkHelper sh = (_IHookerEvents_SinkHelper)m_aEventSinkHelpers[Loop];

                        if (sh.m_OnClickOutterAreaDelegate != null && sh.m_OnClickOutterAreaDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(Loop);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);

                            if (AllCount == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }//remove_OnClickOutterArea()
        /// <summary>
        /// Releases the connection point, then GC.SuppressFinalize, so the runtime does not call the
        /// finalizer again for this object.
        /// </summary>
        public void Dispose()
        {
            // Release runs first, so if it throws, the finalizer is not suppressed and still runs
            // later.
            Release();
            // Reached only after Release returns normally.
            GC.SuppressFinalize(this);
        }
    }//_IHookerEvents_EventProvider
}//CTAIS_AUXLib
