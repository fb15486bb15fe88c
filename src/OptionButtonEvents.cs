/*
 * Connects .NET delegates to the COM connection-point events of an option button. The provider
 * wraps an IConnectionPointContainer. The first add_ call runs Init to find the connection point.
 * Each add_ then builds a new sink object, registers it with Advise, and stores the returned
 * cookie and the handler on the sink before keeping it in a list. Each remove_ finds the first
 * sink whose delegate for that event equals the handler, unregisters it by cookie, and releases
 * the connection point once the list is empty, so a later add_ starts over. The sink helper shown
 * forwards each event method to its delegate field when one is set, and every add and remove locks
 * on the provider object.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class DispOptionButtonEvents_SinkHelper
    {
        // Methods
        internal DispOptionButtonEvents_SinkHelper()
        {
            // A fresh helper starts with cookie 0 and every delegate field null, so it forwards no
            // event until one field is assigned.
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_BeforeUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_GotFocusDelegate = null;
            this.m_LostFocusDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
        }

        /// <summary>
        /// Takes no arguments; when no delegate is set the call does nothing, so a helper with only
        /// one handler set can still receive every event method without failing.
        /// </summary>
        public void AfterUpdate()
        {
            if (this.m_AfterUpdateDelegate != null)
            {
                this.m_AfterUpdateDelegate();
            }
        }

        /// <summary>
        /// Cancel arrives by ref and is passed to the delegate as out, so the delegate must assign
        /// it and whatever it writes goes back to the caller. For example, Cancel enters as 0, the
        /// handler writes 1, and the caller sees 1. With no delegate, Cancel leaves with the value
        /// it came in with.
        /// </summary>
        public void BeforeUpdate(ref short Cancel)
        {
            if (this.m_BeforeUpdateDelegate != null)
            {
                this.m_BeforeUpdateDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Parameterless event; skipped silently when no Click delegate has been stored.
        /// </summary>
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// Same ref-to-out handling of Cancel as BeforeUpdate: an assigned delegate decides the
        /// returned value, otherwise the incoming value is left untouched.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Forwards only when a delegate is set; there is nothing to pass or return.
        /// </summary>
        public void Enter()
        {
            if (this.m_EnterDelegate != null)
            {
                this.m_EnterDelegate();
            }
        }

        /// <summary>
        /// Cancel follows the same rule as BeforeUpdate: the delegate's out write replaces the
        /// caller's value, and without a delegate the value is unchanged.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if (this.m_ExitDelegate != null)
            {
                this.m_ExitDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Parameterless; does nothing when the delegate field is null.
        /// </summary>
        public void GotFocus()
        {
            if (this.m_GotFocusDelegate != null)
            {
                this.m_GotFocusDelegate();
            }
        }

        /// <summary>
        /// KeyCode and Shift stay ref all the way through, so a handler can read them and overwrite
        /// either one, and the caller sees the new values. For example, setting KeyCode to 0 in the
        /// handler returns 0. Without a delegate, both return unchanged.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// KeyAscii is passed by ref, so a handler's change to it flows back to the caller; with no
        /// delegate it is returned as received.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }

        /// <summary>
        /// Same by-ref pass-through of KeyCode and Shift as KeyDown.
        /// </summary>
        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// Parameterless; the null check makes the call a no-op when no handler was stored.
        /// </summary>
        public void LostFocus()
        {
            if (this.m_LostFocusDelegate != null)
            {
                this.m_LostFocusDelegate();
            }
        }

        /// <summary>
        /// All four arguments (Button, Shift, X, Y) are forwarded by ref, so any value the handler
        /// writes is what the caller reads afterwards; when no delegate is set they come back as
        /// they went in.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// Same four by-ref arguments as MouseDown, forwarded only when a delegate is set.
        /// </summary>
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// Same four by-ref arguments as MouseDown; a null delegate leaves them untouched.
        /// </summary>
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
    }

    internal sealed partial class _OptionButtonEvents_EventProvider : _OptionButtonEvents_Event, IDisposable
    {
        /// <summary>
        /// Subscribes one handler by giving it its own sink and its own Advise connection. Adding
        /// the same delegate twice therefore creates two sinks with two cookies, and it then needs
        /// two remove_AfterUpdate calls to be fully detached.
        /// </summary>
        public void add_AfterUpdate(_OptionButtonEvents_AfterUpdateEventHandler handler)
        {
            // Locks on the provider itself so adds and removes on different threads cannot
            // interleave while the list or connection point changes. The finally releases the lock
            // even when Init or Advise throws.
            Monitor.Enter(this);
            try
            {
                
                // The connection point is null both before the first add and after the last
                // handler has been removed, so this check also covers resubscribing after a full
                // teardown.
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                // Only this event's delegate field will be set on the new sink; its other fields
                // stay null, which is what lets remove_ methods for other events skip it.
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                // Advise registers the sink with the COM source and hands back the cookie that
                // Unadvise later needs. If it throws, the sink is never added to the list.
                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_AfterUpdateDelegate = handler;
                // The list is the only record remove_ methods search, so a sink missing from it
                // can never be unadvised through this class.
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same per-handler pattern as add_AfterUpdate: lazy Init, a new sink, Advise, then store
        /// the cookie and handler and keep the sink.
        /// </summary>
        public void add_BeforeUpdate(_OptionButtonEvents_BeforeUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                // The handler is stored after Advise succeeds, so a failed Advise leaves no record
                // behind.
                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_BeforeUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each Click handler gets a separate sink and cookie; the list grows by one per successful
        /// call.
        /// </summary>
        public void add_Click(_OptionButtonEvents_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same lock, lazy Init and Advise sequence as the other add_ methods, storing the handler
        /// in the DblClick field.
        /// </summary>
        public void add_DblClick(_OptionButtonEvents_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern; only the delegate field assigned on the sink differs.
        /// </summary>
        public void add_Enter(_OptionButtonEvents_EnterEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern, filling the Exit field of a new sink.
        /// </summary>
        public void add_Exit(_OptionButtonEvents_ExitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern, filling the GotFocus field.
        /// </summary>
        public void add_GotFocus(_OptionButtonEvents_GotFocusEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_GotFocusDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern, filling the KeyDown field.
        /// </summary>
        public void add_KeyDown(_OptionButtonEvents_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern, filling the KeyPress field.
        /// </summary>
        public void add_KeyPress(_OptionButtonEvents_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern, filling the KeyUp field.
        /// </summary>
        public void add_KeyUp(_OptionButtonEvents_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern, filling the LostFocus field.
        /// </summary>
        public void add_LostFocus(_OptionButtonEvents_LostFocusEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_LostFocusDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern, filling the MouseDown field.
        /// </summary>
        public void add_MouseDown(_OptionButtonEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern, filling the MouseMove field.
        /// </summary>
        public void add_MouseMove(_OptionButtonEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the shared add_ pattern, filling the MouseUp field.
        /// </summary>
        public void add_MouseUp(_OptionButtonEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_ConnectionPoint == null)
                {
                     Init();
                }
                
                _OptionButtonEvents_SinkHelper rec = new _OptionButtonEvents_SinkHelper();
                int cookie;

                m_ConnectionPoint.Advise(rec, out cookie);
                rec.m_dwCookie = cookie;
                rec.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(rec);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only keeps the container; no connection point is looked up until the first add_ call.
        /// The cast throws InvalidCastException if the object does not support
        /// IConnectionPointContainer.
        /// </summary>
        public _OptionButtonEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs Finalize directly, then tells the GC not to call the finalizer again for this
        /// object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only when m_ConnectionPoint is null. FindConnectionPoint throws on a failing
        /// result, and m_ConnectionPoint is assigned only after it returns, so a failure leaves the
        /// field null and the next add_ tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // The IID is built into a local because FindConnectionPoint takes it by ref.
            Guid tmpIID = new Guid(0xbc9e4346, 0xf037, 0x11cd, 0x87, 1, 0, 170, 0, 0x3f, 15, 7);

            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // A new empty list is created each time Init runs. Because remove_ methods null the
            // list and the connection point together, the two are created and dropped as a pair.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Detaches the first sink whose AfterUpdate delegate equals handler. An unknown handler,
        /// or a call before any add_, changes nothing and raises no error.
        /// </summary>
        public void remove_AfterUpdate(_OptionButtonEvents_AfterUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                // A null list means no add_ has run yet, or the last handler was already removed
                // and the connection point released.
                if (m_aEventSinkHelpers != null)
                {
                    // The count is read before the loop, and the loop breaks right after RemoveAt,
                    // so this stale count is never used to index past the shrunken list.
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        // Delegate.Equals matches on target and method, so a newly built delegate
                        // for the same method and object finds the stored one. The null check
                        // skips sinks that were created for other events.
                        if (((rec.m_AfterUpdateDelegate != null) && rec.m_AfterUpdateDelegate.Equals(handler)))
                        {
                            // Only this first match is removed; a duplicate subscription stays
                            // connected until another remove call.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The record has already left the list, so if Unadvise throws, the
                            // sink is not found again by a later remove.
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            // A count of 1 means this record was the only one and the list is now
                            // empty. For example, with one handler: the record at index 0 is
                            // removed, the connection point is released, and both fields are
                            // nulled so the next add_ runs Init.
                            if (eventCount == 1)
                            {
                                // Drops the runtime wrapper's reference to the connection point
                                // before the field is cleared.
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search-and-unadvise steps as remove_AfterUpdate, matching on the BeforeUpdate
        /// field.
        /// </summary>
        public void remove_BeforeUpdate(_OptionButtonEvents_BeforeUpdateEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_BeforeUpdateDelegate != null) && rec.m_BeforeUpdateDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            // Teardown happens only when the last sink of any event leaves the
                            // list, not when the last BeforeUpdate sink does.
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the Click field; sinks for other events are passed
        /// over by the null check.
        /// </summary>
        public void remove_Click(_OptionButtonEvents_ClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_ClickDelegate != null) && rec.m_ClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal and teardown rule, checking the DblClick field.
        /// </summary>
        public void remove_DblClick(_OptionButtonEvents_DblClickEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_DblClickDelegate != null) && rec.m_DblClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the Enter field.
        /// </summary>
        public void remove_Enter(_OptionButtonEvents_EnterEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_EnterDelegate != null) && rec.m_EnterDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the Exit field.
        /// </summary>
        public void remove_Exit(_OptionButtonEvents_ExitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_ExitDelegate != null) && rec.m_ExitDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the GotFocus field.
        /// </summary>
        public void remove_GotFocus(_OptionButtonEvents_GotFocusEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_GotFocusDelegate != null) && rec.m_GotFocusDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the KeyDown field.
        /// </summary>
        public void remove_KeyDown(_OptionButtonEvents_KeyDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_KeyDownDelegate != null) && rec.m_KeyDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the KeyPress field.
        /// </summary>
        public void remove_KeyPress(_OptionButtonEvents_KeyPressEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_KeyPressDelegate != null) && rec.m_KeyPressDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the KeyUp field.
        /// </summary>
        public void remove_KeyUp(_OptionButtonEvents_KeyUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_KeyUpDelegate != null) && rec.m_KeyUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the LostFocus field.
        /// </summary>
        public void remove_LostFocus(_OptionButtonEvents_LostFocusEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_LostFocusDelegate != null) && rec.m_LostFocusDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the MouseDown field.
        /// </summary>
        public void remove_MouseDown(_OptionButtonEvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_MouseDownDelegate != null) && rec.m_MouseDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the MouseMove field.
        /// </summary>
        public void remove_MouseMove(_OptionButtonEvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_MouseMoveDelegate != null) && rec.m_MouseMoveDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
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
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same first-match removal, checking the MouseUp field; the connection point is released
        /// when this was the list's last record.
        /// </summary>
        public void remove_MouseUp(_OptionButtonEvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                
                if (m_aEventSinkHelpers != null)
                {
                    int eventCount = m_aEventSinkHelpers.Count;
                    _OptionButtonEvents_SinkHelper rec;

                    for (int i = 0; i < eventCount; i++)
                    {
                        rec = (_OptionButtonEvents_SinkHelper) m_aEventSinkHelpers[i];
                        
                        if (((rec.m_MouseUpDelegate != null) && rec.m_MouseUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(rec.m_dwCookie);
                            
                            if (eventCount == 1)
                            {
                                // Like every remove_ method, this empties the shared state so the
                                // provider returns to its pre-subscription form.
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
                Monitor.Exit(this);
            }
        }
    }
}
