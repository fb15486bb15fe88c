/*
 * Bridges calls from the COM object to .NET delegates. The provider wraps the object's connection
 * point container and finds the connection point only when the first handler is added. Each added
 * handler gets its own sink helper, advised separately and listed together with its cookie. When
 * the COM object calls a source method on a helper, the helper invokes the delegate it holds, and
 * a helper without a delegate for that event returns at once. Removing a handler unadvises its
 * helper, and removing the last helper of any event releases the connection point, so the next add
 * starts again through Init.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Object handed to Advise. The add accessor that creates a helper sets just one of its
    /// delegate fields, so the helper reacts to one kind of event and ignores the rest.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _ObjectFrameEvents_SinkHelper : Microsoft.Office.Interop.Access._ObjectFrameEvents
    {

        /// <summary>
        /// Cookie returned by Advise. Remove and teardown pass it back to Unadvise to detach this
        /// helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// A null delegate field means this helper ignores that event. The fields are public so the
        /// provider can fill them in after Advise.
        /// </summary>
        public _ObjectFrameEvents_UpdatedEventHandler m_UpdatedDelegate;

        public _ObjectFrameEvents_EnterEventHandler m_EnterDelegate;

        public _ObjectFrameEvents_ExitEventHandler m_ExitDelegate;

        public _ObjectFrameEvents_GotFocusEventHandler m_GotFocusDelegate;

        public _ObjectFrameEvents_LostFocusEventHandler m_LostFocusDelegate;

        public _ObjectFrameEvents_ClickEventHandler m_ClickDelegate;

        public _ObjectFrameEvents_DblClickEventHandler m_DblClickDelegate;

        public _ObjectFrameEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _ObjectFrameEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _ObjectFrameEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// Code is passed by reference, so a change made by the handler reaches the COM caller.
        /// With no handler, Code comes back unchanged.
        /// </summary>
        public void Updated(ref short Code)
        {
            if ((this.m_UpdatedDelegate != null))
            {
                this.m_UpdatedDelegate(ref Code);
            }
        }

        /// <summary>
        /// Parameterless events only invoke the delegate when this helper holds one.
        /// </summary>
        public void Enter()
        {
            if ((this.m_EnterDelegate != null))
            {
                this.m_EnterDelegate();
            }
        }

        /// <summary>
        /// The handler's out Cancel is written straight into the caller's ref argument. For
        /// example, a handler that assigns Cancel = 1 returns 1 to the COM object whatever value it
        /// passed in. A helper with no Exit delegate leaves Cancel as passed.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if ((this.m_ExitDelegate != null))
            {
                this.m_ExitDelegate(out Cancel);
            }
        }

        public void GotFocus()
        {
            if ((this.m_GotFocusDelegate != null))
            {
                this.m_GotFocusDelegate();
            }
        }

        public void LostFocus()
        {
            if ((this.m_LostFocusDelegate != null))
            {
                this.m_LostFocusDelegate();
            }
        }

        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// Writes Cancel back to the caller the same way Exit does, through the handler's out
        /// parameter.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Button, Shift, X and Y pass by reference in both directions: the handler sees the
        /// caller's values, and any values it assigns go back.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// Starts with cookie 0 and no delegates. The add accessor stores the real cookie and then
        /// a single delegate.
        /// </summary>
        internal _ObjectFrameEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_UpdatedDelegate = null;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_GotFocusDelegate = null;
            this.m_LostFocusDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }

    internal sealed partial class _ObjectFrameEvents_EventProvider : Microsoft.Office.Interop.Access._ObjectFrameEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Looks up the connection point for the IID below and starts an empty helper list. Only
        /// the add accessors call it, and only while m_ConnectionPoint is null: on the first add,
        /// and on the first add after the last remove.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // The IID passed to FindConnectionPoint, written as 16 raw bytes.
            System.Guid tmpIID = new System.Guid(new byte[] { 77, 67, 158, 188, 55, 240, 205, 17, 135, 1, 0, 170, 0, 63, 15, 7 });
            // If this throws, neither field is assigned, so the connection point stays null and
            // the next add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each event below repeats this add/remove pattern and differs only in the sink helper
        /// field it sets and compares.
        /// </summary>
        public event _ObjectFrameEvents_UpdatedEventHandler Updated
        {
            add
            {
                // Locks on the provider itself, as teardown does, so adds, removes and teardown
                // never interleave on the list and the connection point.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The connection point is held only while at least one handler of any event is
                    // subscribed.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A new helper is made for every add, even for a delegate already subscribed.
                    // Each copy gets its own cookie, and both run on each call.
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the delegate is stored, so a call arriving in between
                    // finds a null field and does nothing. If Advise throws, the helper never
                    // reaches the list.
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_UpdatedDelegate = value;
                    // The list is what remove and teardown walk to find cookies, so a helper that
                    // is not listed here could never be unadvised.
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    // Null when nothing has been added or the last helper was removed; removing
                    // then changes nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // cnt counts helpers of every event. For example, with one Updated and two
                        // Click handlers cnt is 3, so removing the Updated handler leaves 2
                        // helpers and the connection point stays.
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // Delegate Equals compares target and method, so a different
                                // delegate instance made from the same method still matches. Only
                                // the first match is removed per call.
                                if (((tmp.m_UpdatedDelegate != null)
                                            && tmp.m_UpdatedDelegate.Equals(value)))
                                {
                                    // The helper leaves the list before Unadvise. If Unadvise
                                    // throws, the exception reaches the caller after finally
                                    // releases the lock.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    // cnt was read before RemoveAt, so cnt <= 1 means the list is
                                    // now empty. With a single helper, cnt is 1, so the connection
                                    // point is released and both fields are nulled, and the next
                                    // add goes through Init.
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    // Stops at the first match, so a handler added twice needs two
                                    // removes.
                                    break;
                                }
                                // A delegate that matches no helper leaves the list and the
                                // connection point as they were.
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// Same pattern as Updated, storing and matching m_EnterDelegate.
        /// </summary>
        public event _ObjectFrameEvents_EnterEventHandler Enter
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    // Set after Advise, so an Enter call arriving before this line is ignored by
                    // this helper.
                    tmp.m_EnterDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((tmp.m_EnterDelegate != null)
                                            && tmp.m_EnterDelegate.Equals(value)))
                                {
                                    // Dropping the helper from the list first means that, once the
                                    // lock is released, no other accessor can find it.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// Handlers must assign Cancel here, because the delegate's parameter is out, not ref.
        /// </summary>
        public event _ObjectFrameEvents_ExitEventHandler Exit
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    // Only this field is set, so the helper forwards Exit calls and returns from
                    // every other method.
                    tmp.m_ExitDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((tmp.m_ExitDelegate != null)
                                            && tmp.m_ExitDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    // Uses the count from before the removal, so the release
                                    // happens exactly when the removed helper was the only one
                                    // left.
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// Same pattern, on m_GotFocusDelegate.
        /// </summary>
        public event _ObjectFrameEvents_GotFocusEventHandler GotFocus
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    // Each GotFocus handler is its own sink, so the COM object calls the helpers
                    // one by one rather than one combined delegate.
                    tmp.m_GotFocusDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((tmp.m_GotFocusDelegate != null)
                                            && tmp.m_GotFocusDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// Same pattern, on m_LostFocusDelegate.
        /// </summary>
        public event _ObjectFrameEvents_LostFocusEventHandler LostFocus
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_LostFocusDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                // A helper made for another event has a null field here and is
                                // skipped, even when that helper holds the same delegate object.
                                if (((tmp.m_LostFocusDelegate != null)
                                            && tmp.m_LostFocusDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// Same pattern, on m_ClickDelegate.
        /// </summary>
        public event _ObjectFrameEvents_ClickEventHandler Click
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_ClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((tmp.m_ClickDelegate != null)
                                            && tmp.m_ClickDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        // The list is nulled together with the connection point,
                                        // so the list check in remove and the connection point
                                        // check in add and teardown stay consistent.
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// DblClick handlers, like Exit handlers, return Cancel through an out parameter.
        /// </summary>
        public event _ObjectFrameEvents_DblClickEventHandler DblClick
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    // Cookie and delegate are both stored before the lock is released, so a remove
                    // on another thread never sees a helper without its cookie.
                    tmp.m_DblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((tmp.m_DblClickDelegate != null)
                                            && tmp.m_DblClickDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// Mouse handlers get Button, Shift, X and Y by reference.
        /// </summary>
        public event _ObjectFrameEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((tmp.m_MouseDownDelegate != null)
                                            && tmp.m_MouseDownDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // Unadvise needs the connection point, which is non-null here
                                    // because it and the list are nulled together.
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// Every MouseMove handler added costs a separate Advise call and a separate cookie.
        /// </summary>
        public event _ObjectFrameEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((tmp.m_MouseMoveDelegate != null)
                                            && tmp.m_MouseMoveDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    // Removing the final MouseMove handler releases the connection
                                    // point only if no handler of any event remains.
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// Same pattern, on m_MouseUpDelegate. Like every remove, it may release the connection
        /// point when it takes out the final helper.
        /// </summary>
        public event _ObjectFrameEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ObjectFrameEvents_SinkHelper tmp = new _ObjectFrameEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(tmp, out cookie);
                    tmp.m_dwCookie = cookie;
                    tmp.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(tmp);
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
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if ((0 < cnt))
                        {
                            do
                            {
                                _ObjectFrameEvents_SinkHelper tmp = ((_ObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((tmp.m_MouseUpDelegate != null)
                                            && tmp.m_MouseUpDelegate.Equals(value)))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(tmp.m_dwCookie);
                                    if ((cnt <= 1))
                                    {
                                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                        this.m_ConnectionPoint = null;
                                        this.m_aEventSinkHelpers = null;
                                    }
                                    break;
                                }
                                index = (index + 1);
                            }
                            while ((index < cnt));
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
        /// Only stores the container; no connection point is looked up until the first add. The
        /// cast throws InvalidCastException if Container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _ObjectFrameEvents_EventProvider(object Container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(Container));
        }

        /// <summary>
        /// Unadvises every helper and releases the connection point through Finalize. A second call
        /// finds m_ConnectionPoint null and does nothing.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
