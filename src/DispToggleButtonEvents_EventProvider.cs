/*
 * Bridges a COM connection-point event source to .NET delegates for toggle-button events. The
 * constructor keeps the source as a connection-point container. The first add_ call runs Init,
 * which looks up the connection point and creates the sink list. Each add_ call builds a fresh
 * sink helper holding one delegate, advises it on the connection point, and keeps the returned
 * cookie on the sink in the list. Each remove_ call finds the first sink whose delegate for that
 * event equals the argument and unadvises it by cookie; when that was the last sink, it releases
 * the connection point and clears both fields so the next add starts over. Every add_ and remove_
 * body runs under a lock on the instance.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class DispToggleButtonEvents_EventProvider : DispToggleButtonEvents_Event, IDisposable
    {
        /// <summary>
        /// The cast throws InvalidCastException when source does not implement
        /// IConnectionPointContainer. No connection point is looked up here; that waits for the
        /// first add_ call.
        /// </summary>
        public DispToggleButtonEvents_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) source;
        }

        /// <summary>
        /// Subscribes one AfterUpdate handler by giving it its own COM sink. Adding the same
        /// delegate twice creates two sinks and two advisories, so it would then run twice per
        /// event.
        /// </summary>
        public void add_AfterUpdate(DispToggleButtonEvents_AfterUpdateEventHandler value)
        {
            // Locking on this instance serializes every add_ and remove_ call, so Init and the
            // list updates cannot interleave; the finally block always releases the lock, even
            // when Advise throws.
            Monitor.Enter(this);
            try
            {
                // A null connection point means either no handler has been added yet or the last
                // one was removed, so the container is queried again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the sink with the COM source and returns a cookie. If it
                // throws, the sink is never added to the list, but a connection point set up by
                // Init stays held.
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                // The cookie is stored on the sink because remove_ needs it to Unadvise exactly
                // this registration.
                sink.m_dwCookie = pdwCookie;
                // Only this event's delegate is set, so the sink's other event methods see null
                // delegates and do nothing.
                sink.m_AfterUpdateDelegate = value;
                // The list holds every live sink across all event types, and its count decides
                // when remove_ releases the connection point.
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same flow as add_AfterUpdate. The BeforeUpdate handler must assign its out cancel value,
        /// and the sink hands that value back to the COM caller.
        /// </summary>
        public void add_BeforeUpdate(DispToggleButtonEvents_BeforeUpdateEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                // A sink carrying only the BeforeUpdate delegate ignores the other events the
                // source fires at it.
                sink.m_BeforeUpdateDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each Click handler gets a separate sink and cookie, so three Click handlers mean three
        /// advisories on one connection point, and each click produces three COM calls.
        /// </summary>
        public void add_Click(DispToggleButtonEvents_ClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same flow for DblClick. The handler's out cancel value flows back through the sink's ref
        /// parameter.
        /// </summary>
        public void add_DblClick(DispToggleButtonEvents_DblClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an Enter handler. Its sink forwards the parameterless Enter call to it.
        /// </summary>
        public void add_Enter(DispToggleButtonEvents_EnterEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_EnterDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an Exit handler. Like BeforeUpdate and DblClick, its cancel value is written
        /// back to the source.
        /// </summary>
        public void add_Exit(DispToggleButtonEvents_ExitEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ExitDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a GotFocus handler on its own advisory.
        /// </summary>
        public void add_GotFocus(DispToggleButtonEvents_GotFocusEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_GotFocusDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a KeyDown handler. Changes it makes to keyCode or shift are returned through
        /// the sink's ref parameters.
        /// </summary>
        public void add_KeyDown(DispToggleButtonEvents_KeyDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_KeyDownDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a KeyPress handler. The handler can rewrite keyAscii through the sink's ref
        /// parameter.
        /// </summary>
        public void add_KeyPress(DispToggleButtonEvents_KeyPressEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_KeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a KeyUp handler, which receives keyCode and shift by ref.
        /// </summary>
        public void add_KeyUp(DispToggleButtonEvents_KeyUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_KeyUpDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a LostFocus handler on its own advisory.
        /// </summary>
        public void add_LostFocus(DispToggleButtonEvents_LostFocusEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_LostFocusDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseDown handler. Button, shift and the two float coordinates reach it by
        /// ref.
        /// </summary>
        public void add_MouseDown(DispToggleButtonEvents_MouseDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_MouseDownDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseMove handler. Every move event the source raises is delivered once per
        /// registered sink, so the cost grows with the number of sinks.
        /// </summary>
        public void add_MouseMove(DispToggleButtonEvents_MouseMoveEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseUp handler, which receives the same four ref arguments as MouseDown.
        /// </summary>
        public void add_MouseUp(DispToggleButtonEvents_MouseUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispToggleButtonEvents_SinkHelper sink = new DispToggleButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_MouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(sink);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the type's Finalize method directly, then tells the garbage collector to skip
        /// finalization so the same cleanup does not run a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unsubscribes the first sink whose AfterUpdate delegate equals value, using delegate
        /// equality (same method and target). If nothing matches, or no handler was ever added, the
        /// call does nothing.
        /// </summary>
        public void remove_AfterUpdate(DispToggleButtonEvents_AfterUpdateEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means Init has not run or everything was already removed, so there
                // is nothing to unadvise.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read before any removal. The loop breaks right after RemoveAt, so
                    // the shrinking list never shifts an index under it.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Sinks added for other events have a null AfterUpdate delegate and are
                        // passed over by the null check.
                        if ((helper.m_AfterUpdateDelegate != null) && helper.m_AfterUpdateDelegate.Equals(value))
                        {
                            // The sink leaves the list and its cookie is unadvised, so the COM
                            // source stops calling it.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before removal, so count <= 1 means the list is
                            // now empty. With one sink, count is 1 and the connection point is
                            // released; with two, count is 2 and it stays open.
                            if (count <= 1)
                            {
                                // Releasing the runtime callable wrapper and nulling both fields
                                // returns the provider to its starting state, so the next add_
                                // call runs Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only one matching registration is removed per call, matching the one
                            // registration made per add_ call.
                            break;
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
        /// Same search as remove_AfterUpdate, keyed on the BeforeUpdate delegate field.
        /// </summary>
        public void remove_BeforeUpdate(DispToggleButtonEvents_BeforeUpdateEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_BeforeUpdateDelegate != null) && helper.m_BeforeUpdateDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // With the last sink gone, the connection point is dropped regardless
                            // of which event that sink served.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Example: with sinks [Click A, KeyDown B] and value A, index 0 matches and is removed and
        /// unadvised. count was 2, so the connection point stays open for B.
        /// </summary>
        public void remove_Click(DispToggleButtonEvents_ClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // If Click A was the only sink, count is 1, and the connection point
                            // and list are both released here.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Removes one DblClick registration, matched on the DblClick delegate field.
        /// </summary>
        public void remove_DblClick(DispToggleButtonEvents_DblClickEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Enter registration. If the same delegate was added twice, a second call is
        /// needed to remove the other sink.
        /// </summary>
        public void remove_Enter(DispToggleButtonEvents_EnterEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_EnterDelegate != null) && helper.m_EnterDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Exit registration, matched on the Exit delegate field.
        /// </summary>
        public void remove_Exit(DispToggleButtonEvents_ExitEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_ExitDelegate != null) && helper.m_ExitDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one GotFocus registration. Sinks for other events are skipped even when they
        /// hold an equal delegate, because only this field is compared.
        /// </summary>
        public void remove_GotFocus(DispToggleButtonEvents_GotFocusEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_GotFocusDelegate != null) && helper.m_GotFocusDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyDown registration, matched on the KeyDown delegate field.
        /// </summary>
        public void remove_KeyDown(DispToggleButtonEvents_KeyDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_KeyDownDelegate != null) && helper.m_KeyDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyPress registration, matched on the KeyPress delegate field.
        /// </summary>
        public void remove_KeyPress(DispToggleButtonEvents_KeyPressEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_KeyPressDelegate != null) && helper.m_KeyPressDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one KeyUp registration, matched on the KeyUp delegate field.
        /// </summary>
        public void remove_KeyUp(DispToggleButtonEvents_KeyUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_KeyUpDelegate != null) && helper.m_KeyUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one LostFocus registration, matched on the LostFocus delegate field.
        /// </summary>
        public void remove_LostFocus(DispToggleButtonEvents_LostFocusEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_LostFocusDelegate != null) && helper.m_LostFocusDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseDown registration, matched on the MouseDown delegate field.
        /// </summary>
        public void remove_MouseDown(DispToggleButtonEvents_MouseDownEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseMove registration, matched on the MouseMove delegate field.
        /// </summary>
        public void remove_MouseMove(DispToggleButtonEvents_MouseMoveEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseUp registration. As in every remove_ method, the connection point is
        /// released only when the removed sink was the last in the list.
        /// </summary>
        public void remove_MouseUp(DispToggleButtonEvents_MouseUpEventHandler value)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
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
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Called under the lock from an add_ method while no connection point is held. It asks the
        /// container for the connection point matching the outgoing interface ID, then starts an
        /// empty sink list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            Guid gUID = new Guid("2e705266-92d1-43cc-a57b-ed48bccc711d");
            // FindConnectionPoint raises a COMException if the container does not offer that
            // interface, which leaves both fields unchanged.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // A new list on each Init means sinks from before a full release are never reused.
            this.m_aEventSinkHelpers = new ArrayList();
        }
    }
}
