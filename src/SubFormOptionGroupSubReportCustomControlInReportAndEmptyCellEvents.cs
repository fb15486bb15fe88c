/*
 * Connects .NET event handlers to COM event sources for subforms, option groups, subreports,
 * custom controls in reports and empty cells, using the standard connection-point protocol. Each
 * event provider wraps the IConnectionPointContainer it receives in its constructor. On the first
 * handler added, Init looks up one connection point and creates the list of sink helpers. Every
 * add creates a fresh sink helper, advises it, and stores the returned cookie and the handler;
 * every remove unadvises the first helper holding an equal handler, and after the last one it
 * releases the connection point so a later add starts again from Init. Sink helpers receive the
 * COM calls and forward them to whichever delegate field is set, and all add and remove calls lock
 * on the provider instance.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    using ADODB;
    
    
    
    internal sealed partial class _SubFormEvents_EventProvider : Microsoft.Office.Interop.Access._SubFormEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Looks up the connection point for this provider's event interface and starts an empty
        /// sink list. Callers run it only while holding the instance lock and only when
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPT = null;
            // The Guid(byte[]) constructor requires exactly 16 bytes; an array of any other length
            // throws ArgumentException.
            System.Guid tmp_guid = new System.Guid(new byte[] {
                        80,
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
            // A failed lookup surfaces as an exception before either field below is assigned, so
            // m_ConnectionPoint stays null and the next add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCPT);
            // The connection point and the list are assigned together here and cleared together in
            // the remove methods, so a non-null list always comes with a live connection point.
            this.m_ConnectionPoint = pCPT;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call gets its own sink helper and its own Advise cookie, so adding the same
        /// delegate twice makes two separate subscriptions that need two removes.
        /// </summary>
        public void add_Enter(Microsoft.Office.Interop.Access._SubFormEvents_EnterEventHandler value) {
            bool lockWasTaken = false;
            // The ref flag records whether the lock was really acquired, and the finally block
            // releases it only in that case, even if Init or Advise throws.
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                // The connection point is created lazily on the first add, and again after a
                // remove has released it along with the last handler.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._SubFormEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access._SubFormEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns the cookie that
                // names this subscription. If Advise throws, the helper never reaches the list, so
                // there is nothing to undo.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EnterDelegate = value;
                // Helpers are appended in add order, and remove scans from index 0, so the oldest
                // matching registration is the one removed.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one registration of an Enter handler. It does nothing for a handler that was
        /// never added, or once the list has been set to null.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Access._SubFormEvents_EnterEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                // A null list means either no handler has been added yet or the last one was
                // removed and the connection point released.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // The count is taken before RemoveAt and decides the outcome. With two helpers it
                // is 2, so the loop breaks and the connection point stays; with one helper it is
                // 1, so the code goes on to release the point.
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                // Reading past the shortened list cannot happen, because every path through a
                // match leaves the loop right after RemoveAt.
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access._SubFormEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access._SubFormEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Delegate equality compares target and method. A new delegate built from the
                    // same method on the same object therefore matches the one stored at add time.
                    if (((sinkHelper.m_EnterDelegate != null) 
                                && sinkHelper.m_EnterDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // The cookie saved by add tells the COM source which subscription to drop.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Other helpers still depend on the connection point, so it is kept.
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        // The last helper is gone. ReleaseComObject drops the runtime wrapper's
                        // reference to the connection point, and clearing both fields makes the
                        // next add call Init for a fresh one.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an Exit handler by the same steps as add_Enter, storing it in m_ExitDelegate
        /// of a new helper.
        /// </summary>
        public void add_Exit(Microsoft.Office.Interop.Access._SubFormEvents_ExitEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._SubFormEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access._SubFormEvents_SinkHelper();
                int cookie = 0;
                // The returned cookie is the only way to undo this Advise later, which is why it
                // is stored on the helper that goes into the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ExitDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the oldest registration whose m_ExitDelegate equals value, releasing the
        /// connection point if it was the only helper left.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Access._SubFormEvents_ExitEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access._SubFormEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access._SubFormEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // The null check skips helpers whose m_ExitDelegate is unset, such as helpers
                    // registered only for Enter.
                    if (((sinkHelper.m_ExitDelegate != null) 
                                && sinkHelper.m_ExitDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Example: an Enter helper and an Exit helper give a count of 2, so
                        // removing the Exit one leaves the Enter subscription working.
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the container; no COM call is made until the first add. For a COM object the
        /// cast queries for the interface and throws InvalidCastException if the object does not
        /// provide it.
        /// </summary>
        public _SubFormEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalizer logic directly, then tells the garbage collector not to run it again
        /// when the object is collected.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class DispOptionGroupEvents_SinkHelper {
        
        /// <summary>
        /// The handler takes Cancel as an out argument, so it must assign it, and that value
        /// returns to the COM caller through the ref parameter. With no handler, Cancel keeps the
        /// caller's value.
        /// </summary>
        public void BeforeUpdate(ref short Cancel) {
            if ((this.m_BeforeUpdateDelegate != null)) {
                this.m_BeforeUpdateDelegate(out Cancel);
                return;
            }
        }
        
        /// <summary>
        /// Forwards a call with no arguments; with no handler set the call does nothing.
        /// </summary>
        public void AfterUpdate() {
            if ((this.m_AfterUpdateDelegate != null)) {
                this.m_AfterUpdateDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Forwards to m_EnterDelegate only when an Enter handler was stored by the provider's
        /// add_Enter.
        /// </summary>
        public void Enter() {
            if ((this.m_EnterDelegate != null)) {
                this.m_EnterDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Like BeforeUpdate, the handler must write Cancel, and its value is handed back to the
        /// caller through the ref parameter.
        /// </summary>
        public void Exit(ref short Cancel) {
            if ((this.m_ExitDelegate != null)) {
                this.m_ExitDelegate(out Cancel);
                return;
            }
        }
        
        /// <summary>
        /// Only a helper created by add_Click has m_ClickDelegate set; on every other helper this
        /// call is a no-op.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Cancel follows the same out-then-ref path as in BeforeUpdate and Exit.
        /// </summary>
        public void DblClick(ref short Cancel) {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate(out Cancel);
                return;
            }
        }
        
        /// <summary>
        /// All four arguments pass by ref, so the handler reads the caller's button, shift and
        /// coordinate values, and any change it makes flows back to the caller.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }
        }
        
        /// <summary>
        /// Same by-reference forwarding as MouseDown, through m_MouseMoveDelegate.
        /// </summary>
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }
        }
        
        /// <summary>
        /// Same by-reference forwarding as MouseDown, through m_MouseUpDelegate.
        /// </summary>
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }
        }
        
        /// <summary>
        /// Every delegate field starts null, and each add method sets exactly one of them. Each
        /// helper therefore forwards a single event, and its other methods return without doing
        /// anything.
        /// </summary>
        internal DispOptionGroupEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_BeforeUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }

    #pragma warning restore 1591

    internal sealed partial class DispOptionGroupEvents_EventProvider : Microsoft.Office.Interop.Access.DispOptionGroupEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Same lookup as the subform provider's Init, using this provider's own 16-byte interface
        /// id.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPT = null;
            // The array must hold exactly 16 bytes for this Guid constructor.
            System.Guid tmp_guid = new System.Guid(new byte[] {
                        116,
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
            // If this throws, neither field is set, so m_ConnectionPoint stays null and the next
            // add retries Init.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCPT);
            this.m_ConnectionPoint = pCPT;
            // The list starts empty; each add appends one helper and each matching remove takes
            // one out.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a BeforeUpdate handler through a new helper advised on the shared connection
        /// point, with the lock held throughout.
        /// </summary>
        public void add_BeforeUpdate(Microsoft.Office.Interop.Access.DispOptionGroupEvents_BeforeUpdateEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                // A null connection point means this is the first add, or the first add after the
                // last remove released it.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // The fresh helper has all delegate fields null, so removes for other events will
                // not match it once m_BeforeUpdateDelegate is set.
                Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is not listed and the connection point from Init
                // stays for the next add.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The delegate is stored after Advise. An event arriving in between finds the
                // field still null, and the helper's BeforeUpdate returns without calling
                // anything.
                sinkHelper.m_BeforeUpdateDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Undoes one add_BeforeUpdate for an equal delegate; an unmatched delegate leaves
        /// everything unchanged.
        /// </summary>
        public void remove_BeforeUpdate(Microsoft.Office.Interop.Access.DispOptionGroupEvents_BeforeUpdateEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                // The list is null before the first add and after the last helper's removal.
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // Example: with three helpers the count is 3; removing any one leaves two, and the
                // connection point stays open.
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    // Helpers added for AfterUpdate, Click and the other events have
                    // m_BeforeUpdateDelegate null and are skipped.
                    if (((sinkHelper.m_BeforeUpdateDelegate != null) 
                                && sinkHelper.m_BeforeUpdateDelegate.Equals(value))) {
                        // RemoveAt shifts later helpers down, which does no harm because the loop
                        // always breaks right after.
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        // The helper's saved cookie tells the source which subscription to drop.
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        // Reached only when the removed helper was the only one. The wrapper is
                        // released and both fields are cleared, so the next add must run Init
                        // again.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes an AfterUpdate handler; same lazy Init, Advise and list steps as
        /// add_BeforeUpdate.
        /// </summary>
        public void add_AfterUpdate(Microsoft.Office.Interop.Access.DispOptionGroupEvents_AfterUpdateEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper();
                int cookie = 0;
                // The cookie returned here is what remove_AfterUpdate later passes to Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterUpdateDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper with an equal m_AfterUpdateDelegate and drops its subscription.
        /// </summary>
        public void remove_AfterUpdate(Microsoft.Office.Interop.Access.DispOptionGroupEvents_AfterUpdateEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // The count from before removal shows whether this was the last helper. A count of
                // 1 leads to releasing the connection point.
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_AfterUpdateDelegate != null) 
                                && sinkHelper.m_AfterUpdateDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes an Enter handler for the option group with its own helper and cookie.
        /// </summary>
        public void add_Enter(Microsoft.Office.Interop.Access.DispOptionGroupEvents_EnterEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // After this assignment, Enter calls from the source reach value through the
                // helper's Enter method.
                sinkHelper.m_EnterDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one Enter registration; if the same delegate was added twice, a second call is
        /// needed for the other one.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Access.DispOptionGroupEvents_EnterEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_EnterDelegate != null) 
                                && sinkHelper.m_EnterDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // More than one helper before removal means others still use the
                        // connection point.
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes an Exit handler; the handler receives Cancel as an out argument through the
        /// helper.
        /// </summary>
        public void add_Exit(Microsoft.Office.Interop.Access.DispOptionGroupEvents_ExitEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only m_ExitDelegate is set, so this helper ignores every other event the source
                // sends it.
                sinkHelper.m_ExitDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose m_ExitDelegate equals value.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Access.DispOptionGroupEvents_ExitEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_ExitDelegate != null) 
                                && sinkHelper.m_ExitDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        // Last helper gone: the connection point is released and both fields reset
                        // for a future Init.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a Click handler; each call advises a separate helper, even for a delegate
        /// already added.
        /// </summary>
        public void add_Click(Microsoft.Office.Interop.Access.DispOptionGroupEvents_ClickEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The handler is attached after Advise, so a Click raised in between is silently
                // dropped by the helper.
                sinkHelper.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one Click registration and unadvises it with the helper's cookie.
        /// </summary>
        public void remove_Click(Microsoft.Office.Interop.Access.DispOptionGroupEvents_ClickEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                // The loop runs over the count captured before removal, which is safe because a
                // match always ends the loop.
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_ClickDelegate != null) 
                                && sinkHelper.m_ClickDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a DblClick handler, which can set Cancel through the helper's out argument.
        /// </summary>
        public void add_DblClick(Microsoft.Office.Interop.Access.DispOptionGroupEvents_DblClickEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper();
                int cookie = 0;
                // Each Advise yields a distinct cookie, which keeps two registrations of one
                // delegate apart.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first matching DblClick helper; an unmatched delegate changes nothing.
        /// </summary>
        public void remove_DblClick(Microsoft.Office.Interop.Access.DispOptionGroupEvents_DblClickEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_DblClickDelegate != null) 
                                && sinkHelper.m_DblClickDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        // Runs only when a single helper existed, for example one DblClick handler
                        // and no others.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a MouseDown handler that gets button, shift and coordinates by reference.
        /// </summary>
        public void add_MouseDown(Microsoft.Office.Interop.Access.DispOptionGroupEvents_MouseDownEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // After this, MouseDown calls from the source are forwarded with all four ref
                // arguments.
                sinkHelper.m_MouseDownDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose m_MouseDownDelegate equals value.
        /// </summary>
        public void remove_MouseDown(Microsoft.Office.Interop.Access.DispOptionGroupEvents_MouseDownEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_MouseDownDelegate != null) 
                                && sinkHelper.m_MouseDownDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // A count of 2 or more keeps the connection point open for the remaining
                        // helpers.
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a MouseMove handler following the same lazy Init and Advise path.
        /// </summary>
        public void add_MouseMove(Microsoft.Office.Interop.Access.DispOptionGroupEvents_MouseMoveEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // The helper forwards MouseMove only, as every other delegate field stays null.
                sinkHelper.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one MouseMove registration and drops its subscription by cookie.
        /// </summary>
        public void remove_MouseMove(Microsoft.Office.Interop.Access.DispOptionGroupEvents_MouseMoveEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_MouseMoveDelegate != null) 
                                && sinkHelper.m_MouseMoveDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        // The released wrapper is not reused, because m_ConnectionPoint is set to
                        // null right after.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a MouseUp handler through its own advised helper.
        /// </summary>
        public void add_MouseUp(Microsoft.Office.Interop.Access.DispOptionGroupEvents_MouseUpEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Stored after Advise, like the other add methods, so events before this line find
                // no handler.
                sinkHelper.m_MouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper whose m_MouseUpDelegate equals value.
        /// </summary>
        public void remove_MouseUp(Microsoft.Office.Interop.Access.DispOptionGroupEvents_MouseUpEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispOptionGroupEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_MouseUpDelegate != null) 
                                && sinkHelper.m_MouseUpDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        // Clearing both fields restores the state before the first add, so the
                        // pairing rule set in Init still holds.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The cast fails with InvalidCastException for a container that lacks connection-point
        /// support, before any handler is involved.
        /// </summary>
        public DispOptionGroupEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// SuppressFinalize after the direct Finalize call stops the collector from running it a
        /// second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    #pragma warning disable 1591

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class DispSubReportEvents_SinkHelper {
        
        /// <summary>
        /// Forwards Enter to the stored handler; a helper added only for Exit has no Enter handler
        /// and ignores the call.
        /// </summary>
        public void Enter() {
            if ((this.m_EnterDelegate != null)) {
                this.m_EnterDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The handler must assign Cancel because it is passed as out, and that value returns to
        /// the caller through the ref parameter.
        /// </summary>
        public void Exit(ref short Cancel) {
            if ((this.m_ExitDelegate != null)) {
                this.m_ExitDelegate(out Cancel);
                return;
            }
        }
        
        /// <summary>
        /// Both delegate fields start null; the provider's add methods fill in one, so each helper
        /// forwards one event.
        /// </summary>
        internal DispSubReportEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
        }
    }

    #pragma warning restore 1591

    internal sealed partial class DispSubReportEvents_EventProvider : Microsoft.Office.Interop.Access.DispSubReportEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Finds the subreport event connection point by its own 16-byte id and creates the empty
        /// sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPT = null;
            // Exactly 16 bytes are required by the Guid(byte[]) constructor.
            System.Guid tmp_guid = new System.Guid(new byte[] {
                        120,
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
            // A failure here leaves both fields unset, and the next add attempts the lookup again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCPT);
            this.m_ConnectionPoint = pCPT;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a subreport Enter handler: lazy Init, then a new helper advised and stored
        /// with its cookie.
        /// </summary>
        public void add_Enter(Microsoft.Office.Interop.Access.DispSubReportEvents_EnterEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispSubReportEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispSubReportEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the lock is still released and the helper never enters the
                // list.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EnterDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one subreport Enter registration; a null list or no match means nothing happens.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Access.DispSubReportEvents_EnterEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                // Example: one Enter and one Exit helper give a count of 2, so removing Enter
                // keeps the connection point for Exit.
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispSubReportEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispSubReportEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_EnterDelegate != null) 
                                && sinkHelper.m_EnterDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        // Stops after one removal while other helpers remain.
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        // The only helper has been removed, so the connection point is released
                        // and both fields are nulled.
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a subreport Exit handler with its own helper and cookie.
        /// </summary>
        public void add_Exit(Microsoft.Office.Interop.Access.DispSubReportEvents_ExitEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispSubReportEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispSubReportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ExitDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the oldest helper whose m_ExitDelegate equals value, skipping helpers added for
        /// Enter.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Access.DispSubReportEvents_ExitEventHandler value) {
            bool lockWasTaken = false;
            System.Threading.Monitor.Enter(this, ref lockWasTaken);
            try {
                if ((this.m_aEventSinkHelpers == null)) {
                    return;
                }
                int eventSinkCount = this.m_aEventSinkHelpers.Count;
                for (int index = 0; (index < eventSinkCount); index = (index + 1)) {
                    Microsoft.Office.Interop.Access.DispSubReportEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispSubReportEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                    if (((sinkHelper.m_ExitDelegate != null) 
                                && sinkHelper.m_ExitDelegate.Equals(value))) {
                        this.m_aEventSinkHelpers.RemoveAt(index);
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        if ((eventSinkCount > 1)) {
                            break;
                        }
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        this.m_aEventSinkHelpers = null;
                        break;
                    }
                }
            }
            finally {
                if (lockWasTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Stores the container only; the connection point is looked up on the first add.
        /// </summary>
        public DispSubReportEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Calls Finalize directly, then suppresses the collector's own call to it.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    #pragma warning disable 1591

    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class DispCustomControlInReportEvents_SinkHelper {
        
        /// <summary>
        /// Only the cookie is reset here.
        /// </summary>
        internal DispCustomControlInReportEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }

    #pragma warning restore 1591

    internal sealed partial class DispCustomControlInReportEvents_EventProvider : Microsoft.Office.Interop.Access.DispCustomControlInReportEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Looks up this provider's connection point by a different 16-byte id and creates the
        /// empty sink list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCPT = null;
            // The constructor throws ArgumentException unless the array holds exactly 16 bytes.
            System.Guid tmp_guid = new System.Guid(new byte[] {
                        126,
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
            // An exception here leaves m_ConnectionPoint and the list unassigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCPT);
            this.m_ConnectionPoint = pCPT;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Casting the container queries it for IConnectionPointContainer and throws
        /// InvalidCastException if it is not supported.
        /// </summary>
        public DispCustomControlInReportEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs Finalize once directly and then suppresses finalization by the collector.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    #pragma warning disable 1591

    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class DispEmptyCellEvents_SinkHelper {
        
        /// <summary>
        /// Sets the cookie to zero, its value before any Advise.
        /// </summary>
        internal DispEmptyCellEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
