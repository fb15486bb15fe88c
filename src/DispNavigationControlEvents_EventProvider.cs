/*
 * Bridges COM connection-point events to .NET delegates. Each add_ method creates a sink helper,
 * registers it with the source's connection point through Advise, and stores the returned cookie
 * and the caller's handler on that helper. Init looks up the connection point only when none is
 * cached, and caches it together with an ArrayList of live helpers. Those two fields are the state
 * shared by every method, and each method changes them only while holding a Monitor lock on this
 * instance. Each remove_ method unregisters the first helper whose delegate for that event equals
 * the handler, and drops the cached connection point once the list would be empty. Dispose
 * unregisters whatever helpers remain and releases the connection point.
 */
namespace Microsoft.Office.Interop.Access
{
    internal sealed partial class DispNavigationControlEvents_EventProvider : System.IDisposable
    {
        #region private methods

        /// <summary>
        /// Looks up the connection point for one event interface, identified by the IID built from
        /// the byte array, and starts a new, empty helper list. Each add_ method here calls it only
        /// while m_ConnectionPoint is null: on first use, after the last helper was removed, or
        /// after Dispose. Any list held before is replaced by the new one.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmpConnectionPoint = null;
            // System.Guid(byte[]) needs exactly 16 bytes. The Guid is a local because
            // FindConnectionPoint takes the IID by reference.
            System.Guid tmpEventInterfaceId = new System.Guid(new byte[] { 146, 233, 6, 59, 124, 228, 205, 17, 135, 1, 0, 170, 0, 63, 15, 7 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpEventInterfaceId, out tmpConnectionPoint);
            this.m_ConnectionPoint = tmpConnectionPoint;
            // The list is created only after the lookup succeeds, so a failed lookup leaves both
            // shared fields as they were.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        #endregion

        #region Implementation of DispNavigationControlEvents

        /// <summary>
        /// Subscribes a BeforeUpdate handler. Every call builds its own helper and gets its own
        /// cookie, even when the same delegate is already subscribed. Adding one delegate twice
        /// therefore registers two separate sinks with the source, and detaching it takes two
        /// remove_BeforeUpdate calls.
        /// </summary>
        public void add_BeforeUpdate(Microsoft.Office.Interop.Access.DispNavigationControlEvents_BeforeUpdateEventHandler handler)
        {
            // The same lock is taken by every add_, remove_ and Dispose method here, so the cached
            // connection point and the helper list are changed by one thread at a time. Enter
            // comes before try, so Exit in finally runs only when the lock is actually held.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // Advise hands the helper to the COM source as an event sink and returns a cookie
                // naming this one registration. It runs before the helper joins the list, so if it
                // throws, the list gains no helper without a cookie. If it throws on a first
                // subscription, Init has already cached the connection point with an empty list.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                // The cookie stays with the helper because Unadvise, in remove_BeforeUpdate and in
                // Dispose, needs it to undo exactly this registration.
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only the BeforeUpdate field is assigned here, and remove_BeforeUpdate searches
                // that field alone.
                tmpSinkHelper.m_BeforeUpdateDelegate = handler;
                // The helper is appended, so list order is subscription order across all events.
                // That order decides which of two equal handlers a remove_ call finds first.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                // Exit runs even when Init or Advise throws, so a failed subscription does not
                // leave the instance locked.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one BeforeUpdate registration. A handler that was never added, or a call
        /// made while no list exists, changes nothing and raises nothing.
        /// </summary>
        public void remove_BeforeUpdate(Microsoft.Office.Interop.Access.DispNavigationControlEvents_BeforeUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // After the last helper is removed, or after Dispose, the list is null; the whole
                // search is skipped then.
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    // The count is read once. That is sound because the loop breaks right after
                    // its only RemoveAt, and it leaves tmpCount holding the size from before the
                    // removal.
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        // Helpers whose BeforeUpdate field is null are skipped, so a null handler
                        // never matches anything.
                        if (tmpSinkHelper.m_BeforeUpdateDelegate != null)
                        {
                            // Delegate.Equals compares target and method list, so a newly built
                            // delegate for the same method on the same object matches the stored
                            // one. With a handler added twice, the earlier helper in list order is
                            // the one removed.
                            if (tmpSinkHelper.m_BeforeUpdateDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise. If Unadvise throws,
                                // Dispose will not try that cookie again.
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // tmpCount is the size before RemoveAt, so 1 means the list is now
                                // empty. With three helpers, one removal leaves two and the
                                // connection point stays cached. With one helper, both fields
                                // return to null, so the next add_ call runs Init again.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // One match ends the search, so each call removes at most one
                                // registration.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as add_BeforeUpdate, but stores the handler in the AfterUpdate
        /// field, which only remove_AfterUpdate searches.
        /// </summary>
        public void add_AfterUpdate(Microsoft.Office.Interop.Access.DispNavigationControlEvents_AfterUpdateEventHandler handler)
        {
            // The lock is held across the lazy Init as well, so two threads subscribing at once
            // cannot both find the field null and each cache a connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // The cookie identifies this registration alone. Two AfterUpdate subscriptions
                // with the same delegate hold two different cookies.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_AfterUpdateDelegate = handler;
                // Adding to the list is the last step, after the cookie and delegate are set, so
                // every listed helper already carries the cookie it needs for Unadvise.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one AfterUpdate subscription, chosen by delegate equality.
        /// </summary>
        public void remove_AfterUpdate(Microsoft.Office.Interop.Access.DispNavigationControlEvents_AfterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    // Example: three helpers, with indices 1 and 2 both holding the same
                    // AfterUpdate delegate. tmpCount is 3; index 1 matches first and is removed
                    // and unadvised, the loop breaks, and index 2 stays subscribed.
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_AfterUpdateDelegate != null)
                        {
                            // A handler registered only for another event is not found by this
                            // check, so it cannot remove some other event's subscription.
                            if (tmpSinkHelper.m_AfterUpdateDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Only a list that held exactly one helper before this removal
                                // drops the connection point; with any larger count it stays
                                // cached for the remaining helpers.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Without this break, RemoveAt would have shifted the later
                                // entries while the loop still ran to the old count, and it could
                                // read past the end.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Change handler with its own helper and cookie, creating the connection
        /// point and list first if none are cached.
        /// </summary>
        public void add_Change(Microsoft.Office.Interop.Access.DispNavigationControlEvents_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // If the source rejects the sink, Advise throws before the cookie or handler is
                // recorded, and the exception leaves the method once finally has released the
                // lock.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The delegate is set after Advise, on the helper object the source now holds as
                // its sink.
                tmpSinkHelper.m_ChangeDelegate = handler;
                // The list is what remove_Change and Dispose walk, so a helper missing from it
                // could not be unregistered by this class.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Change registration whose stored delegate equals the argument.
        /// </summary>
        public void remove_Change(Microsoft.Office.Interop.Access.DispNavigationControlEvents_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means no subscriptions are live and no connection point is cached,
                // so there is nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        // Passing null as the handler leaves every registration in place, because
                        // a null Change field is never compared.
                        if (tmpSinkHelper.m_ChangeDelegate != null)
                        {
                            if (tmpSinkHelper.m_ChangeDelegate.Equals(handler))
                            {
                                // RemoveAt shifts the later entries down by one. The break that
                                // follows keeps the loop from reading them at moved positions.
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // The released reference is the one Init cached. A later add_ call
                                // looks up the connection point again from the stored container.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an Enter handler; each call adds one helper and one source registration.
        /// </summary>
        public void add_Enter(Microsoft.Office.Interop.Access.DispNavigationControlEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // Advise comes after the null check and Init, so it always runs against a cached
                // connection point, unless Init itself threw and the method has already left.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // This helper is found later only through its Enter field.
                tmpSinkHelper.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first Enter registration with an equal delegate.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Access.DispNavigationControlEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    // tmpCount is captured before any removal, so the test further down sees the
                    // original size.
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_EnterDelegate != null)
                        {
                            // Example: after add_Enter(h) twice, the list holds two helpers with
                            // h. One remove_Enter(h) unregisters the first of them, and a second
                            // call unregisters the other.
                            if (tmpSinkHelper.m_EnterDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // Unadvise uses the cookie saved at subscription time, so only
                                // this helper's registration ends and any other helper holding the
                                // same delegate stays connected.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // When this was the only helper, the connection point is given up
                                // so no COM reference is kept while nothing is subscribed.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an Exit handler, creating the connection point and list first when none are
        /// cached.
        /// </summary>
        public void add_Exit(Microsoft.Office.Interop.Access.DispNavigationControlEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // Each Advise adds one connection at the source, so the source's connections and
                // the list grow together, one to one.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The Exit field is the only delegate this method assigns on the helper.
                tmpSinkHelper.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Exit registration, matching by delegate equality.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Access.DispNavigationControlEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // This guard also covers a remove_Exit that arrives after Dispose, which has set
                // the list to null.
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_ExitDelegate != null)
                        {
                            // Equality, not reference identity, decides the match, so a handler
                            // can be detached with a separately created delegate for the same
                            // method and target.
                            if (tmpSinkHelper.m_ExitDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // The cookie is used once here. Since the helper has already left
                                // the list, Dispose will not unadvise it a second time.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: two helpers, one removed. tmpCount is 2, the test
                                // fails, and the connection point remains cached for the survivor.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a GotFocus handler; duplicates are not checked, so each call adds a further
        /// sink.
        /// </summary>
        public void add_GotFocus(Microsoft.Office.Interop.Access.DispNavigationControlEvents_GotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // The cookie is written into the helper right after this call, before the helper
                // is published in the list.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_GotFocusDelegate = handler;
                // Both the add here and every list read are made under the same lock, so a remove_
                // or Dispose on another thread never sees the list mid-change.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one GotFocus registration.
        /// </summary>
        public void remove_GotFocus(Microsoft.Office.Interop.Access.DispNavigationControlEvents_GotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    // The list may hold helpers for many events, so tmpCount counts all of them,
                    // not only GotFocus ones.
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_GotFocusDelegate != null)
                        {
                            // Example: list [Click helper, GotFocus h] with remove_GotFocus(h).
                            // tmpCount is 2 and index 1 matches; after removal the Click helper
                            // remains, so the connection point is kept.
                            if (tmpSinkHelper.m_GotFocusDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // The release happens only on the path where a match was found. A
                                // miss on a one-helper list keeps everything.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a LostFocus handler through its own helper and cookie.
        /// </summary>
        public void add_LostFocus(Microsoft.Office.Interop.Access.DispNavigationControlEvents_LostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // The connection point object, cached by Init, is shared by the helpers of every
                // event type; there is one per provider, not one per event.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_LostFocusDelegate = handler;
                // The list is appended only after a successful Advise, so its length equals the
                // number of live registrations made here.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first LostFocus registration whose delegate equals the handler.
        /// </summary>
        public void remove_LostFocus(Microsoft.Office.Interop.Access.DispNavigationControlEvents_LostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_LostFocusDelegate != null)
                        {
                            // Matching stops at the first equal delegate in list order, which is
                            // the earliest LostFocus subscription of that handler still present.
                            if (tmpSinkHelper.m_LostFocusDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // Unadvise runs while the lock is still held, so no add_ call can
                                // run Init or change the list in between.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // With tmpCount 1 the list just became empty; setting it to null
                                // as well lets the next add_ call start from Init.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Click handler; if no connection point is cached, Init looks one up from the
        /// container first.
        /// </summary>
        public void add_Click(Microsoft.Office.Interop.Access.DispNavigationControlEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // Advise gets the helper object itself; the source keeps it as its sink until
                // Unadvise is called with the cookie returned here.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_ClickDelegate = handler;
                // Subscription order is kept, and remove_Click depends on that order when it picks
                // among equal delegates.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Click registration; extra calls with the same handler after its last
        /// registration is gone do nothing.
        /// </summary>
        public void remove_Click(Microsoft.Office.Interop.Access.DispNavigationControlEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    // The list holds helpers of every event type, and the loop visits each one
                    // until a Click match appears.
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_ClickDelegate != null)
                        {
                            // Only the Click field is compared here, so a helper created by
                            // add_DblClick with the same method is not matched.
                            if (tmpSinkHelper.m_ClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: tmpCount 1 and a match at index 0. The list becomes
                                // empty, the connection point is released, and both fields are
                                // cleared.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a DblClick handler in the same four steps: connect if needed, Advise, record
        /// cookie and handler, append.
        /// </summary>
        public void add_DblClick(Microsoft.Office.Interop.Access.DispNavigationControlEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // A throw from Advise reaches the caller with the list unchanged; only a first
                // call that ran Init leaves a cached connection point behind.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // The handler is kept in the DblClick field, which remove_DblClick compares
                // against.
                tmpSinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one DblClick registration.
        /// </summary>
        public void remove_DblClick(Microsoft.Office.Interop.Access.DispNavigationControlEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    // The count is that of all helpers before removal; it drives both the loop
                    // bound and the release test below.
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_DblClickDelegate != null)
                        {
                            // An equal delegate found at index i is removed at the same index i,
                            // read from this same loop step.
                            if (tmpSinkHelper.m_DblClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // For a list of size 4 the test fails after a removal, leaving
                                // three helpers and the cached connection point.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseDown handler; the work is done under the shared lock.
        /// </summary>
        public void add_MouseDown(Microsoft.Office.Interop.Access.DispNavigationControlEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // Advise is the call that makes the source start delivering to this helper; before
                // it the helper is unknown to the source.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseDownDelegate = handler;
                // Appending last means a failure in any earlier step leaves no partly set-up
                // helper in the list.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first matching MouseDown registration.
        /// </summary>
        public void remove_MouseDown(Microsoft.Office.Interop.Access.DispNavigationControlEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        // Fields that were never assigned a handler cannot match, because null is
                        // filtered before Equals is called.
                        if (tmpSinkHelper.m_MouseDownDelegate != null)
                        {
                            if (tmpSinkHelper.m_MouseDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // The same cookie value is not used again by this class once this
                                // Unadvise has run.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: helpers for MouseDown and MouseUp, removing the
                                // MouseDown one. tmpCount is 2, one helper remains, and nothing is
                                // released.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseMove handler with its own helper, cookie and list entry.
        /// </summary>
        public void add_MouseMove(Microsoft.Office.Interop.Access.DispNavigationControlEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // The out cookie is meaningful only after Advise returns normally; it is copied to
                // the helper on the next line.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_MouseMoveDelegate = handler;
                // The list entry is what lets Dispose unadvise this registration later, even if
                // remove_MouseMove is never called.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one MouseMove registration.
        /// </summary>
        public void remove_MouseMove(Microsoft.Office.Interop.Access.DispNavigationControlEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_MouseMoveDelegate != null)
                        {
                            // If the handler was added several times, each call here removes one
                            // of those registrations, earliest first.
                            if (tmpSinkHelper.m_MouseMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // Unadvise runs after RemoveAt but before the emptiness test, so
                                // the last cookie is always unadvised before the connection point
                                // is released.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Because tmpCount was read before RemoveAt, comparing with 1 is
                                // the same as checking that the list is now empty.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a MouseUp handler; Init runs here only when no connection point is cached.
        /// </summary>
        public void add_MouseUp(Microsoft.Office.Interop.Access.DispNavigationControlEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // Registration goes through the cached connection point, the same object used for
                // every other event's helpers.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                // Only MouseUp is set on this helper, and remove_MouseUp compares only that field.
                tmpSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one MouseUp registration.
        /// </summary>
        public void remove_MouseUp(Microsoft.Office.Interop.Access.DispNavigationControlEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Without this check, calls after the final removal or after Dispose would
                // dereference a null list.
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_MouseUpDelegate != null)
                        {
                            // Equals is called on the stored delegate, never on the argument, so a
                            // null argument does not throw here.
                            if (tmpSinkHelper.m_MouseUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: removing the single remaining helper. tmpCount is 1, so
                                // the connection point reference is released and the next add_
                                // starts over with Init.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a KeyDown handler using the shared connect-then-Advise sequence.
        /// </summary>
        public void add_KeyDown(Microsoft.Office.Interop.Access.DispNavigationControlEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // The cookie from Advise is the only link between this helper and its registration
                // at the source.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_KeyDownDelegate = handler;
                // The list keeps the helper reachable from this provider so that its cookie can be
                // found again for Unadvise.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first KeyDown registration with an equal delegate.
        /// </summary>
        public void remove_KeyDown(Microsoft.Office.Interop.Access.DispNavigationControlEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    // Reading the count once is sound because the list changes at most once in
                    // this call, and the loop stops right after that change.
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_KeyDownDelegate != null)
                        {
                            // A delegate combined from several methods matches only a stored
                            // delegate with the same invocation list in the same order.
                            if (tmpSinkHelper.m_KeyDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // With more than one helper before removal, the remaining helpers
                                // still depend on the cached connection point, so it is kept.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a KeyPress handler; each call registers a new sink regardless of earlier
        /// ones.
        /// </summary>
        public void add_KeyPress(Microsoft.Office.Interop.Access.DispNavigationControlEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // If Init has just created the list, this is the first Advise on the new
                // connection point.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_KeyPressDelegate = handler;
                // The helper joins the list only after both its cookie and its KeyPress delegate
                // are set.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one KeyPress registration.
        /// </summary>
        public void remove_KeyPress(Microsoft.Office.Interop.Access.DispNavigationControlEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_KeyPressDelegate != null)
                        {
                            // Example: list [KeyPress h at 0, KeyPress h at 1]. remove_KeyPress(h)
                            // removes index 0; tmpCount was 2, so the connection point is kept for
                            // index 1, which has now moved to index 0.
                            if (tmpSinkHelper.m_KeyPressDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // After RemoveAt, tmpSinkHelper still refers to the removed
                                // helper, so its cookie is still available for this call.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // The release and clearing run only when the removed helper was
                                // the last one in the list.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a KeyUp handler, creating the connection point and list only if none are
        /// cached.
        /// </summary>
        public void add_KeyUp(Microsoft.Office.Interop.Access.DispNavigationControlEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // As with every add_ method, Advise is called while the lock is held, so cookies
                // are recorded in the same order the registrations were made.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_KeyUpDelegate = handler;
                // Once appended, the helper stays listed until remove_KeyUp matches it or Dispose
                // drops the whole list.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one KeyUp registration.
        /// </summary>
        public void remove_KeyUp(Microsoft.Office.Interop.Access.DispNavigationControlEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_KeyUpDelegate != null)
                        {
                            // The match test uses this event's field only, so a KeyDown helper
                            // holding the same method is left alone.
                            if (tmpSinkHelper.m_KeyUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // Example: three helpers and a KeyUp match at index 2. tmpCount is
                                // 3, two helpers remain, and the connection point stays.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a Dirty handler through its own helper and cookie.
        /// </summary>
        public void add_Dirty(Microsoft.Office.Interop.Access.DispNavigationControlEvents_DirtyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // The connection point here is non-null: either it was cached already or Init has
                // just set it without throwing.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_DirtyDelegate = handler;
                // The new helper goes at the end of the list, after any helpers for other events.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first Dirty registration whose delegate equals the handler.
        /// </summary>
        public void remove_Dirty(Microsoft.Office.Interop.Access.DispNavigationControlEvents_DirtyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_DirtyDelegate != null)
                        {
                            // No match leaves the list and the connection point untouched, and the
                            // loop ends at tmpCount.
                            if (tmpSinkHelper.m_DirtyDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                // This Unadvise ends the source's delivery to this helper; the
                                // other helpers keep their own registrations.
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // With a single helper before removal, the list is empty now and
                                // the COM reference is let go.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an Undo handler; like the other add_ methods, it does not check for a handler
        /// that is already subscribed.
        /// </summary>
        public void add_Undo(Microsoft.Office.Interop.Access.DispNavigationControlEvents_UndoEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Instantiate the connection to the connection point if we haven't done that yet.
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new instance of DispNavigationControlEvents_SinkHelper.
                Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = new Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper();
                int tmpCookie;

                // Advise registers the helper at the source and yields the cookie that remove_Undo
                // and Dispose later pass to Unadvise.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                tmpSinkHelper.m_dwCookie = tmpCookie;
                tmpSinkHelper.m_UndoDelegate = handler;
                // List membership is what remove_Undo searches, so only helpers added here can be
                // found by it.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Undo registration.
        /// </summary>
        public void remove_Undo(Microsoft.Office.Interop.Access.DispNavigationControlEvents_UndoEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tmpIndex;
                    int tmpCount = m_aEventSinkHelpers.Count;

                    // Loop over all event sink helpers and try and find the one
                    //  that handles this event. We know we've found the right
                    //  one when the delegates are equal.
                    for (tmpIndex = 0; tmpIndex < tmpCount; tmpIndex++)
                    {
                        Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper = ((Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper)(m_aEventSinkHelpers[tmpIndex]));
                        if (tmpSinkHelper.m_UndoDelegate != null)
                        {
                            // Example: remove_Undo(h) with h subscribed once among two helpers.
                            // tmpCount is 2, h's helper is removed and unadvised, and the other
                            // helper keeps the connection point alive.
                            if (tmpSinkHelper.m_UndoDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(tmpIndex);
                                m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                                // tmpCount equal to 1 means this call emptied the list, so the
                                // cached connection point is no longer needed.
                                if (tmpCount == 1)
                                {
                                    // Release and set to null the cached connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // After this break the lock is released in finally and the method
                                // returns; a second matching helper, if any, stays registered.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        #endregion

        #region Constructor and disposal

        /// <summary>
        /// Keeps the event source as a connection-point container for Init. The cast throws
        /// InvalidCastException if the object lacks that interface. A null argument is stored as
        /// null, and the first add_ call then fails inside Init.
        /// </summary>
        public DispNavigationControlEvents_EventProvider(System.Object pContainer)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }

        /// <summary>
        /// Ends all live subscriptions at once and releases the connection point. It takes the same
        /// lock as add_ and remove_, so it cannot run in the middle of either.
        /// </summary>
        public void Dispose()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Disconnect every remaining sink helper and release the cached connection point.
                if (m_ConnectionPoint != null)
                {
                    // Each remaining helper is unadvised with its own cookie. The list is not
                    // emptied entry by entry; it is dropped as a whole below.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The foreach casts each element to the sink helper type while it walks
                        // the list. The list is not modified during the walk, so enumeration is
                        // not interrupted.
                        foreach (Microsoft.Office.Interop.Access.DispNavigationControlEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    }
                    // Releasing after all Unadvise calls means each cookie is passed to a
                    // still-held connection point.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // With both fields null, a second Dispose does nothing, and a later add_ call
                    // runs Init again against the stored container.
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            // Runs after the lock is released and tells the runtime not to run a finalizer for
            // this object, since its COM references were already let go above.
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
}
