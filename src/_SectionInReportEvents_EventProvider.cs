/*
 * Connects the COM connection point of a report section's event interface to .NET delegates for
 * Format, Print, Retreat, Paint, Click, DblClick, MouseDown, MouseMove and MouseUp. The
 * constructor stores the wrapped object as a connection-point container, and Init, called by an
 * add_ method while no connection point is held, looks up the point and creates the helper list.
 * Each add_ advises a new _SectionInReportEvents_SinkHelper carrying that one delegate plus its
 * cookie. Each remove_ unadvises the first helper whose matching delegate equals the handler, and
 * removing the last helper releases the connection point and clears both fields. Every one of
 * these methods locks on the provider instance.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _SectionInReportEvents_EventProvider : _SectionInReportEvents_Event, IDisposable
    {
        /// <summary>
        /// Runs under the caller's lock only when m_ConnectionPoint is null. It fetches the
        /// connection point for the interface ID below and creates a fresh, empty helper list, so
        /// the point and the list are set together. If the container has no such point,
        /// FindConnectionPoint throws, and both fields keep their null values.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface ID of the section event interface, given as its 16 raw bytes. It is passed
            // by ref to FindConnectionPoint, which matches on it.
            Guid gUID = new Guid(new byte[] { 0x61, 0x43, 0x9e, 0xbc, 0x37, 240, 0xcd, 0x11, 0x87, 1, 0, 170, 0, 0x3f, 15, 7 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a Format handler. It initialises the connection on first use, then advises a
        /// new helper and stores the cookie and delegate on it. The helper is listed only after
        /// Advise returns, so a failed Advise leaves the list unchanged.
        /// </summary>
        public void add_Format(_SectionInReportEvents_FormatEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionInReportEvents_SinkHelper item = new _SectionInReportEvents_SinkHelper();
                int pdwCookie = 0;
                // The cookie returned here is the only handle Unadvise accepts, which is why it is
                // kept on the helper that owns the subscription.
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_FormatDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseDown handler with its own helper. Other delegate fields on that helper
        /// stay null, so a MouseDown subscription never calls the handlers of other events.
        /// </summary>
        public void add_MouseDown(_SectionInReportEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionInReportEvents_SinkHelper item = new _SectionInReportEvents_SinkHelper();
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
        /// Subscribes a MouseMove handler. Every call advises another sink, so registering the same
        /// delegate twice makes each MouseMove event call it twice.
        /// </summary>
        public void add_MouseMove(_SectionInReportEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionInReportEvents_SinkHelper item = new _SectionInReportEvents_SinkHelper();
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
        /// Subscribes a MouseUp handler. The lock makes the null check, Init and the list Add one
        /// step, so two threads subscribing at once cannot both create a connection point.
        /// </summary>
        public void add_MouseUp(_SectionInReportEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionInReportEvents_SinkHelper item = new _SectionInReportEvents_SinkHelper();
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
        /// Subscribes a Paint handler. Init runs again here if an earlier remove_ released the
        /// connection point, since that remove_ set m_ConnectionPoint back to null.
        /// </summary>
        public void add_Paint(_SectionInReportEvents_PaintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionInReportEvents_SinkHelper item = new _SectionInReportEvents_SinkHelper();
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
        /// Subscribes a Print handler with a dedicated sink. An event that reaches the sink before
        /// its delegate is assigned finds the field null and is skipped by the helper.
        /// </summary>
        public void add_Print(_SectionInReportEvents_PrintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionInReportEvents_SinkHelper item = new _SectionInReportEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_PrintDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Retreat handler. If Advise throws, the exception leaves the method after
        /// the lock is released in finally, and no helper is recorded.
        /// </summary>
        public void add_Retreat(_SectionInReportEvents_RetreatEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionInReportEvents_SinkHelper item = new _SectionInReportEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_RetreatDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Calls the instance's Finalize through reflection, which dispatches virtually, so
        /// finalizer cleanup happens now. GC.SuppressFinalize then keeps the collector from running
        /// it again.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        public _SectionInReportEvents_EventProvider(object RCW)
        {
            // Only casts and stores the container; the cast throws InvalidCastException for an
            // object without IConnectionPointContainer. The event connection itself waits for the
            // first add_ call.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCW;
        }

        /// <summary>
        /// Detaches the first helper whose Format delegate equals handler, compared by
        /// Delegate.Equals, meaning the same target and method. Helpers for other events have a
        /// null Format delegate and are passed over. If nothing matches, or the list is null
        /// because nothing is subscribed, nothing changes.
        /// </summary>
        public void remove_Format(_SectionInReportEvents_FormatEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The starting size is captured once. It bounds the search and also tells
                    // afterwards whether the removed helper was the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_FormatDelegate != null) && ((helper.m_FormatDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before RemoveAt. With count 1, the list is now
                                // empty, so the connection point is released and both fields are
                                // nulled. With count 4, three helpers remain and the connection
                                // stays open.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            if (++index >= count)
                            {
                                break;
                            }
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
        /// Removes one MouseDown subscription. If the same handler was added twice, only the
        /// earlier helper is unadvised and the second keeps firing.
        /// </summary>
        public void remove_MouseDown(_SectionInReportEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // The null check comes first so helpers belonging to other events,
                            // whose MouseDown field is null, are never compared.
                            if ((helper.m_MouseDownDelegate != null) && ((helper.m_MouseDownDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            if (++index >= count)
                            {
                                break;
                            }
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
        /// Removes one MouseMove subscription. It leaves the loop right after the first match, so
        /// the stale count is never used to index the shortened list.
        /// </summary>
        public void remove_MouseMove(_SectionInReportEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_MouseMoveDelegate != null) && ((helper.m_MouseMoveDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            if (++index >= count)
                            {
                                break;
                            }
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
        /// Removes one MouseUp subscription. The helper is taken out of the list before Unadvise.
        /// If Unadvise throws, the helper is already gone from the list and the connection point is
        /// not released.
        /// </summary>
        public void remove_MouseUp(_SectionInReportEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_MouseUpDelegate != null) && ((helper.m_MouseUpDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            if (++index >= count)
                            {
                                break;
                            }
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
        /// Removes one Paint subscription. Releasing the connection point when the last helper goes
        /// means the wrapper holds no COM reference while no handler is attached.
        /// </summary>
        public void remove_Paint(_SectionInReportEvents_PaintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_PaintDelegate != null) && ((helper.m_PaintDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            if (++index >= count)
                            {
                                break;
                            }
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
        /// Removes one Print subscription by the same first-match search; calling it while nothing
        /// is subscribed finds a null list and returns at once.
        /// </summary>
        public void remove_Print(_SectionInReportEvents_PrintEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_PrintDelegate != null) && ((helper.m_PrintDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // Ends an unmatched search; for example, with count 3 it checks
                            // indexes 0, 1 and 2, then stops with the list untouched.
                            if (++index >= count)
                            {
                                break;
                            }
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
        /// Removes one Retreat subscription. Teardown depends on the total helper count, not on
        /// Retreat helpers alone, so the connection stays open while any other event is still
        /// subscribed.
        /// </summary>
        public void remove_Retreat(_SectionInReportEvents_RetreatEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_RetreatDelegate != null) && ((helper.m_RetreatDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            if (++index >= count)
                            {
                                break;
                            }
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
        /// Subscribes a Click handler the same way as the other add_ methods. It shares the single
        /// connection point and helper list with every event on this provider.
        /// </summary>
        public void add_Click(_SectionInReportEvents_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionInReportEvents_SinkHelper item = new _SectionInReportEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose Click delegate equals handler. When that helper was the
        /// last of any kind, it releases the connection point and nulls both fields.
        /// </summary>
        public void remove_Click(_SectionInReportEvents_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_ClickDelegate != null) && ((helper.m_ClickDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            if (++index >= count)
                            {
                                break;
                            }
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
        /// Subscribes a DblClick handler with a new advised helper. It initialises the connection
        /// first if no point is currently held.
        /// </summary>
        public void add_DblClick(_SectionInReportEvents_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _SectionInReportEvents_SinkHelper item = new _SectionInReportEvents_SinkHelper();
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
        /// Removes one DblClick subscription. Like every remove_ method here it holds the provider
        /// lock throughout, so it cannot interleave with an add_ that would re-create the
        /// connection.
        /// </summary>
        public void remove_DblClick(_SectionInReportEvents_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _SectionInReportEvents_SinkHelper helper = (_SectionInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Only a helper created by add_DblClick has this field set, so Click
                            // or mouse subscriptions holding the same delegate object are not
                            // detached.
                            if ((helper.m_DblClickDelegate != null) && ((helper.m_DblClickDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With count 2, one helper remains after RemoveAt and nothing is
                                // released; only at count 1 does the provider return to its
                                // uninitialised state.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            if (++index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
