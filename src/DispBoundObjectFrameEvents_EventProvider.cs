/*
 * Lets managed code subscribe handlers to the COM events of a bound object frame by advising one
 * sink helper per handler on a shared COM connection point. Each add_ method connects lazily
 * through Init on first use, advises a new DispBoundObjectFrameEvents_SinkHelper holding just that
 * handler, and records it with its cookie in one list shared by every event kind. Each remove_
 * method finds the first helper whose delegate for that event equals the handler, unadvises it,
 * and releases the connection point once the shared list would be left empty. All add and remove
 * calls lock on the provider instance, so they run one at a time against the same connection point
 * and list.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    using System;
    
    
    internal sealed partial class DispBoundObjectFrameEvents_EventProvider : Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Looks up the connection point on the container for the event interface named by the
        /// identifier below, then starts an empty helper list. Callers run it only while
        /// m_ConnectionPoint is null, so it never replaces a list that still holds advised helpers.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // FindConnectionPoint takes the interface identifier by ref, so it has to live in a
            // local variable rather than be passed inline.
            System.Guid mostDerivedInterface = new System.Guid(new byte[] { 108, 82, 112, 46, 209, 146, 204, 67, 165, 123, 237, 72, 188, 204, 113, 29 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref mostDerivedInterface, out tmp);
            this.m_ConnectionPoint = tmp;
            // The connection point and the helper list are set together here and cleared together
            // in the remove_ methods, so a null list means nothing is currently advised.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one Updated handler: it makes sure a connection point exists, advises a new
        /// sink helper on it, and stores the helper so remove_Updated can later find it by delegate
        /// and unadvise it by cookie.
        /// </summary>
        public void add_Updated(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_UpdatedEventHandler handler) {
            lock (this) {
                // On first use, and again after the last handler was removed and the connection
                // was released, the connection point is looked up afresh.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is added to the list, so if it throws, the list is
                // left without a helper that has no valid cookie.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the only way to undo this Advise, so it stays on the helper until
                // remove_Updated passes it to Unadvise.
                sinkHelper.m_dwCookie = cookie;
                // Only the Updated field of this helper is set, and the other delegate fields stay
                // as the helper left them, which lets the remove_ methods for other events pass
                // over it through their null checks.
                sinkHelper.m_UpdatedDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Unsubscribes one Updated handler. It searches the shared list in order for the first
        /// helper whose Updated delegate equals the handler, removes it, and unadvises its cookie.
        /// If that helper was the only entry in the list, the connection point is released as well.
        /// Calling it with a handler that was never added, or after everything was torn down, does
        /// nothing.
        /// </summary>
        public void remove_Updated(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_UpdatedEventHandler handler) {
            lock (this) {
                // A null list means Init has not run since construction or since the last
                // teardown, so there is nothing to remove.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read before any removal. It bounds the loop and also decides
                    // below whether the removed helper was the last one of any event kind.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers made for other events have a null Updated field and are
                            // skipped. Delegate.Equals matches on the same target and method, so
                            // an equivalent delegate instance also counts as a match.
                            if (((sinkHelper.m_UpdatedDelegate != null) 
                                        && sinkHelper.m_UpdatedDelegate.Equals(handler))) {
                                // The entry is removed before the loop breaks, so the index shift
                                // caused by RemoveAt never affects a later read.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise stops the connection point from calling this helper,
                                // using the cookie that Advise returned in add_Updated.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: the list holds a Click helper and this Updated helper,
                                // so the count is 2, 2 > 1, and the loop breaks with the
                                // connection kept for Click. With only this helper, the count is
                                // 1, and the code falls through to release the connection.
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point now, rather than when the garbage collector
                                // gets to it.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Clearing both fields sends the next add_ call back through Init,
                                // and makes every remove_ call a no-op until then.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same pattern as add_Updated. Adding the same delegate twice creates two
        /// helpers with two cookies, so it is called twice per event and needs two
        /// remove_BeforeUpdate calls to be fully detached.
        /// </summary>
        public void add_BeforeUpdate(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_BeforeUpdateEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own helper and its own advisory connection, rather than
                // sharing one sink per event.
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Removes at most one helper per call: the first one in list order whose BeforeUpdate
        /// delegate equals the handler, even if the handler was added more than once.
        /// </summary>
        public void remove_BeforeUpdate(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_BeforeUpdateEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    // This counts helpers of every event kind, not only BeforeUpdate ones.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_BeforeUpdateDelegate != null) 
                                        && sinkHelper.m_BeforeUpdateDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The connection is kept as long as helpers for any event remain
                                // after this removal.
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern. Because of lock(this), two threads adding the first
        /// handlers at once cannot both see a null connection point and run Init twice.
        /// </summary>
        public void add_AfterUpdate(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_AfterUpdateEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                // The cookie comes back through the out parameter. The initial 0 is only a
                // placeholder for the declaration.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// A handler that is not in the list leaves the list unchanged and calls neither Unadvise
        /// nor ReleaseComObject.
        /// </summary>
        public void remove_AfterUpdate(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_AfterUpdateEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_AfterUpdateDelegate != null) 
                                        && sinkHelper.m_AfterUpdateDelegate.Equals(handler))) {
                                // The helper leaves the list before Unadvise. If Unadvise throws,
                                // the helper is already gone from the list, so a repeat call will
                                // not find it again.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for Enter. The connection point holds one advisory
        /// connection per stored helper across all event kinds.
        /// </summary>
        public void add_Enter(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_EnterEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EnterDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for Enter handlers. The release at the end depends on the
        /// count of the whole list, so removing the last Enter handler leaves the connection alive
        /// while helpers for other events remain.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_EnterEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_EnterDelegate != null) 
                                        && sinkHelper.m_EnterDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Example: with three helpers stored, the count is 3, and removing
                                // the Enter one leaves two, so the connection stays.
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for Exit. After a full teardown, this call runs Init again,
        /// which looks up the connection point and starts a fresh list.
        /// </summary>
        public void add_Exit(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_ExitEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Storing the handler after Advise means the helper is already advised when its
                // Exit field is filled in.
                sinkHelper.m_ExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for Exit handlers, working through the helper's cookie and
        /// the shared count check.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_ExitEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_ExitDelegate != null) 
                                        && sinkHelper.m_ExitDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie passed here is the one stored on this helper in
                                // add_Exit, so only that handler's advisory connection is closed.
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for GotFocus, under the same lock as every other add and
        /// remove.
        /// </summary>
        public void add_GotFocus(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_GotFocusEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GotFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for GotFocus. Example: the list is [KeyDown, GotFocus],
        /// and the count is 2. Index 0 has a null GotFocus field and is skipped. Index 1 matches,
        /// so it is removed and unadvised, and 2 &gt; 1 keeps the connection.
        /// </summary>
        public void remove_GotFocus(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_GotFocusEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_GotFocusDelegate != null) 
                                        && sinkHelper.m_GotFocusDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for LostFocus, with one helper and one cookie per call.
        /// </summary>
        public void add_LostFocus(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_LostFocusEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LostFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for LostFocus, acting on at most one helper and releasing
        /// the connection only when the list held that single helper.
        /// </summary>
        public void remove_LostFocus(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_LostFocusEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_LostFocusDelegate != null) 
                                        && sinkHelper.m_LostFocusDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for Click. Each call grows the shared list by one, whatever
        /// the event kind.
        /// </summary>
        public void add_Click(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_ClickEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for Click handlers.
        /// </summary>
        public void remove_Click(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_ClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate.Equals, not reference identity, decides the match, so a new
                            // delegate built from the same target and method removes an earlier
                            // subscription.
                            if (((sinkHelper.m_ClickDelegate != null) 
                                        && sinkHelper.m_ClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for DblClick.
        /// </summary>
        public void add_DblClick(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_DblClickEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for DblClick. The count of 1 that triggers teardown can
        /// come from a helper of any event, as long as it is this one.
        /// </summary>
        public void remove_DblClick(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_DblClickEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_DblClickDelegate != null) 
                                        && sinkHelper.m_DblClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for MouseDown.
        /// </summary>
        public void add_MouseDown(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_MouseDownEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for MouseDown handlers.
        /// </summary>
        public void remove_MouseDown(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_MouseDownEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseDownDelegate != null) 
                                        && sinkHelper.m_MouseDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for MouseMove.
        /// </summary>
        public void add_MouseMove(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for MouseMove handlers.
        /// </summary>
        public void remove_MouseMove(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_MouseMoveEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseMoveDelegate != null) 
                                        && sinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for MouseUp.
        /// </summary>
        public void add_MouseUp(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_MouseUpEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for MouseUp handlers.
        /// </summary>
        public void remove_MouseUp(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_MouseUpEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_MouseUpDelegate != null) 
                                        && sinkHelper.m_MouseUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for KeyDown.
        /// </summary>
        public void add_KeyDown(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_KeyDownEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for KeyDown handlers.
        /// </summary>
        public void remove_KeyDown(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_KeyDownEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_KeyDownDelegate != null) 
                                        && sinkHelper.m_KeyDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for KeyPress.
        /// </summary>
        public void add_KeyPress(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_KeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for KeyPress handlers.
        /// </summary>
        public void remove_KeyPress(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_KeyPressEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_KeyPressDelegate != null) 
                                        && sinkHelper.m_KeyPressDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same add pattern for KeyUp.
        /// </summary>
        public void add_KeyUp(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_KeyUpEventHandler handler) {
            lock (this) {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        /// <summary>
        /// Follows the same removal rule for KeyUp handlers. Once it tears the connection down,
        /// every remove_ method returns at once until an add_ method reconnects.
        /// </summary>
        public void remove_KeyUp(Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_KeyUpEventHandler handler) {
            lock (this) {
                if ((this.m_aEventSinkHelpers != null)) {
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < numEventSinkHelpers)) {
                        for (
                        ; (index < numEventSinkHelpers); 
                        index = (index + 1)) {
                            Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_KeyUpDelegate != null) 
                                        && sinkHelper.m_KeyUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((numEventSinkHelpers > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Only stores the container. No connection point is looked up until the first add_ call. A
        /// container that does not implement IConnectionPointContainer fails the cast here with an
        /// InvalidCastException.
        /// </summary>
        public DispBoundObjectFrameEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize so the garbage collector does not run the
        /// finalizer on this object a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
