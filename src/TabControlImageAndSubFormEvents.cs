/*
 * Connects COM connection-point events from a tab control and an image to .NET delegates, and
 * forwards subform Enter and Exit calls in the same way. Each provider wraps a container object.
 * The first add_ call on a provider finds one connection point by a fixed interface identifier and
 * creates a list of sink helpers. Each add_ call then advises a new helper, stores the returned
 * cookie and a single handler in it, and adds it to the list; the COM source calls the helper's
 * methods, which forward to whichever delegate is set. A remove_ call unadvises and drops the
 * first helper whose delegate matches, and it releases the connection point when that helper was
 * the last one. All add_ and remove_ calls lock the provider instance.
 */
namespace Microsoft.Office.Interop.Access {
    
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class DispTabControlEvents_SinkHelper
    {
        /// <summary>
        /// Starts with no cookie and every delegate null, so each event method below does nothing
        /// until a provider sets one delegate after Advise returns.
        /// </summary>
        internal DispTabControlEvents_SinkHelper() {
            // Zero means the helper has not been advised yet. The provider overwrites it with the
            // cookie from Advise, and Unadvise later needs that exact value.
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_ChangeDelegate = null;
        }
        /// <summary>
        /// The COM source calls this for every advised helper. Each helper holds only one delegate,
        /// so in most helpers this null check skips the call.
        /// </summary>
        public void Click() {
            if ((m_ClickDelegate != null)) {
                m_ClickDelegate();
            }
        }
        /// <summary>
        /// Cancel arrives by reference but goes to the delegate as out, so a set delegate must
        /// assign it, and that value flows back to the caller. With no delegate, Cancel keeps
        /// whatever the caller passed in.
        /// </summary>
        public void DblClick(ref short Cancel) {
            if ((m_DblClickDelegate != null)) {
                m_DblClickDelegate(out Cancel);
            }
        }
        /// <summary>
        /// All four arguments pass straight through by reference. Any value the handler writes into
        /// Button, Shift, X or Y is what the COM caller sees on return.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((m_MouseDownDelegate != null)) {
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
        /// <summary>
        /// Uses the same by-reference pass-through as MouseDown, so the handler works on the
        /// caller's storage rather than on copies.
        /// </summary>
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((m_MouseMoveDelegate != null)) {
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
        /// <summary>
        /// Forwards to the MouseUp delegate with the same four by-reference arguments as MouseDown.
        /// </summary>
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((m_MouseUpDelegate != null)) {
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
        /// <summary>
        /// KeyCode and Shift are passed by reference, so if a handler changes KeyCode, the caller
        /// reads the new value after the call.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift) {
            if ((m_KeyDownDelegate != null)) {
                m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }
        /// <summary>
        /// KeyAscii goes by reference; whatever the handler leaves in it is what the caller reads
        /// afterwards.
        /// </summary>
        public void KeyPress(ref short KeyAscii) {
            if ((m_KeyPressDelegate != null)) {
                m_KeyPressDelegate(ref KeyAscii);
            }
        }
        /// <summary>
        /// Mirrors KeyDown, forwarding both by-reference arguments to the KeyUp delegate.
        /// </summary>
        public void KeyUp(ref short KeyCode, ref short Shift) {
            if ((m_KeyUpDelegate != null)) {
                m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }
        /// <summary>
        /// Takes no arguments and forwards only when a Change delegate is present.
        /// </summary>
        public void Change() {
            if ((m_ChangeDelegate != null)) {
                m_ChangeDelegate();
            }
        }
    }
    
    internal sealed partial class DispTabControlEvents_EventProvider : DispTabControlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Sets up the one connection point this provider uses and starts an empty helper list. The
        /// add_ methods call it only while m_ConnectionPoint is null, so it runs on the first
        /// subscription and again after the last remove_ has released the connection.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmpGuid;
            // These sixteen bytes form the interface identifier passed to FindConnectionPoint. The
            // array must stay exactly 16 bytes long, because the Guid byte-array constructor
            // rejects any other length.
            byte[] bytes0 = new byte[] {
                    129,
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
                    29};
            // The Guid byte-array constructor reads the bytes in its own binary field order, so
            // this array is a binary layout, not the text form of the identifier.
            tmpGuid = new System.Guid(bytes0);
            // Asks the container stored by the constructor for the connection point of that
            // interface; the result comes back through the out variable tmp.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
            // Creates a new list each time, because the old one was set to null when the
            // connection point was last released.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Gives each Click handler its own sink helper and advise cookie. Adding the same handler
        /// twice creates two advised helpers, so it is forwarded twice for each event until it is
        /// removed twice.
        /// </summary>
        public void add_Click(DispTabControlEvents_ClickEventHandler handler) {
            // Locks on the provider instance, so add_ and remove_ calls for any event of this
            // provider run one at a time and cannot replace the connection point or list
            // mid-update.
            System.Threading.Monitor.Enter(this);
            try {
                // Null means either nothing has subscribed yet or the last subscription was
                // removed. In both cases Init reopens the connection point and recreates the list.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // This helper has every event method, but only its Click delegate is set, so it
                // forwards nothing else.
                DispTabControlEvents_SinkHelper helper = new DispTabControlEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns a cookie for this
                // subscription. If Advise throws, the finally block still releases the lock, and
                // the helper never reaches the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                // Stored on the helper because remove_Click passes it to Unadvise.
                helper.m_dwCookie = cookie;
                // The delegate is set after Advise, so an event that arrives in between finds a
                // null delegate and is skipped by the helper's null check.
                helper.m_ClickDelegate = handler;
                // Listing the helper is what lets remove_Click find it later by delegate equality.
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose Click delegate equals handler. Delegates are equal when
        /// they have the same method and target. Example: with list [A holding Click h, B holding
        /// MouseDown m], remove_Click(h) reads cnt 2, matches at index 0, removes and unadvises A,
        /// and keeps the connection point open for B because 2 is above 1.
        /// </summary>
        public void remove_Click(DispTabControlEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing was subscribed or everything was already removed, so
                // the call does nothing. An unmatched handler also leaves everything unchanged.
                if ((m_aEventSinkHelpers != null)) {
                    // cnt is taken before any removal. The loop breaks right after the first
                    // match, so it never reads past the shortened list.
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The list can be non-null but empty when Init ran and Advise then threw. This
                    // guard keeps the do-while from reading index 0 in that case.
                    if ((0 < cnt)) {
                        do {
                            // The cast relies on the list holding only this helper type, which is
                            // the only type the add_ methods here insert.
                            DispTabControlEvents_SinkHelper helper = ((DispTabControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers that were added for other events have a null Click delegate,
                            // so this test passes over them.
                            if (((helper.m_ClickDelegate != null) 
                                        && helper.m_ClickDelegate.Equals(handler))) {
                                // Removing by index is safe here, because the loop exits right
                                // after and never visits the shifted positions.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Passes the stored cookie so the COM source stops calling this
                                // helper.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // cnt still counts the helper just removed, so cnt <= 1 means the
                                // list is now empty. The connection point is then released and
                                // both fields are set to null, so the next add_ runs Init again.
                                if ((cnt <= 1)) {
                                    // Decrements the runtime callable wrapper's reference count on
                                    // the connection point now, instead of waiting for garbage
                                    // collection.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only one helper is removed per call, so a handler that was added
                                // twice needs two remove_ calls.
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
        /// Follows add_Click but fills the DblClick slot. The helper's DblClick then leaves the
        /// Cancel value to this handler.
        /// </summary>
        public void add_DblClick(DispTabControlEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispTabControlEvents_SinkHelper helper = new DispTabControlEvents_SinkHelper();
                int cookie = 0;
                // Each subscription takes its own Advise, so the source holds one sink per add_
                // call, not one per provider.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this slot is set, so this helper forwards DblClick and returns at once from
                // every other event method.
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Checks only the DblClick slot of each helper, so removing a DblClick handler never
        /// affects a Click subscription held in another helper.
        /// </summary>
        public void remove_DblClick(DispTabControlEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispTabControlEvents_SinkHelper helper = ((DispTabControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_DblClickDelegate != null) 
                                        && helper.m_DblClickDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: one DblClick subscription gives cnt 1, so removing it
                                // returns the provider to its starting state with no connection
                                // point and no list.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a MouseDown handler; the helper later passes the caller's Button, Shift, X
        /// and Y to it by reference.
        /// </summary>
        public void add_MouseDown(DispTabControlEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // This branch also runs after a full unsubscribe, so subscribing again performs a
                // fresh connection point lookup.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispTabControlEvents_SinkHelper helper = new DispTabControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Stored in the MouseDown slot so remove_MouseDown can find it by equality.
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose MouseDown delegate equals handler. With [A holding
        /// MouseDown h, B holding MouseDown h], one call removes only A and leaves B advised.
        /// </summary>
        public void remove_MouseDown(DispTabControlEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispTabControlEvents_SinkHelper helper = ((DispTabControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_MouseDownDelegate != null) 
                                        && helper.m_MouseDownDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releases only when this was the last helper of any event kind,
                                // because one connection point serves every subscription of this
                                // provider.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a MouseMove handler; the setup, locking and cookie handling match add_Click.
        /// </summary>
        public void add_MouseMove(DispTabControlEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispTabControlEvents_SinkHelper helper = new DispTabControlEvents_SinkHelper();
                int cookie = 0;
                // The helper object itself is passed as the sink.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a MouseMove handler by delegate equality and its stored cookie, in the same
        /// way as remove_Click.
        /// </summary>
        public void remove_MouseMove(DispTabControlEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispTabControlEvents_SinkHelper helper = ((DispTabControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_MouseMoveDelegate != null) 
                                        && helper.m_MouseMoveDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Compares the count from before the removal, so a value of 1
                                // means the removed helper was the only one.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Adds a MouseUp handler in a new helper of its own.
        /// </summary>
        public void add_MouseUp(DispTabControlEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispTabControlEvents_SinkHelper helper = new DispTabControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the MouseUp slot is filled, so the helper's other methods ignore their
                // events.
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches the MouseUp slot of each helper and removes the first match; other slots are
        /// not compared.
        /// </summary>
        public void remove_MouseUp(DispTabControlEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispTabControlEvents_SinkHelper helper = ((DispTabControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_MouseUpDelegate != null) 
                                        && helper.m_MouseUpDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The last removal of any kind closes the shared connection point,
                                // and the next add_ reopens it.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a KeyDown handler; its by-reference KeyCode and Shift reach the handler
        /// through the helper.
        /// </summary>
        public void add_KeyDown(DispTabControlEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispTabControlEvents_SinkHelper helper = new DispTabControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie must be set before the helper is listed, because a later remove_
                // passes it to Unadvise without checking it.
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first KeyDown helper whose delegate equals handler.
        /// </summary>
        public void remove_KeyDown(DispTabControlEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispTabControlEvents_SinkHelper helper = ((DispTabControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_KeyDownDelegate != null) 
                                        && helper.m_KeyDownDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // An empty list after removal triggers the release, and Init
                                // recreates the list on the next add_.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a KeyPress handler; the helper passes KeyAscii through by reference.
        /// </summary>
        public void add_KeyPress(DispTabControlEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispTabControlEvents_SinkHelper helper = new DispTabControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper keeps this delegate until the helper is removed; nothing here
                // replaces it.
                helper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one KeyPress subscription; if no helper holds an equal delegate, the loop ends
        /// and nothing changes.
        /// </summary>
        public void remove_KeyPress(DispTabControlEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispTabControlEvents_SinkHelper helper = ((DispTabControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_KeyPressDelegate != null) 
                                        && helper.m_KeyPressDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A count of 1 before removal means no helper remains, so the
                                // connection point can be released.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a KeyUp handler through its own advised helper.
        /// </summary>
        public void add_KeyUp(DispTabControlEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispTabControlEvents_SinkHelper helper = new DispTabControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The KeyUp slot is the only one filled; the helper's KeyDown and KeyPress calls
                // are skipped.
                helper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes a KeyUp handler; because of the break, duplicates are removed one per call.
        /// </summary>
        public void remove_KeyUp(DispTabControlEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispTabControlEvents_SinkHelper helper = ((DispTabControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_KeyUpDelegate != null) 
                                        && helper.m_KeyUpDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Dropping the last helper resets the provider, so the connection
                                // point and list are both null until the next subscription.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a handler for the argument-free Change event.
        /// </summary>
        public void add_Change(DispTabControlEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispTabControlEvents_SinkHelper helper = new DispTabControlEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper's Change method calls this delegate only after the null check passes.
                helper.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose Change delegate equals handler and unadvises it.
        /// </summary>
        public void remove_Change(DispTabControlEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispTabControlEvents_SinkHelper helper = ((DispTabControlEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_ChangeDelegate != null) 
                                        && helper.m_ChangeDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releases when this was the final helper across all nine event
                                // kinds of this provider.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Only stores the container cast to IConnectionPointContainer; the cast throws
        /// InvalidCastException if the object does not support that interface. No connection is
        /// made until the first add_ call.
        /// </summary>
        public DispTabControlEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the provider's finalization code directly, then SuppressFinalize keeps the garbage
        /// collector from running the finalizer a second time.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class DispImageEvents_SinkHelper
    {
        /// <summary>
        /// Starts unadvised with all five delegates null; a provider sets exactly one of them after
        /// Advise.
        /// </summary>
        internal DispImageEvents_SinkHelper() {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }
        /// <summary>
        /// Skips the call unless this helper was created for a Click subscription.
        /// </summary>
        public void Click() {
            if ((m_ClickDelegate != null)) {
                m_ClickDelegate();
            }
        }
        /// <summary>
        /// Passes Cancel to the delegate as out, so a set handler decides the value the caller gets
        /// back; with no handler, the caller's value is left unchanged.
        /// </summary>
        public void DblClick(ref short Cancel) {
            if ((m_DblClickDelegate != null)) {
                m_DblClickDelegate(out Cancel);
            }
        }
        /// <summary>
        /// Passes all four arguments by reference, so the handler's changes go back to the caller.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((m_MouseDownDelegate != null)) {
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
        /// <summary>
        /// Uses the same by-reference pass-through for the MouseMove delegate.
        /// </summary>
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((m_MouseMoveDelegate != null)) {
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
        /// <summary>
        /// Uses the same by-reference pass-through for the MouseUp delegate.
        /// </summary>
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((m_MouseUpDelegate != null)) {
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
    }
    
    internal sealed partial class DispImageEvents_EventProvider : DispImageEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Performs the same first-use setup as the tab-control provider, against this provider's
        /// own container.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid tmpGuid;
            // This 16-byte identifier differs from the tab-control provider's array, so each
            // provider finds its own connection point; its length must stay 16.
            byte[] bytes0 = new byte[] {
                    114,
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
                    29};
            // Built with the same byte-array Guid constructor and field order as the tab-control
            // provider.
            tmpGuid = new System.Guid(bytes0);
            // The connection point comes back through tmp and is kept until the last helper is
            // removed.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
            m_ConnectionPoint = tmp;
            // A new, empty list is created for the helpers that the add_ methods advise from now
            // on.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes an image Click handler with its own helper and cookie. The whole body runs
        /// under the provider lock.
        /// </summary>
        public void add_Click(DispImageEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispImageEvents_SinkHelper helper = new DispImageEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, nothing is added to the list, and the lock is still released
                // in the finally block.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first helper whose Click delegate equals handler, unadvises it and removes it
        /// from the list. With a null or empty list, nothing happens.
        /// </summary>
        public void remove_Click(DispImageEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispImageEvents_SinkHelper helper = ((DispImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_ClickDelegate != null) 
                                        && helper.m_ClickDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // cnt is the count before removal, so 1 means the list is now
                                // empty and the shared connection point is released.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a DblClick handler, which the helper then uses to set Cancel.
        /// </summary>
        public void add_DblClick(DispImageEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispImageEvents_SinkHelper helper = new DispImageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DblClick subscription by equality; any other helpers stay advised.
        /// </summary>
        public void remove_DblClick(DispImageEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispImageEvents_SinkHelper helper = ((DispImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_DblClickDelegate != null) 
                                        && helper.m_DblClickDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a MouseDown handler in its own helper.
        /// </summary>
        public void add_MouseDown(DispImageEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispImageEvents_SinkHelper helper = new DispImageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first matching MouseDown helper and leaves any duplicates advised.
        /// </summary>
        public void remove_MouseDown(DispImageEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispImageEvents_SinkHelper helper = ((DispImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_MouseDownDelegate != null) 
                                        && helper.m_MouseDownDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Released only when no helper of any event kind remains on this
                                // provider.
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a MouseMove handler in the same way as add_MouseDown.
        /// </summary>
        public void add_MouseMove(DispImageEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispImageEvents_SinkHelper helper = new DispImageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseMove subscription; an unknown handler leaves the list unchanged.
        /// </summary>
        public void remove_MouseMove(DispImageEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispImageEvents_SinkHelper helper = ((DispImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_MouseMoveDelegate != null) 
                                        && helper.m_MouseMoveDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Subscribes a MouseUp handler in the same way as the other add_ methods.
        /// </summary>
        public void add_MouseUp(DispImageEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                DispImageEvents_SinkHelper helper = new DispImageEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseUp subscription and releases the connection point when the list becomes
        /// empty.
        /// </summary>
        public void remove_MouseUp(DispImageEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < cnt)) {
                        do {
                            DispImageEvents_SinkHelper helper = ((DispImageEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_MouseUpDelegate != null) 
                                        && helper.m_MouseUpDelegate.Equals(handler))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((cnt <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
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
        /// Stores the container as IConnectionPointContainer; an object that does not support it
        /// makes the cast throw. No connection is opened here.
        /// </summary>
        public DispImageEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Runs the finalization code once directly and suppresses the garbage collector's later
        /// finalizer call.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class _SubFormEvents_SinkHelper : _SubFormEvents {
        /// <summary>
        /// Starts with no cookie and no Enter or Exit delegate, so both methods do nothing until a
        /// delegate is set.
        /// </summary>
        internal _SubFormEvents_SinkHelper() {
            m_dwCookie = 0;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
        }
        /// <summary>
        /// Implements the _SubFormEvents Enter call by invoking the Enter delegate when it is set.
        /// </summary>
        public void Enter() {
            if ((m_EnterDelegate != null)) {
                m_EnterDelegate();
            }
        }
        /// <summary>
        /// Cancel comes in by reference and goes to the delegate as out, so a set handler must
        /// assign it and the caller reads that value; with no handler, Cancel is left as passed.
        /// </summary>
        public void Exit(ref short Cancel) {
            if ((m_ExitDelegate != null)) {
                m_ExitDelegate(out Cancel);
            }
        }
    }
}
