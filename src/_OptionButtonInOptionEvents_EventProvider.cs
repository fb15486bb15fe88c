/*
 * Exposes eight .NET events over a COM connection point that is looked up on the first
 * subscription. Each add creates a fresh sink helper, advises it on the connection point, stores
 * the returned cookie and fills the single delegate slot for that event, so every subscription is
 * its own COM advise. Each remove finds the first helper whose slot for that event equals the
 * handler and unadvises it. When that was the last helper of any event, it releases the connection
 * point and drops the list, so the next add calls Init again. Accessors and Finalize lock on the
 * instance, and Dispose runs the same teardown as Finalize.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// IDisposable lets callers undo every advise at a known point instead of waiting for
    /// finalization.
    /// </summary>
    internal sealed class _OptionButtonInOptionEvents_EventProvider : _OptionButtonInOptionEvents_Event, IDisposable {
        /// <summary>
        /// Set once in the constructor and read only by Init.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first add and after the last remove or teardown; each add checks it to
        /// decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One sink helper per live subscription, in subscription order, shared by all eight
        /// events; created in Init and nulled together with the connection point.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Looks up the connection point for the interface ID in g and starts an empty helper list.
        /// If FindConnectionPoint throws, neither field is assigned, so the next add tries again.
        /// </summary>
        private void Init() {
            IConnectionPoint cp = null;
            // Guid(byte[]) requires exactly sixteen bytes; the resulting value is the interface ID
            // passed to FindConnectionPoint.
            Guid g = new Guid(new byte[] { 91, 67, 158, 188, 55, 240, 205, 17, 135, 1, 0, 170, 0, 63, 15, 7 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            this.m_ConnectionPoint = cp;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event _OptionButtonInOptionEvents_GotFocusEventHandler GotFocus {
            add {
                // Locking the instance keeps concurrent adds and removes from interleaving Init,
                // Advise and the list update.
                lock (this) {
                    // Lazy setup: the first subscription, or the first after all were removed,
                    // creates the connection.
                    if (this.m_ConnectionPoint == null) {
                        this.Init();
                    }
                    // A new helper per add means adding the same handler twice makes two advises,
                    // and the handler then runs twice for each event.
                    _OptionButtonInOptionEvents_SinkHelper sh = new _OptionButtonInOptionEvents_SinkHelper();
                    int cookie = 0;
                    // The helper is the sink object; the cookie identifies this single advise for
                    // the later Unadvise. If Advise throws, the helper never reaches the list.
                    this.m_ConnectionPoint.Advise(sh, out cookie);
                    sh.m_dwCookie = cookie;
                    // Only this slot is set, so this helper ignores the other seven events.
                    sh.m_GotFocusDelegate = value;
                    this.m_aEventSinkHelpers.Add(sh);
                }
            }
            remove {
                lock (this) {
                    // Nothing subscribed yet, or everything already removed, so removing is a
                    // no-op.
                    if (this.m_aEventSinkHelpers == null) {
                        return;
                    }
                    int cnt = this.m_aEventSinkHelpers.Count;
                    // cnt is read before the loop; that stays valid only because the loop breaks
                    // right after RemoveAt.
                    for (int index = 0; index < cnt; index++) {
                        _OptionButtonInOptionEvents_SinkHelper sh = (_OptionButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a new delegate for the
                        // same method on the same object matches. Only the first match is removed,
                        // so a handler added twice needs two removes; a handler never added is
                        // ignored.
                        if (sh.m_GotFocusDelegate != null && sh.m_GotFocusDelegate.Equals(value)) {
                            // The helper leaves the list before Unadvise runs.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            // cnt counts entries before removal: with cnt 3, two helpers remain
                            // and the connection stays; with cnt 1 the list is now empty.
                            if (cnt > 1) {
                                break;
                            }
                            // Last subscription gone: release the wrapper and null both fields so
                            // the next add runs Init for a fresh connection point.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same add and remove pattern as GotFocus, keyed on the LostFocus slot.
        /// </summary>
        public event _OptionButtonInOptionEvents_LostFocusEventHandler LostFocus {
            add {
                lock (this) {
                    if (this.m_ConnectionPoint == null) {
                        this.Init();
                    }
                    _OptionButtonInOptionEvents_SinkHelper sh = new _OptionButtonInOptionEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sh, out cookie);
                    sh.m_dwCookie = cookie;
                    // Only the LostFocus slot is filled on this helper.
                    sh.m_LostFocusDelegate = value;
                    this.m_aEventSinkHelpers.Add(sh);
                }
            }
            remove {
                lock (this) {
                    if (this.m_aEventSinkHelpers == null) {
                        return;
                    }
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++) {
                        _OptionButtonInOptionEvents_SinkHelper sh = (_OptionButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sh.m_LostFocusDelegate != null && sh.m_LostFocusDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if (cnt > 1) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for MouseDown; the handler receives the four ref arguments through the
        /// helper's MouseDown.
        /// </summary>
        public event _OptionButtonInOptionEvents_MouseDownEventHandler MouseDown {
            add {
                lock (this) {
                    if (this.m_ConnectionPoint == null) {
                        this.Init();
                    }
                    _OptionButtonInOptionEvents_SinkHelper sh = new _OptionButtonInOptionEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sh, out cookie);
                    sh.m_dwCookie = cookie;
                    sh.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(sh);
                }
            }
            remove {
                lock (this) {
                    if (this.m_aEventSinkHelpers == null) {
                        return;
                    }
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++) {
                        _OptionButtonInOptionEvents_SinkHelper sh = (_OptionButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Only helpers whose MouseDown slot holds an equal delegate match, so a
                        // helper subscribed for another event never matches here, even with the
                        // same method.
                        if (sh.m_MouseDownDelegate != null && sh.m_MouseDownDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if (cnt > 1) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, keyed on the MouseMove slot.
        /// </summary>
        public event _OptionButtonInOptionEvents_MouseMoveEventHandler MouseMove {
            add {
                lock (this) {
                    if (this.m_ConnectionPoint == null) {
                        this.Init();
                    }
                    _OptionButtonInOptionEvents_SinkHelper sh = new _OptionButtonInOptionEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sh, out cookie);
                    sh.m_dwCookie = cookie;
                    sh.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(sh);
                }
            }
            remove {
                lock (this) {
                    if (this.m_aEventSinkHelpers == null) {
                        return;
                    }
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++) {
                        _OptionButtonInOptionEvents_SinkHelper sh = (_OptionButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sh.m_MouseMoveDelegate != null && sh.m_MouseMoveDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if (cnt > 1) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, keyed on the MouseUp slot.
        /// </summary>
        public event _OptionButtonInOptionEvents_MouseUpEventHandler MouseUp {
            add {
                lock (this) {
                    if (this.m_ConnectionPoint == null) {
                        this.Init();
                    }
                    _OptionButtonInOptionEvents_SinkHelper sh = new _OptionButtonInOptionEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sh, out cookie);
                    sh.m_dwCookie = cookie;
                    sh.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(sh);
                }
            }
            remove {
                lock (this) {
                    if (this.m_aEventSinkHelpers == null) {
                        return;
                    }
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++) {
                        _OptionButtonInOptionEvents_SinkHelper sh = (_OptionButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sh.m_MouseUpDelegate != null && sh.m_MouseUpDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            // cnt counts helpers for every event, so the connection stays open
                            // while any other event still has a subscriber.
                            if (cnt > 1) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, keyed on the KeyDown slot.
        /// </summary>
        public event _OptionButtonInOptionEvents_KeyDownEventHandler KeyDown {
            add {
                lock (this) {
                    if (this.m_ConnectionPoint == null) {
                        this.Init();
                    }
                    _OptionButtonInOptionEvents_SinkHelper sh = new _OptionButtonInOptionEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sh, out cookie);
                    sh.m_dwCookie = cookie;
                    sh.m_KeyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(sh);
                }
            }
            remove {
                lock (this) {
                    if (this.m_aEventSinkHelpers == null) {
                        return;
                    }
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++) {
                        _OptionButtonInOptionEvents_SinkHelper sh = (_OptionButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sh.m_KeyDownDelegate != null && sh.m_KeyDownDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if (cnt > 1) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, keyed on the KeyPress slot.
        /// </summary>
        public event _OptionButtonInOptionEvents_KeyPressEventHandler KeyPress {
            add {
                lock (this) {
                    if (this.m_ConnectionPoint == null) {
                        this.Init();
                    }
                    _OptionButtonInOptionEvents_SinkHelper sh = new _OptionButtonInOptionEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sh, out cookie);
                    sh.m_dwCookie = cookie;
                    sh.m_KeyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(sh);
                }
            }
            remove {
                lock (this) {
                    if (this.m_aEventSinkHelpers == null) {
                        return;
                    }
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++) {
                        _OptionButtonInOptionEvents_SinkHelper sh = (_OptionButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sh.m_KeyPressDelegate != null && sh.m_KeyPressDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if (cnt > 1) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, keyed on the KeyUp slot.
        /// </summary>
        public event _OptionButtonInOptionEvents_KeyUpEventHandler KeyUp {
            add {
                lock (this) {
                    if (this.m_ConnectionPoint == null) {
                        this.Init();
                    }
                    _OptionButtonInOptionEvents_SinkHelper sh = new _OptionButtonInOptionEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(sh, out cookie);
                    sh.m_dwCookie = cookie;
                    sh.m_KeyUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(sh);
                }
            }
            remove {
                lock (this) {
                    if (this.m_aEventSinkHelpers == null) {
                        return;
                    }
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index++) {
                        _OptionButtonInOptionEvents_SinkHelper sh = (_OptionButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sh.m_KeyUpDelegate != null && sh.m_KeyUpDelegate.Equals(value)) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if (cnt > 1) {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container only; no COM call happens until the first add. The cast throws
        /// InvalidCastException if the object is not a connection point container.
        /// </summary>
        public _OptionButtonInOptionEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Unadvises every remaining helper and releases the connection point under the instance
        /// lock; any exception ends the teardown and is discarded.
        /// </summary>
        void Finalize() {
            lock (this) {
                try {
                    // Null means no live subscriptions, so there is nothing to undo.
                    if (this.m_ConnectionPoint != null) {
                        int cnt = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; index < cnt; index++) {
                            _OptionButtonInOptionEvents_SinkHelper sh = (_OptionButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        // After this, a new add starts over through Init.
                        this.m_aEventSinkHelpers = null;
                    }
                }
                catch (Exception) {
                }
            }
        }

        /// <summary>
        /// Runs the teardown now, then asks the garbage collector not to finalize this object,
        /// since its advises are already undone.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
