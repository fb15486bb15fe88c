/*
 * Connects .NET delegates to the COM connection-point events of a text box source object. The
 * constructor keeps the source as a connection-point container. The first add_ call runs Init,
 * which finds the connection point for one fixed event interface and creates the sink list. Each
 * add_ call advises a fresh sink helper that carries one delegate and the cookie Advise returned.
 * Each remove_ call finds the first helper holding an equal delegate in the matching slot,
 * unadvises it, and, when it was the last helper, releases the connection point so the next add_
 * starts over. Every add_ and remove_ body locks on the instance, so updates to m_ConnectionPoint
 * and m_aEventSinkHelpers never interleave.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class DispTextBoxEvents_EventProvider : DispTextBoxEvents_Event, IDisposable
    {
        /// <summary>
        /// Runs lazily from an add_ method whenever m_ConnectionPoint is null, which is at first
        /// use and again after the last sink was removed. It replaces m_aEventSinkHelpers with a
        /// new empty list, which loses nothing in those two states because the remove_ path nulls
        /// the list together with the connection point.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point;
            // Interface identifier of the outgoing event interface whose connection point is
            // requested. The Guid byte-array constructor reads its first three fields in
            // little-endian order, so these bytes must stay in this order and must not be
            // rearranged to match a string form.
            Guid riid = new Guid(new byte[] { 
                0x75, 0x52, 0x70, 0x2e, 0xd1, 0x92, 0xcc, 0x43, 0xa5, 0x7b, 0xed, 0x48, 0xbc, 0xcc, 0x71, 0x1d
             });
            // Asks the container for that interface's connection point. The result is kept so
            // every later Advise and Unadvise on this provider goes through the same object.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            // Holds one entry per advised sink, in the order the handlers were added. The remove_
            // methods scan it from index 0, so the earliest matching subscription is the one
            // removed.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one AfterUpdate handler by advising its own sink, so n handlers open n
        /// separate connections, each with its own cookie. Adding the same delegate twice creates
        /// two sinks, and each remove_AfterUpdate call takes out only one of them.
        /// </summary>
        public void add_AfterUpdate(DispTextBoxEvents_AfterUpdateEventHandler handler)
        {
            // Keeps the lazy Init, the Advise and the list append together, so a concurrent
            // remove_ cannot release the connection point between the null check and the Advise
            // call.
            lock (this)
            {
                // Null before the first subscription of any kind and again after the last remove_
                // has released the point, so this check also reconnects a provider whose handlers
                // were all removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Only the AfterUpdate slot is set on this helper. That slot is what
                // remove_AfterUpdate looks for, and it is why the remove_ methods for other events
                // pass over this helper.
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the sink is never appended, so the list holds no entry without
                // a live cookie.
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                // The cookie is the only value Unadvise accepts, so it is stored on the sink for
                // the later removal.
                sink.m_dwCookie = pdwCookie;
                sink.m_AfterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Runs the same sequence as add_AfterUpdate but fills the BeforeUpdate slot, giving one
        /// sink and one cookie per call.
        /// </summary>
        public void add_BeforeUpdate(DispTextBoxEvents_BeforeUpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the list append, so the list only ever holds sinks that the
                // connection point accepted.
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_BeforeUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a Change handler. If no handler of any kind is registered yet, Init runs
        /// first, and the new sink shares the connection point with sinks added for other events.
        /// </summary>
        public void add_Change(DispTextBoxEvents_ChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                // Each sink is advised separately, so a source raising Change calls every sink on
                // the point. Only the helpers whose Change slot is set hold a delegate for it.
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a Click handler on a new sink. The list keeps a reference to the helper until
        /// the matching remove_Click runs.
        /// </summary>
        public void add_Click(DispTextBoxEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                // The out cookie is also stored on the helper so that remove_Click can pass the
                // same value back to Unadvise.
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a DblClick handler. This subscription is separate from any Click subscription,
        /// because each event kind has its own slot and its own sink.
        /// </summary>
        public void add_DblClick(DispTextBoxEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a Dirty handler following the same lock, lazy Init, Advise and append order as
        /// the other add_ methods.
        /// </summary>
        public void add_Dirty(DispTextBoxEvents_DirtyEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper per call means removing one Dirty handler leaves the sinks for
                // every other handler connected.
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_DirtyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers an Enter handler. Like every add_ method, it returns only after the sink is
        /// advised and listed.
        /// </summary>
        public void add_Enter(DispTextBoxEvents_EnterEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_EnterDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers an Exit handler on its own sink and cookie.
        /// </summary>
        public void add_Exit(DispTextBoxEvents_ExitEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                // The cookie must be stored before the append. A remove_Exit waiting on the lock
                // then always finds a usable cookie on the helper.
                sink.m_dwCookie = pdwCookie;
                sink.m_ExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a GotFocus handler. Its sink is found again later by delegate equality on the
        /// GotFocus slot.
        /// </summary>
        public void add_GotFocus(DispTextBoxEvents_GotFocusEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_GotFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a KeyDown handler. The KeyDown, KeyPress and KeyUp subscriptions are
        /// independent sinks, even when one delegate type is used for each.
        /// </summary>
        public void add_KeyDown(DispTextBoxEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a KeyPress handler on a new sink.
        /// </summary>
        public void add_KeyPress(DispTextBoxEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a KeyUp handler on a new sink.
        /// </summary>
        public void add_KeyUp(DispTextBoxEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a LostFocus handler. It reuses the open connection point unless all earlier
        /// handlers were removed.
        /// </summary>
        public void add_LostFocus(DispTextBoxEvents_LostFocusEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_LostFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a MouseDown handler on a new sink.
        /// </summary>
        public void add_MouseDown(DispTextBoxEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a MouseMove handler. Each call adds one more connection to the point, exactly
        /// as the other add_ methods do.
        /// </summary>
        public void add_MouseMove(DispTextBoxEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers a MouseUp handler on a new sink.
        /// </summary>
        public void add_MouseUp(DispTextBoxEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Registers an Undo handler on a new sink, the last of the add_ methods, following the
        /// same steps.
        /// </summary>
        public void add_Undo(DispTextBoxEvents_UndoEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispTextBoxEvents_SinkHelper sink = new DispTextBoxEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sink, out pdwCookie);
                sink.m_dwCookie = pdwCookie;
                sink.m_UndoDelegate = handler;
                this.m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Stores the source object as a connection-point container but connects nothing; Advise
        /// happens only when an add_ method runs. The cast throws InvalidCastException when the
        /// object does not implement the container interface. A null argument passes the cast and
        /// only fails when the first add_ method reaches Init.
        /// </summary>
        public DispTextBoxEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the class's Finalize logic directly, then tells the garbage collector not to call
        /// the finalizer later, so that logic runs once, at Dispose time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Detaches the first sink whose AfterUpdate delegate equals handler. Delegate Equals
        /// compares target and method, so a new delegate built from the same instance method also
        /// matches. A handler that was never added, or a call made after all sinks are gone,
        /// changes nothing.
        /// </summary>
        public void remove_AfterUpdate(DispTextBoxEvents_AfterUpdateEventHandler handler)
        {
            lock (this)
            {
                // The list is null before the first add_ and after the last remove_, and then
                // there is nothing to detach.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before removal and serves as the loop bound and as the
                    // last-sink test. The break right after RemoveAt keeps the stale bound from
                    // indexing past the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers created by other add_ methods have the AfterUpdate slot left
                        // unassigned by this class, so the null check passes over them without
                        // calling Equals.
                        if ((helper.m_AfterUpdateDelegate != null) && helper.m_AfterUpdateDelegate.Equals(handler))
                        {
                            // The entry is removed by index at the position where the match was
                            // found, so an equal delegate later in the list stays registered.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Passes the cookie saved at add time, so only this sink stops
                            // receiving calls, and the other sinks on the same point stay
                            // connected.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // True only when this was the sole remaining sink. With one handler,
                            // count is 1, index 0 is removed and the point is released. With three
                            // handlers, count is 3 and the point stays open for the other two.
                            if (count <= 1)
                            {
                                // Releases the runtime callable wrapper's reference to the
                                // connection point. Clearing both fields afterwards makes the next
                                // add_ call run Init again instead of using the released object.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal BeforeUpdate delegate, following the same steps
        /// as remove_AfterUpdate.
        /// </summary>
        public void remove_BeforeUpdate(DispTextBoxEvents_BeforeUpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_BeforeUpdateDelegate != null) && helper.m_BeforeUpdateDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // For example, if only this BeforeUpdate sink remains while no other
                            // handlers are registered, count is 1 and the whole connection is torn
                            // down.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal Change delegate. Other Change handlers added
        /// earlier or later keep their own sinks.
        /// </summary>
        public void remove_Change(DispTextBoxEvents_ChangeEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_ChangeDelegate != null) && helper.m_ChangeDelegate.Equals(handler))
                        {
                            // The list entry is removed before Unadvise. If Unadvise throws, the
                            // helper is already gone from the list, and the connection point and
                            // list are left as they were otherwise.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal Click delegate. Nothing happens when handler
        /// matches no helper.
        /// </summary>
        public void remove_Click(DispTextBoxEvents_ClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise runs while the lock is held, so no add_ can advise onto
                            // this point while it is being detached.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal DblClick delegate, leaving any Click sinks
        /// untouched.
        /// </summary>
        public void remove_DblClick(DispTextBoxEvents_DblClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal Dirty delegate.
        /// </summary>
        public void remove_Dirty(DispTextBoxEvents_DirtyEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_DirtyDelegate != null) && helper.m_DirtyDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The test uses the count read before RemoveAt, so with two entries it
                            // is false here and one sink stays connected.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal Enter delegate.
        /// </summary>
        public void remove_Enter(DispTextBoxEvents_EnterEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_EnterDelegate != null) && helper.m_EnterDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal Exit delegate.
        /// </summary>
        public void remove_Exit(DispTextBoxEvents_ExitEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_ExitDelegate != null) && helper.m_ExitDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // A null list also makes later remove_ calls return at once until
                                // some add_ method runs Init again.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal GotFocus delegate.
        /// </summary>
        public void remove_GotFocus(DispTextBoxEvents_GotFocusEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_GotFocusDelegate != null) && helper.m_GotFocusDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal KeyDown delegate. A KeyPress or KeyUp helper
        /// sharing the same target is skipped because its KeyDown slot is unset.
        /// </summary>
        public void remove_KeyDown(DispTextBoxEvents_KeyDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_KeyDownDelegate != null) && helper.m_KeyDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal KeyPress delegate.
        /// </summary>
        public void remove_KeyPress(DispTextBoxEvents_KeyPressEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_KeyPressDelegate != null) && helper.m_KeyPressDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal KeyUp delegate.
        /// </summary>
        public void remove_KeyUp(DispTextBoxEvents_KeyUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_KeyUpDelegate != null) && helper.m_KeyUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal LostFocus delegate.
        /// </summary>
        public void remove_LostFocus(DispTextBoxEvents_LostFocusEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_LostFocusDelegate != null) && helper.m_LostFocusDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal MouseDown delegate.
        /// </summary>
        public void remove_MouseDown(DispTextBoxEvents_MouseDownEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal MouseMove delegate. If the same delegate was
        /// added twice, a second call is needed to remove the second sink.
        /// </summary>
        public void remove_MouseMove(DispTextBoxEvents_MouseMoveEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal MouseUp delegate.
        /// </summary>
        public void remove_MouseUp(DispTextBoxEvents_MouseUpEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the first sink holding an equal Undo delegate, with the same last-sink release
        /// as the other remove_ methods.
        /// </summary>
        public void remove_Undo(DispTextBoxEvents_UndoEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_UndoDelegate != null) && helper.m_UndoDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // When this Undo sink was the only entry, the point is released here,
                            // and the next add_ of any event reconnects through Init.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
