/*
 * Bridges COM connection-point events to .NET delegates. The provider wraps a COM object as a
 * connection point container, and each handler added to one of its eight events gets its own sink
 * helper, which is advised on one connection point found by interface GUID. The COM source then
 * calls the helper's methods, and each method forwards its arguments to the single delegate that
 * helper holds. The connection point and the list of live helpers are shared by all events, are
 * created lazily by Init on an add, and are guarded by a monitor on the provider. Removing a
 * handler unadvises its helper and releases the connection point once no helper is left; Dispose
 * unadvises every helper at once.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;


    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class DispPageHdrFtrInReportEvents_SinkHelper
    {
        /// <summary>
        /// Called by the COM event source through the connection point. It forwards only when this
        /// helper was created for Format, since the add accessor that builds a helper sets just one
        /// of its delegates.
        /// </summary>
        public void Format(ref short Cancel, ref short FormatCount)
        {
            if (this.m_FormatDelegate != null)
            {
                // Passing the ref Cancel as out means the handler never sees the incoming value
                // and must assign one. Whatever it assigns is written back to the COM caller
                // through the ref parameter.
                this.m_FormatDelegate(out Cancel, ref FormatCount);
            }
        }

        /// <summary>
        /// A helper advised for another event still receives Print calls from the source, but it
        /// drops them because its print delegate is null.
        /// </summary>
        public void Print(ref short Cancel, ref short PrintCount)
        {
            if (this.m_PrintDelegate != null)
            {
                // PrintCount is passed by ref, so the handler can read the source's value and any
                // change it makes goes back to the caller. Cancel follows the same out rule as in
                // Format.
                this.m_PrintDelegate(out Cancel, ref PrintCount);
            }
        }

        /// <summary>
        /// Parameterless notification; if no delegate is set, the call returns without effect.
        /// </summary>
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// Only Cancel crosses the boundary here, again as out, so the handler's assignment is the
        /// value the source receives.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Button, Shift, X and Y are all forwarded by ref, so the handler can read the source's
        /// values and also overwrite them before control returns to the caller.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// Same shape as MouseDown but reads the move delegate, so a helper added for MouseDown
        /// ignores these calls.
        /// </summary>
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// Parameterless like Click; it forwards only when this helper was registered through the
        /// Paint event.
        /// </summary>
        public void Paint()
        {
            if (this.m_PaintDelegate != null)
            {
                this.m_PaintDelegate();
            }
        }

        /// <summary>
        /// Internal, so code outside the assembly cannot create helpers. A helper starts with
        /// cookie 0 and every delegate null; the provider's add accessor then fills in the cookie
        /// returned by Advise and one delegate.
        /// </summary>
        internal DispPageHdrFtrInReportEvents_SinkHelper()
        {
            // The cookie stays 0 until Advise returns the real one. A helper reaches the list only
            // after its cookie is set, so Unadvise never receives this placeholder.
            this.m_dwCookie = 0;
            this.m_FormatDelegate = null;
            this.m_PrintDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_PaintDelegate = null;
        }
    }

    internal sealed partial class DispPageHdrFtrInReportEvents_EventProvider : DispPageHdrFtrInReportEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Looks up the connection point for the event interface named by the GUID below and starts
        /// a fresh helper list. An add accessor calls this whenever m_ConnectionPoint is null: on
        /// the first add, after the last handler was removed, or after Dispose.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint point;
            System.Guid guidCP = new System.Guid(new byte[] { 
                             0x80, 0x52, 0x70, 0x2e, 0xd1, 0x92, 0xcc, 0x43, 0xa5, 0x7b, 0xed, 0x48, 
                             0xbc, 0xcc, 0x71, 0x1d
                     });
            // The ComTypes interface reports a failed lookup as an exception. In that case
            // m_ConnectionPoint stays null, the add accessor throws, and the next add calls Init
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guidCP, out point);
            this.m_ConnectionPoint = point;
            // A new list replaces any earlier one, so helpers from before a release are never
            // mixed with those on the new connection.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add allocates a separate sink helper and makes a separate Advise call. Adding the
        /// same delegate twice therefore creates two subscriptions, and it must be removed twice to
        /// end both.
        /// </summary>
        public event DispPageHdrFtrInReportEvents_FormatEventHandler Format
        {
            add
            {
                // The monitor on the provider serializes all adds, removes and Dispose, because
                // they share the connection point and the helper list.
                System.Threading.Monitor.Enter(this);
                try
                {
                    DispPageHdrFtrInReportEvents_SinkHelper helper;
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        // Lazy setup: the COM container is not queried for a connection point
                        // until a handler is actually attached.
                        this.Init();
                    }
                    helper = new DispPageHdrFtrInReportEvents_SinkHelper();
                    // Advise runs before the delegate is stored, so a callback arriving in between
                    // reaches a helper whose delegate is still null, and that callback is dropped.
                    // If Advise throws, the helper is never added to the list.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_FormatDelegate = value;
                    // Remove and Dispose later use this list entry to find the cookie for
                    // Unadvise.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means no handler is attached: none was ever added, or an earlier
                    // remove or Dispose released the connection. Removing is then a no-op.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is the size of the list shared by all eight events, not the number
                        // of Format handlers.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                DispPageHdrFtrInReportEvents_SinkHelper helper = (DispPageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                // Helpers made for other events have a null Format delegate and
                                // are skipped. A null value never matches, because Equals on a
                                // delegate returns false for null.
                                if (helper.m_FormatDelegate != null)
                                {
                                    // Delegate equality compares target and method, so a new
                                    // delegate built from the same instance method and object
                                    // still matches.
                                    if (helper.m_FormatDelegate.Equals(value))
                                    {
                                        // Only the first matching helper is removed. For example,
                                        // with the list [Format A, Click B, Format A], removing A
                                        // takes index 0, leaves two entries and keeps the
                                        // connection open.
                                        this.m_aEventSinkHelpers.RemoveAt(index);
                                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                        // count was read before RemoveAt, so count <= 1 means the
                                        // list is now empty. The connection point is released and
                                        // both fields are nulled, so the next add goes through
                                        // Init again.
                                        if (count <= 1)
                                        {
                                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                            this.m_ConnectionPoint = null;
                                            this.m_aEventSinkHelpers = null;
                                        }
                                        break;
                                    }
                                }
                                // If no helper matches, the loop ends without removing anything.
                                // The break right after a removal keeps index from running past
                                // the shrunken list.
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Print handlers share the helper list and the connection point with every other event in
        /// this class. Only the delegate field that is set and compared differs from Format.
        /// </summary>
        public event DispPageHdrFtrInReportEvents_PrintEventHandler Print
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DispPageHdrFtrInReportEvents_SinkHelper helper;
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new DispPageHdrFtrInReportEvents_SinkHelper();
                    // With one Advise per handler, the source calls every advised helper for each
                    // event, and each helper forwards only its own kind.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_PrintDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                DispPageHdrFtrInReportEvents_SinkHelper helper = (DispPageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (helper.m_PrintDelegate != null)
                                {
                                    // A delegate added to Print and also to another event lives in
                                    // two helpers, so removing it from Print leaves the other
                                    // subscription intact.
                                    if (helper.m_PrintDelegate.Equals(value))
                                    {
                                        this.m_aEventSinkHelpers.RemoveAt(index);
                                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                        if (count <= 1)
                                        {
                                            // ReleaseComObject drops the runtime callable
                                            // wrapper's reference on the connection point. The
                                            // provider does this only when its last helper is
                                            // removed, or in Dispose.
                                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                            this.m_ConnectionPoint = null;
                                            this.m_aEventSinkHelpers = null;
                                        }
                                        break;
                                    }
                                }
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Click handlers take no arguments, but they still cost one helper and one Advise each,
        /// like every other event here.
        /// </summary>
        public event DispPageHdrFtrInReportEvents_ClickEventHandler Click
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DispPageHdrFtrInReportEvents_SinkHelper helper;
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new DispPageHdrFtrInReportEvents_SinkHelper();
                    // The cookie from Advise belongs to this helper alone and is the handle the
                    // source needs later to stop calling it.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_ClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                // The cast holds because only the add accessors put entries in
                                // this list, and they add only sink helpers.
                                DispPageHdrFtrInReportEvents_SinkHelper helper = (DispPageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (helper.m_ClickDelegate != null)
                                {
                                    if (helper.m_ClickDelegate.Equals(value))
                                    {
                                        this.m_aEventSinkHelpers.RemoveAt(index);
                                        // Unadvise uses the cookie stored at add time. The
                                        // helper's delegate is not cleared; the helper stops
                                        // receiving calls because the source forgets it.
                                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                        if (count <= 1)
                                        {
                                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                            this.m_ConnectionPoint = null;
                                            this.m_aEventSinkHelpers = null;
                                        }
                                        break;
                                    }
                                }
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The sink helper's DblClick passes the handler's assigned Cancel back to the source, so
        /// each subscribed handler can set the value the source receives.
        /// </summary>
        public event DispPageHdrFtrInReportEvents_DblClickEventHandler DblClick
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DispPageHdrFtrInReportEvents_SinkHelper helper;
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new DispPageHdrFtrInReportEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_DblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // With one DblClick helper and one Click helper, count is 2. Removing the
                        // DblClick handler unadvises it but keeps the connection open for the
                        // Click helper.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                DispPageHdrFtrInReportEvents_SinkHelper helper = (DispPageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (helper.m_DblClickDelegate != null)
                                {
                                    if (helper.m_DblClickDelegate.Equals(value))
                                    {
                                        this.m_aEventSinkHelpers.RemoveAt(index);
                                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                        if (count <= 1)
                                        {
                                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                            this.m_ConnectionPoint = null;
                                            // Nulling the list as well makes later removes no-ops
                                            // until an add runs Init and creates a new one.
                                            this.m_aEventSinkHelpers = null;
                                        }
                                        break;
                                    }
                                }
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The three mouse events take the same four ref arguments but keep separate delegate
        /// fields, so a helper for one never answers the other two.
        /// </summary>
        public event DispPageHdrFtrInReportEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DispPageHdrFtrInReportEvents_SinkHelper helper;
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new DispPageHdrFtrInReportEvents_SinkHelper();
                    // The cookie is assigned only after Advise returns, which is why a failed
                    // Advise leaves neither a cookie nor a list entry behind.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                DispPageHdrFtrInReportEvents_SinkHelper helper = (DispPageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (helper.m_MouseDownDelegate != null)
                                {
                                    // Matching ignores which event a delegate was first attached
                                    // to; only the MouseDown field of each helper is compared.
                                    if (helper.m_MouseDownDelegate.Equals(value))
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
                                }
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribing here works as it does for MouseDown; each add makes its own Advise call to
        /// the COM source.
        /// </summary>
        public event DispPageHdrFtrInReportEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DispPageHdrFtrInReportEvents_SinkHelper helper;
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new DispPageHdrFtrInReportEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                DispPageHdrFtrInReportEvents_SinkHelper helper = (DispPageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (helper.m_MouseMoveDelegate != null)
                                {
                                    // When several equal MouseMove delegates are attached, each
                                    // remove unadvises one helper, starting from the earliest
                                    // still in the list.
                                    if (helper.m_MouseMoveDelegate.Equals(value))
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
                                }
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// MouseUp subscriptions share the connection point with every other event, so they keep it
        /// alive until the provider's last helper is removed.
        /// </summary>
        public event DispPageHdrFtrInReportEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DispPageHdrFtrInReportEvents_SinkHelper helper;
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new DispPageHdrFtrInReportEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                DispPageHdrFtrInReportEvents_SinkHelper helper = (DispPageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (helper.m_MouseUpDelegate != null)
                                {
                                    if (helper.m_MouseUpDelegate.Equals(value))
                                    {
                                        this.m_aEventSinkHelpers.RemoveAt(index);
                                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                        if (count <= 1)
                                        {
                                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                            this.m_ConnectionPoint = null;
                                            // After the release, m_aEventSinkHelpers is null, so
                                            // the guard at the top of every remove accessor skips
                                            // the search.
                                            this.m_aEventSinkHelpers = null;
                                        }
                                        break;
                                    }
                                }
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Paint handlers follow the same add and remove rules as the other parameterless event,
        /// Click.
        /// </summary>
        public event DispPageHdrFtrInReportEvents_PaintEventHandler Paint
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    DispPageHdrFtrInReportEvents_SinkHelper helper;
                    int cookie;
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    helper = new DispPageHdrFtrInReportEvents_SinkHelper();
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_PaintDelegate = value;
                    // The entry stays in the list until a matching remove or Dispose, keeping the
                    // helper and its delegate reachable from the provider.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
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
                                DispPageHdrFtrInReportEvents_SinkHelper helper = (DispPageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                                if (helper.m_PaintDelegate != null)
                                {
                                    if (helper.m_PaintDelegate.Equals(value))
                                    {
                                        this.m_aEventSinkHelpers.RemoveAt(index);
                                        // Unadvise follows RemoveAt while the lock is still held,
                                        // so no add can reuse or enumerate the list in between.
                                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                        if (count <= 1)
                                        {
                                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                            this.m_ConnectionPoint = null;
                                            this.m_aEventSinkHelpers = null;
                                        }
                                        break;
                                    }
                                }
                                index++;
                                if (index >= count)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The container is cast once here, and an object that does not implement
        /// IConnectionPointContainer makes the constructor throw InvalidCastException. Nothing else
        /// touches the COM object until the first add calls Init.
        /// </summary>
        public DispPageHdrFtrInReportEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        /// <summary>
        /// Ends every subscription at once, whatever the event: each helper's cookie is unadvised,
        /// the connection point is released and both fields are nulled.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is attached or Dispose already ran. A
                // second call then only reaches SuppressFinalize.
                if (this.m_ConnectionPoint != null)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The lock keeps add and remove accessors from changing the list while it
                        // is enumerated here.
                        foreach (DispPageHdrFtrInReportEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                        {
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                    }
                    // The container reference is kept, so adding a handler after Dispose still
                    // works: Init looks up a new connection point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Called outside the lock; tells the runtime not to run a finalizer for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
