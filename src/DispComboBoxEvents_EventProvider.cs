/*
 * Bridges COM connection-point events from a combo box source to .NET handler registration. Each
 * add method finds the connection point on first use, through the container given to the
 * constructor. It then creates a new sink helper, advises it to get a cookie, and stores the
 * cookie and the one handler in a list. Each remove method finds the first helper holding an equal
 * handler, unadvises its cookie, and releases the connection point when no helper is left. Init
 * sets m_ConnectionPoint and m_aEventSinkHelpers together and later code clears them together;
 * each add, remove and Dispose holds a Monitor lock on the instance, and Dispose unadvises all
 * remaining helpers.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    
    
    internal sealed partial class DispComboBoxEvents_EventProvider : DispComboBoxEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Init obtains the connection point for one outgoing interface and starts an empty helper
        /// list. Each add method calls it with the lock held whenever m_ConnectionPoint is null. If
        /// FindConnectionPoint throws, neither field is assigned, so the next add simply tries
        /// again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The interface identifier is built from a fixed 16-byte array in the order the
            // Guid(byte[]) constructor reads it, and the container uses it to choose which
            // outgoing interface to connect to. Changing any byte selects a different interface.
            System.Guid eventInterfaceId = new System.Guid(new byte[] {
                        118, 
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
            // The identifier is passed by ref because the COM signature declares it that way. The
            // result arrives in a local first, so m_ConnectionPoint is assigned only once the call
            // has returned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // A fresh list is made on every Init. After the last helper is removed (which nulls
            // the list) or after Dispose, the next add therefore starts from an empty list, with
            // no stale helpers.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes one handler by giving it its own sink helper and its own advise on the shared
        /// connection point; every add method below takes these same steps and differs only in
        /// which delegate field it fills. Adding the same handler twice advises two helpers with
        /// two cookies, and it takes two remove calls to take both back.
        /// </summary>
        public void add_BeforeUpdate(DispComboBoxEvents_BeforeUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means nothing has been subscribed yet, the last helper
                // was removed, or Dispose ran. In each case Init rebuilds both the connection
                // point and the list.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper with the COM source and returns the cookie that
                // Unadvise needs later. If Advise throws, the helper is never added to the list,
                // so the list holds no entry for an unregistered sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper itself, because the remove methods and Dispose
                // read it from there rather than from a separate lookup.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeUpdateDelegate = handler;
                // Adding to the list is the last step, so every entry in the list is a helper
                // whose Advise succeeded.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // Exit sits in finally, so an exception from Init or Advise still frees the lock
                // for other threads.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one earlier add by finding the first helper whose BeforeUpdate delegate equals
        /// the handler; helpers made for other events are passed over here. Delegate.Equals
        /// compares target and method, so a newly created delegate for the same method on the same
        /// instance still matches.
        /// </summary>
        public void remove_BeforeUpdate(DispComboBoxEvents_BeforeUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no connection is currently held, so there is nothing to undo
                // and the method returns without error.
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read once, before the loop. Every match ends with break, so the
                    // loop never keeps indexing a list that RemoveAt has just shortened.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // This guard covers an empty list, which exists when Init ran but the Advise
                    // after it failed. In that case the connection point is kept.
                    if ((0 < count)) {
                        do  {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The null test comes first because only helpers added through
                            // add_BeforeUpdate have this field set. A null handler never matches,
                            // since Equals(null) is false, so a helper added with a null handler
                            // is unadvised only by Dispose.
                            if (((null != sinkHelper.m_BeforeUpdateDelegate) 
                                        && sinkHelper.m_BeforeUpdateDelegate.Equals(handler))) {
                                // The helper leaves the list before Unadvise runs. If Unadvise
                                // throws, the helper is already gone and its cookie can no longer
                                // be reached from the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // count still holds the size from before RemoveAt. With three
                                // helpers and a match at index 2, 1 < 3 breaks and the connection
                                // stays open for the other two; with a single helper, 1 < 1 is
                                // false and the connection is torn down.
                                if ((1 < count)) {
                                    break;
                                }
                                // With no helper left, the runtime wrapper for the connection
                                // point is released and both fields are nulled together, so they
                                // stay either both set or both null. The next add calls Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            // When there is no match, the index advances; after count entries the
                            // loop ends and the list is unchanged.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_AfterUpdateDelegate. Each helper made here gets exactly one
        /// delegate, so subscribing both a BeforeUpdate and an AfterUpdate handler yields two
        /// helpers, two cookies and two list entries.
        /// </summary>
        public void add_AfterUpdate(DispComboBoxEvents_AfterUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                // Each advise on a connection point gets its own cookie, which lets a later remove
                // unadvise just this helper and leave the others active.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AfterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The search starts at index 0, so when the same AfterUpdate handler was added twice, the
        /// earlier helper goes first. Example: [AfterUpdate h, Click k, AfterUpdate h] becomes
        /// [Click k, AfterUpdate h], and one subscription for h remains.
        /// </summary>
        public void remove_AfterUpdate(DispComboBoxEvents_AfterUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_AfterUpdateDelegate) 
                                        && sinkHelper.m_AfterUpdateDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The connection point stays open as long as any helper remains,
                                // even if every remaining helper belongs to a different event.
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_ChangeDelegate. Monitor.Enter(this) locks on the provider object
        /// itself, so any other code that locks the same instance also waits on these calls.
        /// </summary>
        public void add_Change(DispComboBoxEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: with [Change a, Change b], remove_Change(b) reads count 2 and fails Equals at
        /// index 0. It matches at index 1, removes it and unadvises, then breaks because 1 &lt; 2,
        /// leaving [Change a] with the connection open.
        /// </summary>
        public void remove_Change(DispComboBoxEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_ChangeDelegate) 
                                        && sinkHelper.m_ChangeDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                // After this release, a later Dispose finds m_ConnectionPoint null
                                // and only calls SuppressFinalize.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_NotInListDelegate. If this is the first subscription on any
        /// event, this call is where the connection point is looked up, and an exception from that
        /// lookup reaches the caller with nothing added.
        /// </summary>
        public void add_NotInList(DispComboBoxEvents_NotInListEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_NotInListDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removing a handler that was never added, or one already removed, walks the whole list
        /// and changes nothing. No exception is raised for an unknown handler.
        /// </summary>
        public void remove_NotInList(DispComboBoxEvents_NotInListEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_NotInListDelegate) 
                                        && sinkHelper.m_NotInListDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                // ReleaseComObject decrements the wrapper's reference count. The
                                // field is nulled right after, so no later call goes through the
                                // released wrapper.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_EnterDelegate. The lock is held across both Init and Advise, so
        /// two threads adding at once cannot both see a null connection point and both call Init.
        /// </summary>
        public void add_Enter(DispComboBoxEvents_EnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EnterDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Single-helper case: with [Enter e], remove_Enter(e) reads count 1 and matches at index
        /// 0. It removes the entry and unadvises, and since 1 &lt; 1 is false, the connection point
        /// is released and both fields become null.
        /// </summary>
        public void remove_Enter(DispComboBoxEvents_EnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_EnterDelegate) 
                                        && sinkHelper.m_EnterDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // The break is what leaves the other helpers, and the shared
                                // connection point, untouched when more than one entry existed.
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_ExitDelegate. Advise overwrites the 0 in cookie through its out
        /// parameter before the value is copied to the helper.
        /// </summary>
        public void add_Exit(DispComboBoxEvents_ExitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The lock covers both the search and the Unadvise, so a concurrent add for any event
        /// cannot insert into the list while its entries are being compared.
        /// </summary>
        public void remove_Exit(DispComboBoxEvents_ExitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_ExitDelegate) 
                                        && sinkHelper.m_ExitDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// GotFocus handlers use the same connection point as every other event here; only the
        /// helper field differs. The source therefore sees one advised sink per registered handler,
        /// whatever the event.
        /// </summary>
        public void add_GotFocus(DispComboBoxEvents_GotFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GotFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only m_GotFocusDelegate is compared. A LostFocus registration of the same method is left
        /// alone, because delegates of different types are never equal.
        /// </summary>
        public void remove_GotFocus(DispComboBoxEvents_GotFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_GotFocusDelegate) 
                                        && sinkHelper.m_GotFocusDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_LostFocusDelegate. A method registered both here and for
        /// GotFocus occupies two helpers with separate cookies, so removing it from one event keeps
        /// the other subscription.
        /// </summary>
        public void add_LostFocus(DispComboBoxEvents_LostFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LostFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The do-while runs its body before testing, so it only runs after the 0 &lt; count guard;
        /// together they visit indices 0 through count-1 at most once each.
        /// </summary>
        public void remove_LostFocus(DispComboBoxEvents_LostFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_LostFocusDelegate) 
                                        && sinkHelper.m_LostFocusDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_ClickDelegate. A new helper is built on each call, so the list
        /// grows by one per successful add regardless of the event.
        /// </summary>
        public void add_Click(DispComboBoxEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: with [Click a, Change b, Click c], remove_Click(c) fails Equals at index 0 and
        /// skips index 1 because its m_ClickDelegate is null. It matches index 2, removes it, and
        /// breaks because 1 &lt; 3.
        /// </summary>
        public void remove_Click(DispComboBoxEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_ClickDelegate) 
                                        && sinkHelper.m_ClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_DblClickDelegate. Click and DblClick handlers live in separate
        /// helpers, so subscribing both holds two cookies on the one connection point.
        /// </summary>
        public void add_DblClick(DispComboBoxEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// After the list is nulled, the break leaves the loop at once, so the next iteration never
        /// indexes the nulled list.
        /// </summary>
        public void remove_DblClick(DispComboBoxEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_DblClickDelegate) 
                                        && sinkHelper.m_DblClickDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_MouseDownDelegate. Every step that can throw (Init, Advise and
        /// the list add) sits inside the try block, so the lock is freed on each failure path.
        /// </summary>
        public void add_MouseDown(DispComboBoxEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Delegate equality compares the whole invocation list. Passing a single part of a
        /// combined delegate that was added whole finds no match and removes nothing.
        /// </summary>
        public void remove_MouseDown(DispComboBoxEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_MouseDownDelegate) 
                                        && sinkHelper.m_MouseDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_MouseMoveDelegate. Each add costs one Advise call on the COM
        /// source, so many handlers mean many sinks that the source notifies.
        /// </summary>
        public void add_MouseMove(DispComboBoxEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The lookup is a linear scan over the helpers of all events, so its cost grows with the
        /// total number of subscriptions, not just the MouseMove ones.
        /// </summary>
        public void remove_MouseMove(DispComboBoxEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_MouseMoveDelegate) 
                                        && sinkHelper.m_MouseMoveDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_MouseUpDelegate. Example: after adds for MouseDown, MouseUp and
        /// MouseUp again, the list holds three helpers with three distinct cookies; removing the
        /// MouseUp handler once leaves two.
        /// </summary>
        public void add_MouseUp(DispComboBoxEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finding no match looks the same to the caller as a successful removal, since the method
        /// reports nothing either way.
        /// </summary>
        public void remove_MouseUp(DispComboBoxEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_MouseUpDelegate) 
                                        && sinkHelper.m_MouseUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_KeyDownDelegate. When the last remove has torn the connection
        /// point down, this call looks it up again through the container kept from the constructor.
        /// </summary>
        public void add_KeyDown(DispComboBoxEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unadvise uses the cookie saved on this helper when it was added. That is why the list
        /// stores whole helper objects and not just delegates.
        /// </summary>
        public void remove_KeyDown(DispComboBoxEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_KeyDownDelegate) 
                                        && sinkHelper.m_KeyDownDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_KeyPressDelegate. If Advise throws, the list is unchanged,
        /// though Init may already have run during this call and left a connection point with an
        /// empty list.
        /// </summary>
        public void add_KeyPress(DispComboBoxEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Both fields are nulled in the same steps, so a non-null list here also means
        /// m_ConnectionPoint is non-null for the Unadvise below.
        /// </summary>
        public void remove_KeyPress(DispComboBoxEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_KeyPressDelegate) 
                                        && sinkHelper.m_KeyPressDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_KeyUpDelegate. The lock on this also orders this add against
        /// Dispose, so no helper is appended while Dispose is unadvising the list.
        /// </summary>
        public void add_KeyUp(DispComboBoxEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Example: with [KeyUp u, KeyDown d], remove_KeyUp(u) removes index 0 and breaks since 1
        /// &lt; 2. A following remove_KeyDown(d) then reads count 1, removes it and releases the
        /// connection point.
        /// </summary>
        public void remove_KeyUp(DispComboBoxEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_KeyUpDelegate) 
                                        && sinkHelper.m_KeyUpDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_DirtyDelegate. If the lookup in Init throws, both fields stay
        /// null, and the next add for any event repeats the lookup.
        /// </summary>
        public void add_Dirty(DispComboBoxEvents_DirtyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DirtyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each call removes at most one helper, even if several hold equal Dirty handlers, because
        /// every match ends in break.
        /// </summary>
        public void remove_Dirty(DispComboBoxEvents_DirtyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_DirtyDelegate) 
                                        && sinkHelper.m_DirtyDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Stores the handler in m_UndoDelegate; the steps are the same as every other add here.
        /// </summary>
        public void add_Undo(DispComboBoxEvents_UndoEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                DispComboBoxEvents_SinkHelper sinkHelper = new DispComboBoxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_UndoDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Like the other remove methods, this one tears down the shared connection point only when
        /// the helper it removes was the last entry in the list.
        /// </summary>
        public void remove_Undo(DispComboBoxEvents_UndoEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != sinkHelper.m_UndoDelegate) 
                                        && sinkHelper.m_UndoDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((1 < count)) {
                                    break;
                                }
                                // After this, m_aEventSinkHelpers and m_ConnectionPoint are both
                                // null, which is the state the add methods test before calling
                                // Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The constructor only casts and stores the container; no COM call is made until the first
        /// add. A container that does not expose IConnectionPointContainer makes the cast throw
        /// InvalidCastException here.
        /// </summary>
        public DispComboBoxEvents_EventProvider(object container) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Unadvises every helper still in the list, releases the connection point and nulls both
        /// fields, all under the same lock as add and remove. A second call finds m_ConnectionPoint
        /// null and does nothing more, and an add made afterwards reconnects through Init because
        /// the container is kept.
        /// </summary>
        public void Dispose() {
            System.Threading.Monitor.Enter(this);
            try {
                // m_ConnectionPoint is the test because it and the list are set and cleared
                // together, so a non-null connection point means a non-null list.
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // The loop unadvises without removing entries, so indices stay stable, and the
                    // whole list is dropped afterwards. With three helpers, three Unadvise calls
                    // run, followed by one release.
                    if ((0 < count)) {
                        do {
                            DispComboBoxEvents_SinkHelper sinkHelper = ((DispComboBoxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // If an Unadvise throws, the helpers after it stay advised and the
                            // release below is skipped. The lock is still freed by finally, and
                            // SuppressFinalize is not reached.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
            // This runs after the lock is freed and only when the try block completed, telling the
            // runtime not to run a finalizer for this instance.
            System.GC.SuppressFinalize(this);
        }
    }
}
