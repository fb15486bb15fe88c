/*
 * Connects managed delegates to COM connection-point events for page, line and text box objects.
 * An event provider keeps the COM object's connection point container and looks up the connection
 * point on the first add. For each handler added, it creates a new sink helper, advises it to that
 * connection point, stores the returned cookie on the helper and keeps the helper in a list.
 * Removing a handler unadvises the first helper whose delegate for that event equals it; removing
 * the last helper releases the connection point and drops the list, so the next add starts over
 * with Init. Sink helpers receive the COM calls and forward each one to the delegate they hold for
 * it.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime;
    
    internal sealed partial class _PageEvents_EventProvider : _PageEvents_Event, IDisposable {
        
        /// <summary>
        /// Looks up the connection point for the event interface named by this GUID and starts an
        /// empty helper list. The add methods call it whenever m_ConnectionPoint is null, which is
        /// the first add and also the first add after the last handler was removed.
        /// </summary>
        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Guid(byte[]) needs exactly 16 bytes and takes them in its own fixed layout, so the
            // array must stay byte for byte as it is for the lookup to find the interface.
            global::System.Guid tempGuid = new Guid(new byte[] {117, 233, 6, 59, 124, 228, 205, 17, 135, 1, 0, 170, 0, 63, 15, 7});
            // A failed lookup comes back from this interop call as an exception, which leaves
            // m_ConnectionPoint null and the list not created.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // The add methods test only m_ConnectionPoint before using the list, so both fields
            // are set together here.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Gives the handler its own sink helper and its own advise cookie. Adding the same handler
        /// twice therefore makes two helpers and two COM subscriptions, and each one needs its own
        /// remove_Click.
        /// </summary>
        public void add_Click(_PageEvents_ClickEventHandler handler) {
            // Locking on the provider makes add and remove for every event run one at a time,
            // because they all share m_ConnectionPoint and the helper list.
            global::System.Threading.Monitor.Enter(this);
            try {
                // Null here means that no handler is subscribed now: either none was ever added or
                // the last one was removed and the connection point released.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _PageEvents_SinkHelper sinkHelper = new _PageEvents_SinkHelper();
                int tempCookie = 0;
                // If Advise throws, the finally block still exits the lock and the helper is never
                // stored in the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out tempCookie);
                // The cookie is the only key Unadvise accepts later, so it travels with the
                // helper.
                sinkHelper.m_dwCookie = tempCookie;
                sinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Click subscription: the first helper whose Click slot equals the handler.
        /// Delegate equality compares target and method. When the list is null or no helper
        /// matches, nothing changes.
        /// </summary>
        public void remove_Click(_PageEvents_ClickEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read before RemoveAt, so it still includes the helper about to be
                    // removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        _PageEvents_SinkHelper sinkHelper = ((_PageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_ClickDelegate != null) 
                                    && sinkHelper.m_ClickDelegate.Equals(handler))) {
                            // The loop breaks right after this removal, so it never reads an index
                            // of the list that just shrank.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with three helpers, count is 3, so after removing one the
                            // connection point stays open for the other two.
                            if ((count > 1)) {
                                break;
                            }
                            // With the only helper gone, the connection point's wrapper is
                            // released and both fields are cleared, so the next add goes through
                            // Init for a fresh lookup.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_Click, but the handler goes into the DblClick slot, so this helper
        /// forwards only DblClick calls and ignores the others.
        /// </summary>
        public void add_DblClick(_PageEvents_DblClickEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _PageEvents_SinkHelper sinkHelper = new _PageEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out tempCookie);
                sinkHelper.m_dwCookie = tempCookie;
                sinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Helpers added for other events have a null DblClick slot, and the null check skips them
        /// before Equals is called.
        /// </summary>
        public void remove_DblClick(_PageEvents_DblClickEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        _PageEvents_SinkHelper sinkHelper = ((_PageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_DblClickDelegate != null) 
                                    && sinkHelper.m_DblClickDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Execution falls through to the release only when this was the sole
                            // remaining helper.
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Every subscription, for any event, adds one entry to the same list, so its count is the
        /// total of handlers across all events of this provider.
        /// </summary>
        public void add_MouseDown(_PageEvents_MouseDownEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _PageEvents_SinkHelper sinkHelper = new _PageEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out tempCookie);
                sinkHelper.m_dwCookie = tempCookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The connection point is released only when the whole list empties. Removing the last
        /// MouseDown handler keeps it open while handlers for other events remain.
        /// </summary>
        public void remove_MouseDown(_PageEvents_MouseDownEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        _PageEvents_SinkHelper sinkHelper = ((_PageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseDownDelegate != null) 
                                    && sinkHelper.m_MouseDownDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Init runs inside the lock, so two threads adding at once cannot both look up the
        /// connection point.
        /// </summary>
        public void add_MouseMove(_PageEvents_MouseMoveEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _PageEvents_SinkHelper sinkHelper = new _PageEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out tempCookie);
                sinkHelper.m_dwCookie = tempCookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The scan starts at index 0, so when a handler was added more than once, its earliest
        /// subscription is removed first.
        /// </summary>
        public void remove_MouseMove(_PageEvents_MouseMoveEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        _PageEvents_SinkHelper sinkHelper = ((_PageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseMoveDelegate != null) 
                                    && sinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The helper has already left the list when Unadvise runs. If Unadvise
                            // throws, the finally block still releases the lock.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in the MouseUp slot. The helper then passes MouseUp's four
        /// by-reference arguments to it when COM raises the event.
        /// </summary>
        public void add_MouseUp(_PageEvents_MouseUpEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _PageEvents_SinkHelper sinkHelper = new _PageEvents_SinkHelper();
                int tempCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out tempCookie);
                sinkHelper.m_dwCookie = tempCookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only on m_MouseUpDelegate, by delegate equality, and takes out at most one
        /// helper per call.
        /// </summary>
        public void remove_MouseUp(_PageEvents_MouseUpEventHandler handler) {
            global::System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < count); i = (i + 1)) {
                        _PageEvents_SinkHelper sinkHelper = ((_PageEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((sinkHelper.m_MouseUpDelegate != null) 
                                    && sinkHelper.m_MouseUpDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                global::System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container. The cast throws InvalidCastException when the object does not
        /// implement IConnectionPointContainer. No connection point is looked up until the first
        /// add.
        /// </summary>
        public _PageEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize for the cleanup, then GC.SuppressFinalize so the garbage collector does
        /// not finalize this object again later.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed partial class _LineEvents_SinkHelper : _LineEvents {
        /// <summary>
        /// The cookie stays 0 until the value returned by Advise is stored on the helper.
        /// </summary>
        internal _LineEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class _LineEvents_EventProvider : _LineEvents_Event, IDisposable {
        
        /// <summary>
        /// Same lookup as the page provider's Init, but with the line event interface's GUID. The
        /// result and a fresh helper list are stored together.
        /// </summary>
        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            global::System.Guid tempGuid = new Guid(new byte[] {67, 67, 158, 188, 55, 240, 205, 17, 135, 1, 0, 170, 0, 63, 15, 7});
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Stores the container cast to IConnectionPointContainer; the connection point lookup
        /// waits for Init.
        /// </summary>
        public _LineEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Same disposal steps as the page provider: Finalize, then suppression of later
        /// finalization.
        /// </summary>
        public void Dispose() {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed partial class _TextBoxEvents_SinkHelper : _TextBoxEvents {
        /// <summary>
        /// The COM caller's cancel flag is passed as out, so the handler must assign it and cannot
        /// read the incoming value. Whatever it assigns goes back to the caller through ref. With
        /// no handler set, cancel keeps the value the caller passed.
        /// </summary>
        public void BeforeUpdate(ref short cancel) {
            if ((m_BeforeUpdateDelegate != null)) {
                m_BeforeUpdateDelegate(out cancel);
                return;
            }
        }
        
        /// <summary>
        /// Calls only the delegate set on this helper. A null slot means the call returns without
        /// effect.
        /// </summary>
        public void AfterUpdate() {
            if ((m_AfterUpdateDelegate != null)) {
                m_AfterUpdateDelegate();
                return;
            }
        }
        
        public void Change() {
            if ((m_ChangeDelegate != null)) {
                m_ChangeDelegate();
                return;
            }
        }
        
        public void Enter() {
            if ((m_EnterDelegate != null)) {
                m_EnterDelegate();
                return;
            }
        }
        
        /// <summary>
        /// As in BeforeUpdate, the handler's out value becomes the cancel flag seen by the COM
        /// caller.
        /// </summary>
        public void Exit(ref short cancel) {
            if ((m_ExitDelegate != null)) {
                m_ExitDelegate(out cancel);
                return;
            }
        }
        
        public void GotFocus() {
            if ((m_GotFocusDelegate != null)) {
                m_GotFocusDelegate();
                return;
            }
        }
        
        public void LostFocus() {
            if ((m_LostFocusDelegate != null)) {
                m_LostFocusDelegate();
                return;
            }
        }
        
        public void Click() {
            if ((m_ClickDelegate != null)) {
                m_ClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// DblClick also hands the cancel flag to the handler as out, so the handler decides the
        /// value returned.
        /// </summary>
        public void DblClick(ref short cancel) {
            if ((m_DblClickDelegate != null)) {
                m_DblClickDelegate(out cancel);
                return;
            }
        }
        
        /// <summary>
        /// All four arguments are passed by reference, so a handler can change button, shift or the
        /// coordinates, and the changed values are returned to the COM caller.
        /// </summary>
        public void MouseDown(ref short button, ref short shift, ref float x, ref float y) {
            if ((m_MouseDownDelegate != null)) {
                m_MouseDownDelegate(ref button, ref shift, ref x, ref y);
                return;
            }
        }
        
        public void MouseMove(ref short button, ref short shift, ref float x, ref float y) {
            if ((m_MouseMoveDelegate != null)) {
                m_MouseMoveDelegate(ref button, ref shift, ref x, ref y);
                return;
            }
        }
        
        public void MouseUp(ref short button, ref short shift, ref float x, ref float y) {
            if ((m_MouseUpDelegate != null)) {
                m_MouseUpDelegate(ref button, ref shift, ref x, ref y);
                return;
            }
        }
        
        /// <summary>
        /// keyCode and shift are forwarded by reference, so a handler that changes keyCode passes
        /// the new code back to the caller.
        /// </summary>
        public void KeyDown(ref short keyCode, ref short shift) {
            if ((m_KeyDownDelegate != null)) {
                m_KeyDownDelegate(ref keyCode, ref shift);
                return;
            }
        }
        
        /// <summary>
        /// keyAscii goes by reference too. Any value the handler writes replaces the one the caller
        /// sent.
        /// </summary>
        public void KeyPress(ref short keyAscii) {
            if ((m_KeyPressDelegate != null)) {
                m_KeyPressDelegate(ref keyAscii);
                return;
            }
        }
        
        public void KeyUp(ref short keyCode, ref short shift) {
            if ((m_KeyUpDelegate != null)) {
                m_KeyUpDelegate(ref keyCode, ref shift);
                return;
            }
        }
        
        /// <summary>
        /// Dirty and Undo, below, pass cancel to their handlers as out, like BeforeUpdate and Exit.
        /// </summary>
        public void Dirty(ref short cancel) {
            if ((m_DirtyDelegate != null)) {
                m_DirtyDelegate(out cancel);
                return;
            }
        }
        
        public void Undo(ref short cancel) {
            if ((m_UndoDelegate != null)) {
                m_UndoDelegate(out cancel);
                return;
            }
        }
        
        /// <summary>
        /// Every delegate slot starts null and the cookie starts at 0, so the helper forwards no
        /// event until a slot is set.
        /// </summary>
        internal _TextBoxEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_BeforeUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_GotFocusDelegate = null;
            this.m_LostFocusDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_DirtyDelegate = null;
            this.m_UndoDelegate = null;
        }
    }
}
