/*
 * Receives the _IHookerEvents callbacks and forwards each one to a matching delegate field. The
 * class implements the event interface, so a caller can hand it to the event source. When a
 * callback arrives, its method checks its own delegate field and invokes it if set; otherwise the
 * call does nothing. The constructor starts every field empty, so handlers must be assigned before
 * callbacks have any effect.
 */
namespace CTAIS_AUXLib {
  using System.Runtime.InteropServices;

  /// <summary>
  /// FHidden marks the type as hidden in the type library. ClassInterfaceType.None stops a class
  /// interface from being generated, so COM clients reach the object only through _IHookerEvents.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _IHookerEvents_SinkHelper : _IHookerEvents {
    
    /// <summary>
    /// Each m_...Delegate field backs one callback method below. Assigning a field replaces its
    /// previous handler, while a combined multicast delegate lets several handlers run in order for
    /// one callback.
    /// </summary>
    public _IHookerEvents_OnAddEventHandler m_OnAddDelegate;
    
    public _IHookerEvents_OnDeleteEventHandler m_OnDeleteDelegate;
    
    public _IHookerEvents_OnDelCurRowEventHandler m_OnDelCurRowDelegate;
    
    public _IHookerEvents_OnSelectAllRowsEventHandler m_OnSelectAllRowsDelegate;
    
    public _IHookerEvents_OnDeleteSelRowsEventHandler m_OnDeleteSelRowsDelegate;
    
    public _IHookerEvents_OnFindEventHandler m_OnFindDelegate;
    
    public _IHookerEvents_OnRefreshEventHandler m_OnRefreshDelegate;
    
    public _IHookerEvents_OnFirstPageEventHandler m_OnFirstPageDelegate;
    
    public _IHookerEvents_OnPreviousPageEventHandler m_OnPreviousPageDelegate;
    
    public _IHookerEvents_OnNextPageEventHandler m_OnNextPageDelegate;
    
    public _IHookerEvents_OnLastPageEventHandler m_OnLastPageDelegate;
    
    public _IHookerEvents_OnMoveCellEventHandler m_OnMoveCellDelegate;
    
    public _IHookerEvents_OnLeftEventHandler m_OnLeftDelegate;
    
    public _IHookerEvents_OnUpEventHandler m_OnUpDelegate;
    
    public _IHookerEvents_OnRightEventHandler m_OnRightDelegate;
    
    public _IHookerEvents_OnDownEventHandler m_OnDownDelegate;
    
    public _IHookerEvents_OnSelCurRowEventHandler m_OnSelCurRowDelegate;
    
    public _IHookerEvents_OnResizeEventHandler m_OnResizeDelegate;
    
    public _IHookerEvents_OnClickOutterAreaEventHandler m_OnClickOutterAreaDelegate;
    
    /// <summary>
    /// Starts at 0 from the constructor. No method in this class reads or changes it, so any other
    /// value is whatever outside code stores there.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Every parameterless callback has this shape. A null delegate makes the call a no-op, and an
    /// exception thrown by the handler propagates back to whoever invoked the callback.
    /// </summary>
    public void OnAdd() {
      if ((this.m_OnAddDelegate != null)) {
        this.m_OnAddDelegate();
      }
    }

    public void OnDelete() {
      if ((this.m_OnDeleteDelegate != null)) {
        this.m_OnDeleteDelegate();
      }
    }

    public void OnDelCurRow() {
      if ((this.m_OnDelCurRowDelegate != null)) {
        this.m_OnDelCurRowDelegate();
      }
    }

    public void OnSelectAllRows() {
      if ((this.m_OnSelectAllRowsDelegate != null)) {
        this.m_OnSelectAllRowsDelegate();
      }
    }

    public void OnDeleteSelRows() {
      if ((this.m_OnDeleteSelRowsDelegate != null)) {
        this.m_OnDeleteSelRowsDelegate();
      }
    }

    public void OnFind() {
      if ((this.m_OnFindDelegate != null)) {
        this.m_OnFindDelegate();
      }
    }

    public void OnRefresh() {
      if ((this.m_OnRefreshDelegate != null)) {
        this.m_OnRefreshDelegate();
      }
    }

    public void OnFirstPage() {
      if ((this.m_OnFirstPageDelegate != null)) {
        this.m_OnFirstPageDelegate();
      }
    }

    public void OnPreviousPage() {
      if ((this.m_OnPreviousPageDelegate != null)) {
        this.m_OnPreviousPageDelegate();
      }
    }

    public void OnNextPage() {
      if ((this.m_OnNextPageDelegate != null)) {
        this.m_OnNextPageDelegate();
      }
    }

    public void OnLastPage() {
      if ((this.m_OnLastPageDelegate != null)) {
        this.m_OnLastPageDelegate();
      }
    }

    /// <summary>
    /// The only callback that takes an argument. The int is passed to the handler unchanged, so
    /// OnMoveCell(3) calls m_OnMoveCellDelegate(3).
    /// </summary>
    public void OnMoveCell(int a) {
      if ((this.m_OnMoveCellDelegate != null)) {
        this.m_OnMoveCellDelegate(a);
      }
    }

    public void OnLeft() {
      if ((this.m_OnLeftDelegate != null)) {
        this.m_OnLeftDelegate();
      }
    }

    public void OnUp() {
      if ((this.m_OnUpDelegate != null)) {
        this.m_OnUpDelegate();
      }
    }

    public void OnRight() {
      if ((this.m_OnRightDelegate != null)) {
        this.m_OnRightDelegate();
      }
    }

    public void OnDown() {
      if ((this.m_OnDownDelegate != null)) {
        this.m_OnDownDelegate();
      }
    }

    public void OnSelCurRow() {
      if ((this.m_OnSelCurRowDelegate != null)) {
        this.m_OnSelCurRowDelegate();
      }
    }

    public void OnResize() {
      if ((this.m_OnResizeDelegate != null)) {
        this.m_OnResizeDelegate();
      }
    }

    public void OnClickOutterArea() {
      if ((this.m_OnClickOutterAreaDelegate != null)) {
        this.m_OnClickOutterAreaDelegate();
      }
    }
    
    /// <summary>
    /// Internal, so only code in the same assembly can create the sink. It sets every delegate to
    /// null and the cookie to 0, the same values the runtime gives new fields. A fresh sink
    /// therefore ignores all callbacks until handlers are assigned.
    /// </summary>
    internal _IHookerEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_OnAddDelegate = null;
      this.m_OnDeleteDelegate = null;
      this.m_OnDelCurRowDelegate = null;
      this.m_OnSelectAllRowsDelegate = null;
      this.m_OnDeleteSelRowsDelegate = null;
      this.m_OnFindDelegate = null;
      this.m_OnRefreshDelegate = null;
      this.m_OnFirstPageDelegate = null;
      this.m_OnPreviousPageDelegate = null;
      this.m_OnNextPageDelegate = null;
      this.m_OnLastPageDelegate = null;
      this.m_OnMoveCellDelegate = null;
      this.m_OnLeftDelegate = null;
      this.m_OnUpDelegate = null;
      this.m_OnRightDelegate = null;
      this.m_OnDownDelegate = null;
      this.m_OnSelCurRowDelegate = null;
      this.m_OnResizeDelegate = null;
      this.m_OnClickOutterAreaDelegate = null;
    }
  }
}
