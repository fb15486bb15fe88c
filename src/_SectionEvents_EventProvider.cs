/*
 * Lets managed code subscribe to a section's events through the COM connection-point mechanism.
 * Each add_ call finds the connection point through Init if none is held, creates a new
 * _SectionEvents_SinkHelper holding only that handler, advises it, and keeps the helper with its
 * cookie in a shared list. Each remove_ call finds the first helper whose delegate of that kind
 * equals the handler, unadvises it by cookie, and releases the connection point when no helper
 * remains. All add and remove calls lock on the provider instance, so the list and the connection
 * point change under one lock. The container passed to the constructor is kept and queried again
 * whenever the connection point has been released.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _SectionEvents_EventProvider : _SectionEvents_Event, IDisposable
    {
        /// <summary>
        /// Called from an add method, under the lock, whenever no connection point is held. It asks
        /// the container for the connection point of the event interface identified by the ID
        /// below, then starts a fresh, empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint cp = null;
            Guid iidSectionEventsDispinterface = new Guid(new byte[] { 
                0x53, 0x43, 0x9e, 0xbc, 0x37, 240, 0xcd, 0x11, 0x87, 1, 0, 170, 0, 0x3f, 15, 7
             });
            // FindConnectionPoint reports failure by throwing. In that case m_ConnectionPoint
            // stays null and the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iidSectionEventsDispinterface, out cp);
            this.m_ConnectionPoint = cp;
            // A new list is made each time the connection point is acquired, since the last remove
            // sets the list to null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call advises a separate helper, even for a handler that was already added. Adding
        /// the same handler twice gives two subscriptions and two calls per event, and each needs
        /// its own remove.
        /// </summary>
        public void add_Click(_SectionEvents_ClickEventHandler handler)
        {
            // Locking on this serializes all add and remove methods, so Init, Advise and the list
            // update never interleave between threads.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionEvents_SinkHelper item = new _SectionEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper with the event source and returns the cookie that
                // later identifies it to Unadvise. If Advise throws, the helper never reaches the
                // list and the finally still releases the lock.
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                // The handler is stored only after Advise returns. An event raised in that gap
                // finds a null delegate, and the helper ignores it.
                item.m_ClickDelegate = handler;
                // The other delegate fields of this helper stay null, so it forwards only Click.
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper whose Click delegate equals handler, using delegate
        /// equality (same target and method). A handler that was never added does nothing, and so
        /// does a call made after the last removal.
        /// </summary>
        public void remove_Click(_SectionEvents_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last helper is removed. In
                // that case the method exits without touching the connection point.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is taken before RemoveAt, and the method returns right after a
                    // removal. The shrinking list therefore never shifts an index the loop still
                    // uses.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _SectionEvents_SinkHelper helper = (_SectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Helpers created for other event kinds have a null Click delegate and are
                        // skipped.
                        if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws, the helper is already gone from the list.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, and it counts helpers of every
                            // event kind, so count <= 1 means the list is now empty. Example: with
                            // one helper, count is 1. After its removal the connection point is
                            // released and both fields are nulled, so the next add runs Init
                            // again.
                            if (count <= 1)
                            {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point before the field is cleared.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, but the handler goes into the DblClick slot of a new helper.
        /// </summary>
        public void add_DblClick(_SectionEvents_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionEvents_SinkHelper item = new _SectionEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Click, on the DblClick slot. Because helpers for all events share
        /// one list, the connection point is kept while any helper of another kind remains.
        /// </summary>
        public void remove_DblClick(_SectionEvents_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _SectionEvents_SinkHelper helper = (_SectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in the MouseDown slot.
        /// </summary>
        public void add_MouseDown(_SectionEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionEvents_SinkHelper item = new _SectionEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_Click, matching on the MouseDown slot.
        /// </summary>
        public void remove_MouseDown(_SectionEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _SectionEvents_SinkHelper helper = (_SectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in the MouseMove slot.
        /// </summary>
        public void add_MouseMove(_SectionEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionEvents_SinkHelper item = new _SectionEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_Click, matching on the MouseMove slot.
        /// </summary>
        public void remove_MouseMove(_SectionEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _SectionEvents_SinkHelper helper = (_SectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in the MouseUp slot.
        /// </summary>
        public void add_MouseUp(_SectionEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionEvents_SinkHelper item = new _SectionEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_Click, matching on the MouseUp slot.
        /// </summary>
        public void remove_MouseUp(_SectionEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _SectionEvents_SinkHelper helper = (_SectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Click, storing the handler in the Paint slot.
        /// </summary>
        public void add_Paint(_SectionEvents_PaintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionEvents_SinkHelper item = new _SectionEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_PaintDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_Click, matching on the Paint slot. Removing the last
        /// helper of any kind releases the shared connection point.
        /// </summary>
        public void remove_Paint(_SectionEvents_PaintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _SectionEvents_SinkHelper helper = (_SectionEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_PaintDelegate != null) && helper.m_PaintDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            return;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when cpc does not implement
        /// IConnectionPointContainer. No connection point is looked up until the first add.
        /// </summary>
        public _SectionEvents_EventProvider(object cpc)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) cpc;
        }

        /// <summary>
        /// Runs the finalization logic directly. GC.SuppressFinalize then keeps the runtime from
        /// running the finalizer again for this instance.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
