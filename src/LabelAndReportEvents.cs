/*
 * Bridges COM connection-point events from Access label and report objects to .NET delegates. The
 * event provider wraps an IConnectionPointContainer and finds the connection point through Init
 * when the first handler is added to any of its events. Each added handler gets its own sink
 * helper, advised on that point, which stores the cookie and the delegate. Sinks for every event
 * kind go into one shared list; removing a handler unadvises its sink and releases the connection
 * point once that list empties, while each sink method the COM side invokes forwards to its
 * delegate when one is set.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class DispLabelEvents_SinkHelper
    {
        /// <summary>
        /// Reads the delegate field into a local once, so the null check and the call use the same
        /// value. A sink made by one of the provider's add accessors has just one delegate field
        /// set, so on sinks for other events this call does nothing.
        /// </summary>
        public void Click()
        {
            var clickDelegate = this.m_ClickDelegate;
            if (clickDelegate != null)
            {
                clickDelegate();
            }
        }

        /// <summary>
        /// The handler receives Cancel as an out argument, so whatever it assigns flows back
        /// through the ref parameter to the COM caller; with no handler set, Cancel keeps the value
        /// the caller passed in.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            var dblClickDelegate = this.m_DblClickDelegate;
            if (dblClickDelegate != null)
            {
                dblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// All four arguments pass by ref, so a handler can change the button, shift state or
        /// coordinates, and the caller sees the changed values.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            var mouseDownDelegate = this.m_MouseDownDelegate;
            if (mouseDownDelegate != null)
            {
                mouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// Same by-ref forwarding as MouseDown, using the move delegate.
        /// </summary>
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            var mouseMoveDelegate = this.m_MouseMoveDelegate;
            if (mouseMoveDelegate != null)
            {
                mouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// Same by-ref forwarding as MouseDown, using the button-release delegate.
        /// </summary>
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            var mouseUpDelegate = this.m_MouseUpDelegate;
            if (mouseUpDelegate != null)
            {
                mouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// Internal, so by language rules only code in this assembly, such as the provider's add
        /// accessors, can create sinks. The cookie starts at 0 and every delegate at null until an
        /// add accessor stores the cookie from Advise and exactly one delegate.
        /// </summary>
        internal DispLabelEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }

    internal sealed partial class DispLabelEvents_EventProvider : DispLabelEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Looks up the connection point for the event interface whose IID is built from the byte
        /// array, and creates the shared sink list. Each add accessor calls it whenever
        /// m_ConnectionPoint is null, which is the state both before the first add and after the
        /// last remove has released the point.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pp;
            System.Guid iidDisp = new System.Guid(new byte[] { 130, 0xe9, 6, 0x3b, 0x7c, 0xe4, 0xcd, 0x11, 0x87, 1, 0, 170, 0, 0x3f, 15, 7 });
            // A failed lookup surfaces as an exception, so if the container lacks this interface
            // the add accessor throws before any sink is created, and its finally block still
            // releases the lock.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iidDisp, out pp);
            this.m_ConnectionPoint = pp;
            // A single list holds sinks for all five events together, so its count spans event
            // kinds rather than one event.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each add creates and advises a separate sink, so subscribing the same handler twice
        /// yields two sinks and two callbacks per event; each remove call takes out only one of
        /// them.
        /// </summary>
        public event DispLabelEvents_ClickEventHandler Click
        {
            add
            {
                // Locks on the provider instance, so add, remove and Init across all of its events
                // cannot interleave on the shared list and connection point.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    DispLabelEvents_SinkHelper sink = new DispLabelEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the sink is added to the list; if it throws, the sink is
                    // dropped and the list stays unchanged.
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    // The delegate is set after Advise, so an event delivered in between finds a
                    // null field and the sink's Click does nothing instead of failing.
                    sink.m_ClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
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
                    // The list is null when no handler was ever added or the last one was removed;
                    // in that case remove does nothing.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // num counts sinks for every event, not just Click. Example: with one
                        // Click sink and one MouseUp sink, removing the Click handler sees num =
                        // 2, unadvises that sink and keeps the connection point; removing the
                        // MouseUp handler later sees num = 1 and releases the point.
                        int num = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < num; i++)
                        {
                            DispLabelEvents_SinkHelper helper = (DispLabelEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Delegate equality picks the first sink whose Click delegate matches.
                            // Sinks for other events hold null here and are skipped, and a handler
                            // that was never added matches nothing, so the loop ends without
                            // change.
                            if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(value))
                            {
                                // Removing and then returning at once keeps the loop index valid
                                // even though the list has just shrunk by one.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // num was read before RemoveAt, so num <= 1 means the list is now
                                // empty.
                                if (num <= 1)
                                {
                                    // Drops the runtime wrapper's reference to the connection
                                    // point and clears both fields, so the next add runs Init
                                    // again and gets a fresh point and list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same lifecycle as Click, but the handler is stored in the sink's DblClick field.
        /// </summary>
        public event DispLabelEvents_DblClickEventHandler DblClick
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    DispLabelEvents_SinkHelper sink = new DispLabelEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_DblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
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
                        int num = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < num; i++)
                        {
                            DispLabelEvents_SinkHelper helper = (DispLabelEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Only the DblClick field is compared, so a delegate equal to one
                            // added under another event is never removed here.
                            if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same lifecycle as Click, storing the handler in the sink's MouseDown field.
        /// </summary>
        public event DispLabelEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    DispLabelEvents_SinkHelper sink = new DispLabelEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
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
                        int num = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < num; i++)
                        {
                            DispLabelEvents_SinkHelper helper = (DispLabelEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // The match is tested only against MouseDown delegates; removal still
                            // counts sinks of all kinds when deciding whether to release the
                            // point.
                            if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same lifecycle as Click, storing the handler in the sink's MouseMove field.
        /// </summary>
        public event DispLabelEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    DispLabelEvents_SinkHelper sink = new DispLabelEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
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
                        int num = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < num; i++)
                        {
                            DispLabelEvents_SinkHelper helper = (DispLabelEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same lifecycle as Click, storing the handler in the sink's MouseUp field.
        /// </summary>
        public event DispLabelEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    DispLabelEvents_SinkHelper sink = new DispLabelEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(sink);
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
                        // The count is read once, and the loop never continues after a removal, so
                        // the index stays within bounds.
                        int num = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < num; i++)
                        {
                            DispLabelEvents_SinkHelper helper = (DispLabelEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (num <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the object exposes
        /// IConnectionPointContainer; nothing else is acquired until the first handler is added.
        /// </summary>
        public DispLabelEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Invokes Finalize through reflection; because Finalize is virtual, the call reaches the
        /// most-derived override for this instance. SuppressFinalize afterwards stops the garbage
        /// collector from running it a second time.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class _ReportEvents_SinkHelper : _ReportEvents
    {
        /// <summary>
        /// Cancel reaches the handler as an out argument, so the handler sets the value returned to
        /// the report through the ref parameter.
        /// </summary>
        public void Open(ref short Cancel)
        {
            var openDelegate = this.m_OpenDelegate;
            if (openDelegate != null)
            {
                openDelegate(out Cancel);
            }
        }

        /// <summary>
        /// The parameterless notifications, from Close through Current, simply invoke their
        /// delegate when one is set; they pass nothing back.
        /// </summary>
        public void Close()
        {
            var closeDelegate = this.m_CloseDelegate;
            if (closeDelegate != null)
            {
                closeDelegate();
            }
        }

        public void Activate()
        {
            var activateDelegate = this.m_ActivateDelegate;
            if (activateDelegate != null)
            {
                activateDelegate();
            }
        }

        public void Deactivate()
        {
            var deactivateDelegate = this.m_DeactivateDelegate;
            if (deactivateDelegate != null)
            {
                deactivateDelegate();
            }
        }

        /// <summary>
        /// DataErr passes by ref in both directions, while Response is out, so the handler must
        /// assign the response that goes back to the caller.
        /// </summary>
        public void Error(ref short DataErr, ref short Response)
        {
            var errorDelegate = this.m_ErrorDelegate;
            if (errorDelegate != null)
            {
                errorDelegate(ref DataErr, out Response);
            }
        }

        /// <summary>
        /// Like Open, the handler must assign Cancel, and that value is returned to the caller.
        /// </summary>
        public void NoData(ref short Cancel)
        {
            var noDataDelegate = this.m_NoDataDelegate;
            if (noDataDelegate != null)
            {
                noDataDelegate(out Cancel);
            }
        }

        public void Page()
        {
            var pageDelegate = this.m_PageDelegate;
            if (pageDelegate != null)
            {
                pageDelegate();
            }
        }

        public void Current()
        {
            var currentDelegate = this.m_CurrentDelegate;
            if (currentDelegate != null)
            {
                currentDelegate();
            }
        }

        /// <summary>
        /// Load, Resize and the focus notifications follow the same parameterless pattern as Close.
        /// </summary>
        public void Load()
        {
            var loadDelegate = this.m_LoadDelegate;
            if (loadDelegate != null)
            {
                loadDelegate();
            }
        }

        public void Resize()
        {
            var resizeDelegate = this.m_ResizeDelegate;
            if (resizeDelegate != null)
            {
                resizeDelegate();
            }
        }

        /// <summary>
        /// Like Open, Cancel is out for the handler and is returned through the ref parameter.
        /// </summary>
        public void Unload(ref short Cancel)
        {
            var unloadDelegate = this.m_UnloadDelegate;
            if (unloadDelegate != null)
            {
                unloadDelegate(out Cancel);
            }
        }

        public void GotFocus()
        {
            var gotFocusDelegate = this.m_GotFocusDelegate;
            if (gotFocusDelegate != null)
            {
                gotFocusDelegate();
            }
        }

        public void LostFocus()
        {
            var lostFocusDelegate = this.m_LostFocusDelegate;
            if (lostFocusDelegate != null)
            {
                lostFocusDelegate();
            }
        }

        /// <summary>
        /// Click through MouseUp behave like their counterparts on the label sink, with the
        /// report's own delegate fields.
        /// </summary>
        public void Click()
        {
            var clickDelegate = this.m_ClickDelegate;
            if (clickDelegate != null)
            {
                clickDelegate();
            }
        }

        public void DblClick(ref short Cancel)
        {
            var dblClickDelegate = this.m_DblClickDelegate;
            if (dblClickDelegate != null)
            {
                dblClickDelegate(out Cancel);
            }
        }

        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            var mouseDownDelegate = this.m_MouseDownDelegate;
            if (mouseDownDelegate != null)
            {
                mouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            var mouseMoveDelegate = this.m_MouseMoveDelegate;
            if (mouseMoveDelegate != null)
            {
                mouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            var mouseUpDelegate = this.m_MouseUpDelegate;
            if (mouseUpDelegate != null)
            {
                mouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// KeyCode and Shift pass by ref, so a handler can change the key code or shift state the
        /// caller sees.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            var keyDownDelegate = this.m_KeyDownDelegate;
            if (keyDownDelegate != null)
            {
                keyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// KeyAscii passes by ref; any new value the handler writes is returned to the caller.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            var keyPressDelegate = this.m_KeyPressDelegate;
            if (keyPressDelegate != null)
            {
                keyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            var keyUpDelegate = this.m_KeyUpDelegate;
            if (keyUpDelegate != null)
            {
                keyUpDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// Parameterless like Close; fires the timer delegate when set.
        /// </summary>
        public void Timer()
        {
            var timerDelegate = this.m_TimerDelegate;
            if (timerDelegate != null)
            {
                timerDelegate();
            }
        }

        /// <summary>
        /// Cancel is out and must be set by the handler, while FilterType comes in by ref and may
        /// be changed too.
        /// </summary>
        public void Filter(ref short Cancel, ref short FilterType)
        {
            var filterDelegate = this.m_FilterDelegate;
            if (filterDelegate != null)
            {
                filterDelegate(out Cancel, ref FilterType);
            }
        }

        /// <summary>
        /// Same shape as Filter: the handler assigns Cancel, and ApplyType passes by ref.
        /// </summary>
        public void ApplyFilter(ref short Cancel, ref short ApplyType)
        {
            var applyFilterDelegate = this.m_ApplyFilterDelegate;
            if (applyFilterDelegate != null)
            {
                applyFilterDelegate(out Cancel, ref ApplyType);
            }
        }

        /// <summary>
        /// Unlike the other callbacks, its arguments pass by value, so the handler cannot send
        /// anything back to the caller.
        /// </summary>
        public void MouseWheel(bool fAbove, int nPosition)
        {
            var mouseWheelDelegate = this.m_MouseWheelDelegate;
            if (mouseWheelDelegate != null)
            {
                mouseWheelDelegate(fAbove, nPosition);
            }
        }

        /// <summary>
        /// Every delegate starts null, so a sink calls only the handler its creator sets afterwards
        /// along with the cookie; on other callbacks it does nothing.
        /// </summary>
        internal _ReportEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OpenDelegate = null;
            this.m_CloseDelegate = null;
            this.m_ActivateDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_NoDataDelegate = null;
            this.m_PageDelegate = null;
            this.m_CurrentDelegate = null;
            this.m_LoadDelegate = null;
            this.m_ResizeDelegate = null;
            this.m_UnloadDelegate = null;
            this.m_GotFocusDelegate = null;
            this.m_LostFocusDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_TimerDelegate = null;
            this.m_FilterDelegate = null;
            this.m_ApplyFilterDelegate = null;
            this.m_MouseWheelDelegate = null;
        }
    }
}
