/*
 * Lets .NET code attach delegates to a command button's COM events by advising one sink helper per
 * subscription on the source's connection point. The constructor only stores the source as an
 * IConnectionPointContainer. Init looks up the connection point and creates the sink list lazily,
 * on the first add. Each add advises a new sink and keeps it in the shared list. Each remove
 * unadvises the first sink holding an equal delegate for that event. Removing the last sink of any
 * kind releases the connection point. Every add and remove locks on the provider instance.
 */
using System.Runtime.InteropServices.ComTypes;
using System;
using System.Collections;
using System.Threading;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
    /// Define an event provider class that implements a common interface that clients can use to provide client-side support for firing events from a coclass over the outgoing interface(s).
    internal sealed partial class _CommandButtonEvents_EventProvider : Microsoft.Office.Interop.Access._CommandButtonEvents_Event, System.IDisposable
    {
        /// utility method that will look up the connection point
        private void Init()
        {
            // Fixed interface ID of the outgoing event interface. FindConnectionPoint asks the
            // container for the connection point that serves it.
            System.Guid riid = new System.Guid(0xBC9E4345, 0xF037, 0x11CD, 0x87, 0x01, 0x00, 0xAA, 0x00, 0x3F, 0x0F, 0x07);
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // One connection point is shared by every event kind. All sinks created by the add
            // methods, whatever their event, are advised on it.
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // The list is created only here, and Init only runs while m_ConnectionPoint is null.
            // So the list and the connection point appear together, and the last removal clears
            // them together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes handler to Click by giving it a sink of its own. Example: two add_Click calls
        /// and one add_Enter call give three sinks and three Advise connections. Each sink receives
        /// every event from the source but forwards only the one whose delegate field is set.
        /// </summary>
        public void add_Click(_CommandButtonEvents_ClickEventHandler handler)
        {
            // Locking on this serializes every add and remove on one provider, so the lazy Init
            // and the list updates cannot interleave. The finally block releases the lock even if
            // Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs on the first subscription, and again on the first one after the last sink
                // was removed, since that removal nulls m_ConnectionPoint.
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                // Advise hands the sink to the COM source and returns the cookie that Unadvise
                // needs later. The delegate is assigned only after this call, so an event arriving
                // in between reaches a sink whose delegates are all null and is ignored.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_ClickDelegate = handler;
                // If Advise throws, this line is never reached and the new sink is not kept in the
                // list.
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_Click()

        /// <summary>
        /// Unsubscribes by tearing down the first sink whose Click delegate equals handler, so a
        /// handler added twice needs two removes. If the list is null, because nothing was ever
        /// added or everything has been removed, the method does nothing.
        /// </summary>
        public void remove_Click(_CommandButtonEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // aCookies is the count taken before any removal, so the aCookies <= 1 test
                    // below means the list has just become empty.
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        // The list holds sinks for every event kind. Those with a null Click
                        // delegate fail the test below and are passed over.
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        // Delegate Equals compares target and method, so a new delegate built from
                        // the same method and target matches the stored one.
                        if (sink.m_ClickDelegate != null &&
                            sink.m_ClickDelegate.Equals(handler))
                        {
                            // Because the loop breaks right after RemoveAt, the indices that shift
                            // past a are never read.
                            m_aEventSinkHelpers.RemoveAt(a);
                            // The cookie that add_Click stored on this sink identifies the sink's
                            // connection to the source.
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // Example: after add_Click and add_Enter the count is 2, so removing
                            // Click keeps the connection point. A later remove_Enter sees a count
                            // of 1, releases it and clears both fields, so the next add runs Init
                            // again.
                            if (aCookies <= 1)
                            {
                                // Drops the runtime wrapper's reference to the connection point
                                // before the field is cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_Click()

        /// <summary>
        /// Same steps as add_Click, but the handler goes into the sink's Enter delegate, which the
        /// sink calls with no arguments.
        /// </summary>
        public void add_Enter(_CommandButtonEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A provider whose sinks were all removed starts over here with a new connection
                // point lookup.
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_Enter()

        /// <summary>
        /// Matches on the Enter delegate only, so sinks created for other events are never removed
        /// here, even when they hold an equal delegate.
        /// </summary>
        public void remove_Enter(_CommandButtonEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_EnterDelegate != null &&
                            sink.m_EnterDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // The count covers every sink in the list, whatever its event, so the
                            // connection point survives while any subscription of any kind
                            // remains.
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_Enter()

        /// <summary>
        /// The sink passes Cancel to Exit handlers as an out argument. Each handler must therefore
        /// assign it, and that value goes back to the event source.
        /// </summary>
        public void add_Exit(_CommandButtonEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Only this sink's Exit field is set; its other delegates stay null, so it ignores
                // every other event.
                sink.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_Exit()

        /// <summary>
        /// Removes a single Exit sink; other Exit subscriptions, including repeats of the same
        /// handler, stay advised.
        /// </summary>
        public void remove_Exit(_CommandButtonEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_ExitDelegate != null &&
                            sink.m_ExitDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            // The sink has already left the list when Unadvise runs. If Unadvise
                            // throws, the finally block still frees the lock, but the sink is no
                            // longer tracked.
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_Exit()

        /// <summary>
        /// Subscribes a parameterless GotFocus handler through its own advised sink.
        /// </summary>
        public void add_GotFocus(_CommandButtonEvents_GotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Tests m_ConnectionPoint rather than the list; Init sets both, and the last
                // removal clears both.
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_GotFocusDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_GotFocus()

        /// <summary>
        /// A handler that was never added, or was already removed, finds no match, and the list is
        /// left unchanged.
        /// </summary>
        public void remove_GotFocus(_CommandButtonEvents_GotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_GotFocusDelegate != null &&
                            sink.m_GotFocusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // A count of 1 can only mean this GotFocus sink was the only
                            // subscription left of any kind.
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_GotFocus()

        /// <summary>
        /// Subscribes a parameterless LostFocus handler; the pattern matches add_GotFocus.
        /// </summary>
        public void add_LostFocus(_CommandButtonEvents_LostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                // Each call opens a separate connection, so adding the same handler twice means it
                // is called twice per LostFocus.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_LostFocusDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_LostFocus()

        /// <summary>
        /// Unadvises and drops the first sink holding an equal LostFocus delegate.
        /// </summary>
        public void remove_LostFocus(_CommandButtonEvents_LostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_LostFocusDelegate != null &&
                            sink.m_LostFocusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // Releasing here leaves the provider in its constructed state, with
                            // only the container kept.
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_LostFocus()

        /// <summary>
        /// DblClick handlers receive Cancel as out from the sink, so each one must set the value
        /// returned to the source.
        /// </summary>
        public void add_DblClick(_CommandButtonEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // The handler is stored only after the sink is connected.
                sink.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_DblClick()

        /// <summary>
        /// Removes one DblClick subscription. The loop stops at the first match, so a duplicate
        /// handler stays advised.
        /// </summary>
        public void remove_DblClick(_CommandButtonEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_DblClickDelegate != null &&
                            sink.m_DblClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_DblClick()

        /// <summary>
        /// MouseDown handlers get button, shift and coordinates by ref through the sink, so their
        /// changes reach the source.
        /// </summary>
        public void add_MouseDown(_CommandButtonEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                // If this call throws, the lock is released in finally, and the sink is neither
                // kept nor stored.
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_MouseDown()

        /// <summary>
        /// Same removal as the other events, matching on the MouseDown delegate.
        /// </summary>
        public void remove_MouseDown(_CommandButtonEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_MouseDownDelegate != null &&
                            sink.m_MouseDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_MouseDown()

        /// <summary>
        /// The source delivers every MouseMove to each advised sink, but only sinks with a
        /// MouseMove delegate pass it on.
        /// </summary>
        public void add_MouseMove(_CommandButtonEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                // Stores the handler the sink's MouseMove method calls with ref arguments.
                sink.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_MouseMove()

        /// <summary>
        /// Unadvises the first sink whose MouseMove delegate equals handler.
        /// </summary>
        public void remove_MouseMove(_CommandButtonEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_MouseMoveDelegate != null &&
                            sink.m_MouseMoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_MouseMove()

        /// <summary>
        /// Subscribes a MouseUp handler, which receives the same ref arguments as MouseDown.
        /// </summary>
        public void add_MouseUp(_CommandButtonEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_MouseUp()

        /// <summary>
        /// Removes one MouseUp sink; the connection point is released only when the list had a
        /// single entry.
        /// </summary>
        public void remove_MouseUp(_CommandButtonEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_MouseUpDelegate != null &&
                            sink.m_MouseUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_MouseUp()

        /// <summary>
        /// KeyDown handlers receive KeyCode and Shift by ref, so they can change what the source
        /// sees.
        /// </summary>
        public void add_KeyDown(_CommandButtonEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_KeyDown()

        /// <summary>
        /// Matches on the KeyDown delegate; KeyPress and KeyUp sinks are left alone.
        /// </summary>
        public void remove_KeyDown(_CommandButtonEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_KeyDownDelegate != null &&
                            sink.m_KeyDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_KeyDown()

        /// <summary>
        /// KeyPress handlers get KeyAscii by ref and can replace the key value passed back to the
        /// source.
        /// </summary>
        public void add_KeyPress(_CommandButtonEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_KeyPress()

        /// <summary>
        /// Unadvises the first sink whose KeyPress delegate equals handler.
        /// </summary>
        public void remove_KeyPress(_CommandButtonEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_KeyPressDelegate != null &&
                            sink.m_KeyPressDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_KeyPress()

        /// <summary>
        /// Last of the add methods; same lock, lazy Init, Advise and list steps as the others.
        /// </summary>
        public void add_KeyUp(_CommandButtonEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = new _CommandButtonEvents_SinkHelper();

                int cookie = 0;
                m_ConnectionPoint.Advise(sink, out cookie);
                sink.m_dwCookie = cookie;
                sink.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        } // add_KeyUp()

        /// <summary>
        /// Removes one KeyUp sink, and releases the connection point when it was the last sink of
        /// any kind.
        /// </summary>
        public void remove_KeyUp(_CommandButtonEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);

            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int aCookies = m_aEventSinkHelpers.Count;
                    for (int a = 0; a < aCookies; a++)
                    {
                        Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper sink = (Microsoft.Office.Interop.Access._CommandButtonEvents_SinkHelper)m_aEventSinkHelpers[a];

                        if (sink.m_KeyUpDelegate != null &&
                            sink.m_KeyUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(a);
                            m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                            // aCookies was read before RemoveAt, so this test sees the list size
                            // before the removal.
                            if (aCookies <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
        } // remove_KeyUp()

        /// Constructor for the event provider
        public _CommandButtonEvents_EventProvider(System.Object obj) : base()
        {
            // The cast throws InvalidCastException when obj does not provide
            // IConnectionPointContainer. No connection point is looked up until the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        } // _CommandButtonEvents_EventProvider()

        public void Dispose()
        {
            // Finalize runs directly on Dispose. SuppressFinalize then stops the garbage collector
            // from running the finalizer again for this instance.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    } // _CommandButtonEvents_EventProvider{}

}
