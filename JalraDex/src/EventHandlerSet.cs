using System;
using System.Collections;
using System.Runtime.CompilerServices;

/// <summary>
/// Manages a set of event handlers by storing them in a hastable.  
/// <para>This allows a control to have a large number of events, but not incur much overhead for the events that 
/// are not being used.</para> 
/// </summary>
public class EventHandlerSet : IDisposable
{
    /// <summary>
    /// Maps an event key to a combined multicast delegate. Keys are compared by reference when they
    /// are plain objects, as reportStatusChangedKey is.
    /// </summary>
    private Hashtable events = new Hashtable();
    /// <summary> 
    ///  Gets or sets the delegate for the specified event. 
    /// </summary> 
    public virtual Delegate this[object eventKey]
    {
        get
        {
            return (Delegate)events[eventKey];
        }
        set
        {
            events[eventKey] = value;
        }
    }
    /// Adds an event handler. 
    public virtual void AddHandler(object eventKey, Delegate handler)
    {
        // Delegate.Combine treats a missing entry (null) as empty. Adding the same handler twice
        // makes it run twice per Fire.
        events[eventKey] = Delegate.Combine((Delegate)events[eventKey], handler);
    }
    /// Removes an event handler. 
    public virtual void RemoveHandler(object eventKey, Delegate handler)
    {
        // When the last handler is removed, Delegate.Remove returns null, and the key is kept with
        // a null value. Removing a handler that was never added leaves the list unchanged.
        events[eventKey] = Delegate.Remove((Delegate)events[eventKey], handler);
    }

    /// Fires the event for the handlers. 
    public virtual void Fire(object eventKey, object sender, EventArgs e)
    {
        Delegate eventDelegate = (Delegate)events[eventKey];

        if (eventDelegate != null)
        {
            // DynamicInvoke goes through reflection and wraps an exception thrown by a handler in
            // TargetInvocationException. When one handler throws, the handlers after it in the
            // list do not run.
            eventDelegate.DynamicInvoke(new[] { sender, e});
        }
    }

    public void Dispose()
    {
        // After Dispose the table is gone, so any later indexer, Add, Remove or Fire call on this
        // instance throws NullReferenceException.
        events = null;
    }

    /// <summary>
    /// Returns a wrapper that forwards to the given set. Callers must reach the set only through
    /// the wrapper for the lock to cover them.
    /// </summary>
    public static EventHandlerSet Synchronized(EventHandlerSet eventHandlerSet)
    {
        if (eventHandlerSet == null)
        {
            throw new ArgumentNullException("eventHandlerSet");
        }

        return new SynchronizedEventHandlerSet(eventHandlerSet);
    }

    /// <summary>
    /// Implements a thread-safe <see cref="EventHandlerSet"/>. 
    /// <para>This class uses the MethodImpl attribute marking all members synchronized 
    /// for automatic lock market during execution.</para>
    /// </summary>

    private class SynchronizedEventHandlerSet : EventHandlerSet
    {
        private EventHandlerSet eventHandlerSet;

        public SynchronizedEventHandlerSet(EventHandlerSet eventHandlerSet)
        {
            this.eventHandlerSet = eventHandlerSet;
            // Clears the wrapper's own inherited table. Every member forwards to the inner set, so
            // that table is never needed.
            this.Dispose();
        }

        public override Delegate this[object eventKey]
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return eventHandlerSet[eventKey]; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { eventHandlerSet[eventKey] = value; }
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void AddHandler(object eventKey, Delegate handler)
        {
            eventHandlerSet.AddHandler(eventKey, handler);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void RemoveHandler(object eventKey, Delegate handler)
        {
            eventHandlerSet.RemoveHandler(eventKey, handler);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public override void Fire(object eventKey, object sender, EventArgs e)
        {
            eventHandlerSet.Fire(eventKey, sender, e);
        }
    }
}
