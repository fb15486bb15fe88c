/*
 * Connects managed event handlers to a COM event source through the source's connection point. A
 * provider wraps the source's IConnectionPointContainer and looks up the connection point on the
 * first subscription. For each handler added, it creates a sink helper, registers it with Advise,
 * and keeps the helper and its cookie in a list. Removing a handler finds the first helper holding
 * an equal delegate and unregisters it with Unadvise; once the last helper is gone, the provider
 * releases the connection point so the next subscription looks it up again. Every add and remove
 * locks on the provider, because they share the connection point and the helper list.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    internal sealed partial class _ToggleButtonInOptionEvents_EventProvider : _ToggleButtonInOptionEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Looks up the connection point for the interface ID built from the 16 bytes below and
        /// starts an empty helper list. Callers run it only while m_ConnectionPoint is null and
        /// under the provider lock, so both fields are set together before any Advise. Running it
        /// while helpers are still advised would replace the list and lose their cookies.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            // Guid(byte[]) takes exactly 16 bytes; any change to this table changes which source
            // interface the container is asked for.
            System.Guid g = new System.Guid(new byte[] {
                        95,
                        67,
                        158,
                        188,
                        55,
                        240,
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
            // The container hands the connection point back through cp. The provider keeps that
            // reference until the last handler is removed, then frees it with
            // Marshal.ReleaseComObject.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            this.m_ConnectionPoint = cp;
            // A new list is created on every Init, because teardown nulls the list together with
            // the connection point and the add methods rely on Init to recreate it.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a GotFocus handler by giving it its own sink helper and its own Advise
        /// registration. Adding the same handler twice yields two helpers with two cookies, and
        /// each one needs its own remove.
        /// </summary>
        public void add_GotFocus(_ToggleButtonInOptionEvents_GotFocusEventHandler handler) {
            // Locks on the provider instance itself. All add and remove methods take this lock, so
            // the null check on the connection point, Init, Advise and the list changes can't
            // interleave between threads.
            System.Threading.Monitor.Enter(this);
           
            try {
                // The lookup is lazy: it happens on the first subscription, and again after the
                // last handler was removed, because teardown sets the connection point back to
                // null.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = new Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM source as its sink and returns a cookie for
                // this registration. If Advise throws, the helper is never added to the list, and
                // finally still releases the lock.
                this.m_ConnectionPoint.Advise(sh, out cookie);
                // The stored cookie is the only handle that remove_GotFocus has for unregistering
                // this helper later.
                sh.m_dwCookie = cookie;
                // Only this event's delegate field is set. The helper's other delegate fields stay
                // null, which lets each remove method skip helpers that belong to other events.
                sh.m_GotFocusDelegate = handler;
                // The list order is subscription order, and the remove methods scan it from the
                // front.
                this.m_aEventSinkHelpers.Add(sh);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose GotFocus delegate equals the handler under
        /// Delegate.Equals, which means the same delegate type, target and method. A handler that
        /// was never added changes nothing. A call made after teardown, when the list is null, also
        /// changes nothing.
        /// </summary>
        public void remove_GotFocus(_ToggleButtonInOptionEvents_GotFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // cnt is the list size before any removal. It decides below whether this
                    // removal empties the list.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = ((Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The null check skips helpers created for other events, whose
                            // GotFocus field is null.
                            if (((sh.m_GotFocusDelegate != null) 
                                        && sh.m_GotFocusDelegate.Equals(handler))) {
                                // The helper leaves the list before Unadvise, and the loop ends
                                // right after, so indices shifted by RemoveAt are never read.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                                // Example: helpers for GotFocus and MouseUp give cnt 2. Removing
                                // GotFocus leaves one helper, so the connection point is kept. A
                                // later remove of the MouseUp handler sees cnt 1 and falls through
                                // to the release.
                                if ((cnt > 1)) {
                                    break;
                                }
                                // The last helper is gone, so the connection point is released and
                                // both fields are nulled. The next add therefore runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index advances only past helpers that don't match. The do-while
                            // runs at least once because cnt is above zero here.
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_GotFocus, but the handler goes into the LostFocus field of a new
        /// helper.
        /// </summary>
        public void add_LostFocus(_ToggleButtonInOptionEvents_LostFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = new Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_LostFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sh);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only on the LostFocus field, so removing a LostFocus handler never touches a
        /// GotFocus registration, even one built on the same method, because delegates of different
        /// types are never equal.
        /// </summary>
        public void remove_LostFocus(_ToggleButtonInOptionEvents_LostFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = ((Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sh.m_LostFocusDelegate != null) 
                                        && sh.m_LostFocusDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                                // Example: helpers for GotFocus, LostFocus and KeyUp give cnt 3.
                                // Removing LostFocus at index 1 stops here and leaves two
                                // registrations on the connection point, which is still held.
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Mirrors add_GotFocus with the MouseDown field. Each call creates a new registration
        /// whether or not this handler is already subscribed.
        /// </summary>
        public void add_MouseDown(_ToggleButtonInOptionEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = new Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sh);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans in subscription order, so when one handler was added twice, the earlier
        /// registration's cookie is unadvised first and the later one stays active.
        /// </summary>
        public void remove_MouseDown(_ToggleButtonInOptionEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = ((Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sh.m_MouseDownDelegate != null) 
                                        && sh.m_MouseDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each call makes its own Advise call on the connection point, even for a handler that is
        /// already subscribed.
        /// </summary>
        public void add_MouseMove(_ToggleButtonInOptionEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = new Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sh);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one registration per call, so a handler subscribed n times needs n calls
        /// before the source stops reaching it.
        /// </summary>
        public void remove_MouseMove(_ToggleButtonInOptionEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = ((Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sh.m_MouseMoveDelegate != null) 
                                        && sh.m_MouseMoveDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_GotFocus. If Init throws, no helper is created, and the exception
        /// leaves through finally with the lock released.
        /// </summary>
        public void add_MouseUp(_ToggleButtonInOptionEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = new Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sh);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Holding the lock across Unadvise and ReleaseComObject means no add on another thread can
        /// Advise on a connection point that is being released here.
        /// </summary>
        public void remove_MouseUp(_ToggleButtonInOptionEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = ((Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sh.m_MouseUpDelegate != null) 
                                        && sh.m_MouseUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each KeyDown subscription gets its own helper and cookie, so several KeyDown handlers
        /// can be removed independently in any order.
        /// </summary>
        public void add_KeyDown(_ToggleButtonInOptionEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = new Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sh);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: a single KeyDown helper gives cnt 1. The match at index 0 is removed and
        /// unadvised, the cnt &gt; 1 test fails, and the provider returns to its unconnected state
        /// with both fields null.
        /// </summary>
        public void remove_KeyDown(_ToggleButtonInOptionEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = ((Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sh.m_KeyDownDelegate != null) 
                                        && sh.m_KeyDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same registration pattern, storing the handler in the KeyPress field of a new helper.
        /// </summary>
        public void add_KeyPress(_ToggleButtonInOptionEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = new Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sh);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Returns at once when the list is null. That is also the state before the first add,
        /// since the constructor sets only the container.
        /// </summary>
        public void remove_KeyPress(_ToggleButtonInOptionEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = ((Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sh.m_KeyPressDelegate != null) 
                                        && sh.m_KeyPressDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same registration pattern for KeyUp. The helper is added to the list only after Advise
        /// succeeded and the cookie was stored.
        /// </summary>
        public void add_KeyUp(_ToggleButtonInOptionEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = new Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sh, out cookie);
                sh.m_dwCookie = cookie;
                sh.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sh);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matching compares delegate values, not references: a new delegate built from the same
        /// method and target matches the one stored by add_KeyUp.
        /// </summary>
        public void remove_KeyUp(_ToggleButtonInOptionEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper sh = ((Microsoft.Office.Interop.Access._ToggleButtonInOptionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((sh.m_KeyUpDelegate != null) 
                                        && sh.m_KeyUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                                if ((cnt > 1)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < cnt));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container. The cast runs here, so an object that doesn't expose
        /// IConnectionPointContainer fails at construction, while the connection point lookup waits
        /// for the first add.
        /// </summary>
        public _ToggleButtonInOptionEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the provider's Finalize teardown right away, then asks the runtime not to finalize
        /// this object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }

    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed partial class _DispControlInReportEvents_SinkHelper {
        
        /// <summary>
        /// Internal, so helpers are created only within this assembly; the cookie starts at zero.
        /// </summary>
        internal _DispControlInReportEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class _DispControlInReportEvents_EventProvider : _DispControlInReportEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The same lazy lookup as the toggle button provider's Init, but for the interface ID
        /// built from these 16 bytes. It also replaces the helper list with a new empty one.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
            System.Guid g = new System.Guid(new byte[] {
                        125,
                        82,
                        112,
                        46,
                        209,
                        146,
                        204,
                        67,
                        165,
                        123,
                        237,
                        72,
                        188,
                        204,
                        113,
                        29});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
            this.m_ConnectionPoint = cp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Stores the container only; no connection point is requested until Init runs.
        /// </summary>
        public _DispControlInReportEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Same Dispose sequence as the toggle button provider: Finalize first, then
        /// GC.SuppressFinalize.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
