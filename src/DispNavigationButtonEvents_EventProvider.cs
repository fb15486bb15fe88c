/*
 * Connects managed delegates to the navigation-button events that a COM object raises, using the
 * connection-point protocol. The constructor only casts the given object to
 * IConnectionPointContainer. Init looks up the connection point lazily, on the first add_ call.
 * Each add_ call creates a new DispNavigationButtonEvents_SinkHelper holding that one delegate,
 * advises it and keeps it with its cookie in a shared list. Each remove_ call unadvises the first
 * helper whose matching delegate equals the argument, and releases the connection point once that
 * helper was the last one. All twelve add/remove pairs share one lock, one list and one connection
 * point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Office.Interop.Access
{
    internal sealed partial class DispNavigationButtonEvents_EventProvider : IDisposable
    {
        #region Constructor/Destructor
        /// <summary>
        /// Does no COM work beyond the cast, which throws InvalidCastException if the object does
        /// not expose IConnectionPointContainer. The connection point stays null until the first
        /// subscription.
        /// </summary>
        public DispNavigationButtonEvents_EventProvider(Object objectWithEvents)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)objectWithEvents;
        }

        /// <summary>
        /// Runs the Finalize cleanup directly, then tells the garbage collector not to call the
        /// finalizer for this object, so the collector does not repeat that cleanup later.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
        #endregion

        /// <summary>
        /// Reached only under the lock and only while m_ConnectionPoint is null, from any add_
        /// method. It asks the container for the connection point of the interface identified by
        /// the GUID below, stores it and starts a fresh empty helper list. The two fields are
        /// assigned together here and nulled together in remove_, so they are either both null or
        /// both set.
        /// </summary>
        void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            // The Guid(byte[]) constructor needs exactly 16 bytes: the first four, the next two
            // and the next two are read as little-endian fields, and the last eight are taken in
            // order.
            Guid key = new Guid(new byte[] {
                            0x96, 0xe9, 0x6, 0x3b,
                            0x7c, 0xe4,
                            0xcd, 0x11,
                            0x87, 0x1, 0x0, 0xaa, 0x0, 0x3f, 0xf, 0x7 });

            // If this lookup throws, neither field below is assigned, so the next add_ call runs
            // Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref key, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        #region Event registration methods/members
        /// <summary>
        /// Subscribes value to Click. The lock turns the null check, Init, Advise and the list
        /// insert into one step, so two threads cannot both run Init or interleave list changes.
        /// Every call makes its own helper and its own advise, even for a handler already
        /// registered. Adding the same handler twice gives two helpers with two cookies, and both
        /// are advised.
        /// </summary>
        public void add_Click(DispNavigationButtonEvents_ClickEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // m_ConnectionPoint is null before the first subscription and again after the last
                // one of any kind is removed.
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                // Advise gives the helper to the COM source as a sink and returns the cookie that
                // Unadvise later needs to detach exactly this helper. If Advise throws, the helper
                // is never stored and the finally block still releases the lock.
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                // Only the Click slot is filled, so this helper forwards Click calls and ignores
                // every other callback the source makes on it.
                pSinkHelper.m_ClickDelegate = value;

                // The remove_ methods search this list, so a helper must be stored here to be
                // found and unadvised later.
                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes value from Click. Nothing happens when the list is null (nothing added yet,
        /// or everything removed) or when no helper's Click delegate equals value. Delegate Equals
        /// compares target and method, so a new delegate instance for the same method and target
        /// still matches.
        /// </summary>
        public void remove_Click(DispNavigationButtonEvents_ClickEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count is the list size before removal. It includes helpers for every event
                    // kind, not only Click, and decides below whether this was the last
                    // subscription of any kind.
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers registered for other events have a null Click slot, so the null
                        // check skips them before Equals runs.
                        if (pSinkHelper.m_ClickDelegate != null && pSinkHelper.m_ClickDelegate.Equals(value))
                        {
                            // Removing at i inside the forward loop works because break follows at
                            // once. Only the first match goes, so a handler added twice needs two
                            // remove calls.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // The stored cookie tells the COM source which advised sink to detach.
                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            // Example: with one Click helper and one KeyUp helper, count is 2, so
                            // removing the Click one keeps the connection point. Removing the
                            // KeyUp one later sees count 1, releases the connection point and
                            // nulls both fields, so the next add_ call runs Init again.
                            if (count <= 1)
                            {
                                // Drops this wrapper's reference on the COM connection point at
                                // once, rather than leaving it held until garbage collection.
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the add_Click path but fills only the Enter slot, so this helper reacts to the
        /// source's Enter calls and to no others. A connection point is looked up first if none is
        /// held.
        /// </summary>
        public void add_Enter(DispNavigationButtonEvents_EnterEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_EnterDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the shared list for the first helper whose Enter delegate equals value. Helpers
        /// for other events never match but still count toward count. So removing the only Enter
        /// handler keeps the connection point while, say, a Click handler is still registered.
        /// </summary>
        public void remove_Enter(DispNavigationButtonEvents_EnterEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_EnterDelegate != null && pSinkHelper.m_EnterDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers an Exit handler. The helper passes the source's Cancel argument to it as an
        /// out parameter, so the handler must assign Cancel, and that value goes back to the
        /// source.
        /// </summary>
        public void add_Exit(DispNavigationButtonEvents_ExitEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_ExitDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Example: after adding handler A twice, the list holds two Exit helpers for A. The first
        /// call removes index 0 with count 2 and keeps the connection point. The second removes the
        /// remaining helper with count 1 and releases the connection point.
        /// </summary>
        public void remove_Exit(DispNavigationButtonEvents_ExitEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_ExitDelegate != null && pSinkHelper.m_ExitDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers value for GotFocus with a helper and cookie of its own. The lock is taken on
        /// this instance, the same object that every other add_ and remove_ method locks, so
        /// subscriptions of all kinds are serialized.
        /// </summary>
        public void add_GotFocus(DispNavigationButtonEvents_GotFocusEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_GotFocusDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one GotFocus registration. Calling it for a handler never added, or after the
        /// list was dropped, changes nothing.
        /// </summary>
        public void remove_GotFocus(DispNavigationButtonEvents_GotFocusEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_GotFocusDelegate != null && pSinkHelper.m_GotFocusDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a LostFocus handler in its own helper. That helper joins the same list as
        /// handlers for every other event, so the list keeps the order of add_ calls across all
        /// event kinds.
        /// </summary>
        public void add_LostFocus(DispNavigationButtonEvents_LostFocusEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_LostFocusDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first LostFocus helper whose delegate equals value by scanning the whole
        /// shared list in add order, skipping helpers for other events.
        /// </summary>
        public void remove_LostFocus(DispNavigationButtonEvents_LostFocusEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_LostFocusDelegate != null && pSinkHelper.m_LostFocusDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a DblClick handler. As with Exit, the helper hands Cancel to the handler as an
        /// out argument, so the handler's assignment is what the source sees.
        /// </summary>
        public void add_DblClick(DispNavigationButtonEvents_DblClickEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_DblClickDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises and forgets one DblClick helper. If it was the only helper left of any kind,
        /// the connection point is released as well.
        /// </summary>
        public void remove_DblClick(DispNavigationButtonEvents_DblClickEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_DblClickDelegate != null && pSinkHelper.m_DblClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseDown handler. The helper forwards Button, Shift, X and Y by reference,
        /// so changes the handler makes reach the source's arguments.
        /// </summary>
        public void add_MouseDown(DispNavigationButtonEvents_MouseDownEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_MouseDownDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first MouseDown helper whose delegate equals value, then stops. Later
        /// duplicates stay advised until removed by further calls.
        /// </summary>
        public void remove_MouseDown(DispNavigationButtonEvents_MouseDownEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_MouseDownDelegate != null && pSinkHelper.m_MouseDownDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseMove handler with its own advise cookie. Each such registration is a
        /// separate sink that the source calls on every mouse move.
        /// </summary>
        public void add_MouseMove(DispNavigationButtonEvents_MouseMoveEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_MouseMoveDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one MouseMove registration. count is read before RemoveAt, so a value of 1
        /// means the list is empty afterwards.
        /// </summary>
        public void remove_MouseMove(DispNavigationButtonEvents_MouseMoveEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_MouseMoveDelegate != null && pSinkHelper.m_MouseMoveDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseUp handler, with reference arguments forwarded like MouseDown. Init
        /// runs here if this is the first subscription of any kind.
        /// </summary>
        public void add_MouseUp(DispNavigationButtonEvents_MouseUpEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_MouseUpDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseUp helper. Its cookie is read from the helper after it has left the
        /// list, so the right sink is still detached.
        /// </summary>
        public void remove_MouseUp(DispNavigationButtonEvents_MouseUpEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_MouseUpDelegate != null && pSinkHelper.m_MouseUpDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a KeyDown handler. KeyCode and Shift reach it by reference, so the handler can
        /// change what the source receives back.
        /// </summary>
        public void add_KeyDown(DispNavigationButtonEvents_KeyDownEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_KeyDownDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyDown registration. When none match, the loop runs to the end without
        /// touching the list or the connection point.
        /// </summary>
        public void remove_KeyDown(DispNavigationButtonEvents_KeyDownEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_KeyDownDelegate != null && pSinkHelper.m_KeyDownDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a KeyPress handler. KeyAscii is passed by reference, so the handler can
        /// replace the value the source gets back.
        /// </summary>
        public void add_KeyPress(DispNavigationButtonEvents_KeyPressEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_KeyPressDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first KeyPress helper equal to value. The connection point is released only
        /// if that helper was the sole entry in the list.
        /// </summary>
        public void remove_KeyPress(DispNavigationButtonEvents_KeyPressEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_KeyPressDelegate != null && pSinkHelper.m_KeyPressDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a KeyUp handler in a new helper with its own cookie, under the shared lock.
        /// </summary>
        public void add_KeyUp(DispNavigationButtonEvents_KeyUpEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();

                DispNavigationButtonEvents_SinkHelper pSinkHelper = new DispNavigationButtonEvents_SinkHelper();
                int dwCookie;
                m_ConnectionPoint.Advise(pSinkHelper, out dwCookie);

                pSinkHelper.m_dwCookie = dwCookie;
                pSinkHelper.m_KeyUpDelegate = value;

                m_aEventSinkHelpers.Add(pSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyUp registration. Once the last helper of any kind is gone, both fields
        /// return to null, matching the state before the first add_ call.
        /// </summary>
        public void remove_KeyUp(DispNavigationButtonEvents_KeyUpEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < m_aEventSinkHelpers.Count; i++)
                    {
                        DispNavigationButtonEvents_SinkHelper pSinkHelper = (DispNavigationButtonEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (pSinkHelper.m_KeyUpDelegate != null && pSinkHelper.m_KeyUpDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(pSinkHelper.m_dwCookie);

                            if (count <= 1)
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
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion
    }
}
