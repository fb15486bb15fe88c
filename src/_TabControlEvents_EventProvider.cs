/*
 * Exposes the nine callbacks of a COM event interface (Click, DblClick, three mouse, three key and
 * Change) as C# events. Every event shares one connection point, one helper list and one lock. The
 * first add of any event runs Init to fetch the connection point, and each add advises a new sink
 * helper that carries just that handler and keeps its cookie. Each remove unadvises the first
 * helper whose delegate for that event equals the handler. When the removed helper was the last
 * one of any event, the connection point is released and both fields are cleared, so a later add
 * rebuilds them.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _TabControlEvents_EventProvider : _TabControlEvents_Event, IDisposable {
        /// <summary>
        /// Called only from an add accessor, inside the lock, while no connection point is held. It
        /// asks the container for the connection point of the event interface whose id is the fixed
        /// 16-byte table below. A lookup that fails throws and leaves both fields null, so the next
        /// add retries.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid eventGuid = new Guid(new byte[] {
                        114, 
                        233, 
                        6, 
                        59, 
                        124, 
                        228, 
                        205, 
                        17, 
                        135, 
                        1, 
                        0, 
                        170, 
                        0, 
                        63, 
                        15, 
                        7});
            // The out value is stored in the field only after the call returns, so a throwing
            // lookup never leaves a partly set field.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // The list is created only here and set to null only where the connection point is
            // released, so both are set together or null together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _TabControlEvents_ClickEventHandler Click {
            add {
                // The lock object is the provider itself, shared by all nine events, so adds and
                // removes from different threads never interleave with Init or with releasing the
                // connection.
                System.Threading.Monitor.Enter(this);
                try {
                    // True before the first add of any event and again after the last remove.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper();
                    int cookie = 0;
                    // Advise registers the helper with the COM object for the whole event
                    // interface, so every callback reaches every helper. Only the Click field is
                    // set on this one, so its other methods do nothing.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    // The cookie is kept on the helper because remove must pass this exact cookie
                    // to Unadvise to end this registration.
                    helper.m_dwCookie = cookie;
                    helper.m_ClickDelegate = value;
                    // The helper is added only after Advise returned, so if Advise throws the list
                    // is unchanged and finally still releases the lock.
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // The list is null when no handler of any event is attached, and remove then
                    // returns without any COM call.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers created for other events have a null Click field and fail
                            // the first test, so only Click helpers can match.
                            if (((helper.m_ClickDelegate != null) 
                                        && (helper.m_ClickDelegate.Equals(value) == true))) {
                                // RemoveAt shifts the later items, but every path below ends with
                                // break, so the old count and index are not used again.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the list size before removal, across all events. With
                                // one Click helper and one Change helper, removing Click sees 2
                                // and keeps the connection. Removing Change next sees 1 and goes
                                // on to release it.
                                if ((count > 1)) {
                                    break;
                                }
                                // ReleaseComObject decrements the runtime wrapper's reference
                                // count on the connection point. Clearing both fields puts the
                                // provider back in its just-constructed state.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public event _TabControlEvents_DblClickEventHandler DblClick {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // A new helper is made even if this handler is already attached. Adding it
                    // twice gives two registrations and two calls per double-click, and each
                    // remove undoes only one of them.
                    Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The helper passes Cancel to this delegate as out, so the handler must assign
                    // it, and that value is what the COM caller receives.
                    helper.m_DblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate Equals compares target and method, so a separately created
                            // delegate for the same method on the same object also matches.
                            if (((helper.m_DblClickDelegate != null) 
                                        && (helper.m_DblClickDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Uses the cookie stored at add time to end just this helper's
                                // registration.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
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
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public event _TabControlEvents_MouseDownEventHandler MouseDown {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the exception leaves through finally, which releases the
                    // lock, and no helper is recorded.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // The helper passes Button, Shift, X and Y by reference, so values this
                    // handler writes go back to the COM caller.
                    helper.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Removing null does nothing, since each candidate's stored delegate
                            // must be non-null before Equals is tried.
                            if (((helper.m_MouseDownDelegate != null) 
                                        && (helper.m_MouseDownDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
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
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public event _TabControlEvents_MouseMoveEventHandler MouseMove {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Init runs inside the lock, so two threads adding their first handlers at
                    // once can't both look up a connection point.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // MouseMove shares its parameter list with MouseDown and MouseUp but has its
                    // own field, so the three subscriptions are independent.
                    helper.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Helpers are scanned in the order they were added, so with a
                            // duplicate handler the older registration is removed first.
                            if (((helper.m_MouseMoveDelegate != null) 
                                        && (helper.m_MouseMoveDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise ends the registration before the connection point may
                                // be released below, because the cookie was issued by that
                                // connection point.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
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
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public event _TabControlEvents_MouseUpEventHandler MouseUp {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper();
                    int cookie = 0;
                    // Each mouse-up subscription gets its own cookie, so unadvising one leaves the
                    // others registered.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Mouse-up handlers get the same by-reference button, shift and position
                    // arguments as mouse-down handlers.
                    helper.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_MouseUpDelegate != null) 
                                        && (helper.m_MouseUpDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Only the removal that empties the list, which happens when count
                                // was 1, gets past this test. Every other removal keeps the shared
                                // connection.
                                if ((count > 1)) {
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
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public event _TabControlEvents_KeyDownEventHandler KeyDown {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // KeyCode and Shift reach this handler by reference, so it can change what the
                    // caller gets back.
                    helper.m_KeyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // A handler attached to KeyUp never matches here, because only the
                            // KeyDown field is compared.
                            if (((helper.m_KeyDownDelegate != null) 
                                        && (helper.m_KeyDownDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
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
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public event _TabControlEvents_KeyPressEventHandler KeyPress {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // KeyAscii is passed by reference, so the handler can replace the value the
                    // caller sees.
                    helper.m_KeyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_KeyPressDelegate != null) 
                                        && (helper.m_KeyPressDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // After this, the next add of any event calls Init again and gets
                                // a new connection point and list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public event _TabControlEvents_KeyUpEventHandler KeyUp {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // KeyUp takes the same two by-reference arguments as KeyDown.
                    helper.m_KeyUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        // The list is null when the connection was released or never made, and
                        // remove then does nothing.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_KeyUpDelegate != null) 
                                        && (helper.m_KeyUpDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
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
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public event _TabControlEvents_ChangeEventHandler Change {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Change, like Click, takes no arguments, so its helper just invokes this
                    // delegate.
                    helper.m_ChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        // count includes helpers of all nine events, so removing a Change handler
                        // keeps the connection while, say, a KeyDown handler is still attached.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._TabControlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_ChangeDelegate != null) 
                                        && (helper.m_ChangeDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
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
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        /// <summary>
        /// Only stores the container, so no COM call happens until the first add. The cast queries
        /// the object for IConnectionPointContainer and throws InvalidCastException if it has none.
        /// </summary>
        public _TabControlEvents_EventProvider(object connectionPointContainer_) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer_));
        }

        public void Dispose() {
            // C# code can't call Finalize directly, so it is fetched from object and invoked by
            // reflection, which dispatches to any override on this instance. SuppressFinalize then
            // stops the garbage collector from calling it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
