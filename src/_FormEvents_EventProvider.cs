/*
 * Lets .NET code subscribe and unsubscribe handlers for the form events of a COM object that
 * exposes a connection point container. The constructor only stores the container. An add_ method
 * calls Init to look up the connection point and start the sink list whenever m_ConnectionPoint is
 * null. Each add_ method creates one _FormEvents_SinkHelper per handler, advises it on the
 * connection point and records its cookie. The matching remove_ method finds that sink by its
 * delegate field, unadvises it, and releases the connection point when the last sink of any event
 * is gone. Every add and remove locks the provider instance, because all events share
 * m_ConnectionPoint and m_aEventSinkHelpers.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace Microsoft.Office.Interop.Access
{
    #region _FormEvents_EventProvider
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _FormEvents_EventProvider : 
        _FormEvents_Event, IDisposable
    {
        #region General Implementation

        /// <summary>
        /// Looks up the connection point for one fixed interface ID on the stored container and
        /// starts an empty sink list. Callers run it only while m_ConnectionPoint is null and while
        /// they hold the instance lock, so it never discards a list that still holds advised sinks.
        /// </summary>
        private void Init()
        {
            IConnectionPoint temp = null;
            // Passed by ref because FindConnectionPoint's signature requires it; the value selects
            // which of the container's connection points is returned.
            Guid guid = new Guid("0ea530dd-5b30-4278-bd28-47c4d11619bd");
            // A failing result from the container surfaces here as an exception. m_ConnectionPoint
            // then stays null and the list is not replaced, so the next add_ call runs Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out temp);
            // The field is set only after the lookup has returned, so a throw on the line above
            // leaves the provider in its unconnected state.
            m_ConnectionPoint = temp;
            // Starts a new empty list each time the provider connects; no list from an earlier
            // connection is reused, which is sound because the last removal clears both fields
            // together.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Wraps an object that must implement IConnectionPointContainer; nothing is looked up or
        /// advised until a handler is added.
        /// </summary>
        public _FormEvents_EventProvider(Object container)
        {
            // The cast throws InvalidCastException at construction when the object does not
            // implement the interface, rather than on the first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs finalization at once instead of waiting for the garbage collector, then keeps the
        /// collector from running it again.
        /// </summary>
        public void Dispose()
        {
            // C# code cannot call a finalizer directly, so it is reached through reflection;
            // MethodInfo.Invoke dispatches the virtual Finalize to the most derived override, so
            // any finalizer declared for this type is the one that runs.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Without this the collector would call the finalizer a second time when the provider
            // is collected.
            GC.SuppressFinalize(this);
        }

        #endregion

        //BeginBatchEdit
        #region _FormEvents_BeginBatchEditEventHandler Members

        public void add_BeginBatchEdit(_FormEvents_BeginBatchEditEventHandler handler)
        {
            // Takes the provider's own monitor so this add cannot interleave with any other add_
            // or remove_ method on the same instance. All of them share m_ConnectionPoint and
            // m_aEventSinkHelpers, and the finally block releases the monitor even when Init or
            // Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects lazily: the connection point is looked up on the first add and again on
                // the first add after the last handler was removed, because that removal nulls
                // m_ConnectionPoint.
                if (m_ConnectionPoint == null) Init();

                // Each handler gets its own sink object rather than sharing one, so each holds its
                // own cookie and can be unadvised without touching any other subscription.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Registers the new sink with the COM event source; from now on the source can
                // call any event method on this sink, and only the one whose delegate field is set
                // does anything. If Advise throws, the sink never reaches the list, so nothing
                // needs undoing.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                // The cookie identifies this one connection and is the only value
                // remove_BeginBatchEdit can use later to unregister exactly this sink.
                aEventSinkHelper.m_dwCookie = cookie;
                // Only this delegate field is set on the helper, so removal code for other events,
                // which tests its own field for null, never matches this entry.
                aEventSinkHelper.m_BeginBatchEditDelegate = handler;
                // Entries stay in registration order. Adding the same handler twice gives two
                // entries with two cookies, the handler runs twice per event, and each remove call
                // takes out one of them, the earliest first.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                // Released in finally so an exception from Init, Advise or the list does not leave
                // the monitor held and block every later add or remove on this provider.
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one registration of handler. It finds the first sink whose BeginBatchEdit
        /// delegate equals it and unadvises that sink's cookie. When that was the last sink of any
        /// event, it also releases the connection point so the next add reconnects. A handler that
        /// was never added is ignored without error.
        /// </summary>
        public void remove_BeginBatchEdit(_FormEvents_BeginBatchEditEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // The list is null after the last registration has been removed, since both fields
                // are cleared together below; in that state there is nothing to unadvise, so the
                // call does nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // The bound is the count read before any removal; that only holds up because
                    // the loop stops right after the first removal.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        // The cast holds because only the add_ methods put items in this list, and
                        // each of them adds a _FormEvents_SinkHelper.
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null test skips sinks registered for other events, whose
                        // BeginBatchEdit field is unset. Delegate equality compares target object
                        // and method, so a new delegate built from the same method on the same
                        // object still matches the one that was added.
                        if (aEventSinkHelper.m_BeginBatchEditDelegate != null &&
                        aEventSinkHelper.m_BeginBatchEditDelegate.Equals(handler))
                        {
                            // Example: with 3 entries and the match at index 1, RemoveAt leaves 2
                            // entries at indices 0 and 1.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Tells the source to stop calling this sink. It runs after the list
                            // removal, so if it throws, the entry is already gone from the list,
                            // and the exception leaves the method once the monitor is released.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Tests the count taken before RemoveAt, so a value of 1 means the
                            // list is now empty. Example: with 2 entries the connection point
                            // stays open after one removal; with 1 it is torn down.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                // Drops the runtime callable wrapper's reference to the connection
                                // point, since no sink is advised on it any more.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling both fields together is what lets the next add_ method
                                // call Init again, which builds a fresh list; it also makes later
                                // remove calls return at the null check.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one match. In the example above, index 2 no longer
                            // exists after RemoveAt and the indexer would throw, and continuing
                            // would also remove a second registration of the same handler.
                            break;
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

        //UndoBatchEdit
        #region _FormEvents_UndoBatchEditEventHandler Members
        
        public void add_UndoBatchEdit(_FormEvents_UndoBatchEditEventHandler handler)
        {
            // Uses the same instance lock as every other subscription method, because all events
            // share one connection point and one list of sinks.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init replaces m_aEventSinkHelpers with a new empty list, so it may run only when
                // no sink is registered. Keying it on a null m_ConnectionPoint keeps that true,
                // because both fields are cleared together on the last removal.
                if (m_ConnectionPoint == null) Init();

                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The sink's UndoBatchEdit method hands Response to the delegate by ref, so once
                // the sink is advised, a handler stored below can write a value back to the event
                // source.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // Stored after Advise returns; an UndoBatchEdit call arriving in between finds the
                // field null and is ignored by the helper's null check.
                aEventSinkHelper.m_UndoBatchEditDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one registration of handler from UndoBatchEdit; if it was added several
        /// times, the others keep firing until removed by further calls.
        /// </summary>
        public void remove_UndoBatchEdit(_FormEvents_UndoBatchEditEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Walks the list front to back, so among equal delegates the one registered
                    // earliest is removed.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_UndoBatchEditDelegate != null &&
                        aEventSinkHelper.m_UndoBatchEditDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unregisters by the cookie saved at add time; the sink object itself
                            // is not passed, so the cookie is what ties this call to the right
                            // connection.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                // Only reached when the removed entry was the last of all events,
                                // not just of UndoBatchEdit; while other events still have sinks,
                                // the connection point stays open.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop here also avoids reading m_aEventSinkHelpers after
                            // it may have been set to null above.
                            break;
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

        //OnConnect
        #region _FormEvents_OnConnectEventHandler Members
        
        public void add_OnConnect(_FormEvents_OnConnectEventHandler handler)
        {
            // Locking on the provider object means add and remove calls for OnConnect and for
            // every other event run one at a time on this instance.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                // A fresh helper per call: two add_OnConnect calls with the same handler create
                // two independent sinks, each advised separately.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // If Advise throws, the exception leaves through the finally block, the new helper
                // is dropped, and the list keeps its previous contents.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_OnConnectDelegate = handler;
                // Adding to the list last means the list only ever holds sinks that were
                // successfully advised and carry a cookie.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Mirrors add_OnConnect: matching is by the m_OnConnectDelegate field only, so a helper
        /// created for any other event is passed over even though the loop inspects it.
        /// </summary>
        public void remove_OnConnect(_FormEvents_OnConnectEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        // The list is not modified before a match is found, so every index from 0
                        // to the saved count minus one is valid here.
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_OnConnectDelegate != null &&
                        aEventSinkHelper.m_OnConnectDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // numEventSinkHelperEntries still holds the count from before
                            // RemoveAt, so the test is true only when this was the sole remaining
                            // sink.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After this m_aEventSinkHelpers is null and the method must not
                                // touch it again, which the break below ensures.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Released in finally so an exception from Unadvise or ReleaseComObject does not
                // leave the provider locked for other callers.
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        //OnDisconnect
        #region _FormEvents_OnDisconnectEventHandler Members
        
        public void add_OnDisconnect(_FormEvents_OnDisconnectEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Also runs after an earlier Init threw, since m_ConnectionPoint was then never
                // assigned; each add retries the lookup until it succeeds.
                if (m_ConnectionPoint == null) Init();

                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                // Keeping the cookie on the sink itself means no separate map from handlers to
                // cookies is needed; remove_OnDisconnect reads it straight from the matched entry.
                aEventSinkHelper.m_dwCookie = cookie;
                // The helper's OnDisconnect method calls this delegate with no arguments and does
                // nothing while it is null.
                aEventSinkHelper.m_OnDisconnectDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Does nothing when handler was never added for OnDisconnect or was already removed,
        /// because no entry matches and the loop ends with no side effects.
        /// </summary>
        public void remove_OnDisconnect(_FormEvents_OnDisconnectEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Equals on a delegate is value equality over target and method, not
                        // reference equality, so handler need not be the very delegate instance
                        // that was added.
                        if (aEventSinkHelper.m_OnDisconnectDelegate != null &&
                        aEventSinkHelper.m_OnDisconnectDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The sink is no longer in the list at this point, so if Unadvise
                            // fails the provider has already forgotten it.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // With m_ConnectionPoint null, the next add_ method for any event
                                // calls Init and looks the connection point up again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One call removes one registration; a handler added three times needs
                            // three calls to be fully unsubscribed.
                            break;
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

        //PivotTableChange
        #region _FormEvents_PivotTableChangeEventHandler Members
        
        public void add_PivotTableChange(_FormEvents_PivotTableChangeEventHandler handler)
        {
            // Blocks until no other thread is inside an add_ or remove_ method of this provider.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();

                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The helper passed here is the object the source will call; its PivotTableChange
                // method forwards the int Reason argument to the handler stored below.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // The delegate is set inside the lock, so remove_PivotTableChange, which takes the
                // same lock, never sees this entry without its delegate.
                aEventSinkHelper.m_PivotTableChangeDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removal is a linear scan over the sinks of all events, since they share one list; with
        /// 40 registrations across events, up to 40 entries are checked.
        /// </summary>
        public void remove_PivotTableChange(_FormEvents_PivotTableChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A sink whose m_PivotTableChangeDelegate is null belongs to another event
                        // and fails the first test before Equals is called.
                        if (aEventSinkHelper.m_PivotTableChangeDelegate != null &&
                        aEventSinkHelper.m_PivotTableChangeDelegate.Equals(handler))
                        {
                            // Removed from the list before it is unadvised; from here on only the
                            // cookie held in the local aEventSinkHelper identifies the connection.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                // ReleaseComObject decrements the count on the runtime callable
                                // wrapper for the connection point; the field is nulled right
                                // after so the released wrapper is not used again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Without the break the loop would go on with the stale bound and,
                            // after a teardown, dereference a null list.
                            break;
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

        //Query
        #region _FormEvents_QueryEventHandler Members
        
        public void add_Query(_FormEvents_QueryEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init sits inside the try so that, should it throw, the finally block still
                // releases the monitor.
                if (m_ConnectionPoint == null) Init();

                // The Query event carries no arguments from the source; the helper's Query method
                // only calls the stored delegate when one is present.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // After this call the source holds the sink and keeps calling it until Unadvise is
                // made with the same cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_QueryDelegate = handler;
                // Reached only when Advise succeeded, so the list count equals the number of live
                // registrations across all events.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches all sinks for the first whose Query delegate equals handler and unregisters it;
        /// the connection point is released only if that empties the list.
        /// </summary>
        public void remove_Query(_FormEvents_QueryEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Skipping on null covers a provider whose handlers were all removed; the
                // connection point has then been released and there is nothing to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_QueryDelegate != null &&
                        aEventSinkHelper.m_QueryDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: Query and Click each have one handler, so the list holds 2;
                            // removing the Query handler sees 2, keeps the connection point, and
                            // leaves the Click sink advised.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Ends the search as soon as one sink is removed; any further Query
                            // registrations of the same handler stay in place.
                            break;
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

        //BeforeQuery
        #region _FormEvents_BeforeQueryEventHandler Members
        
        public void add_BeforeQuery(_FormEvents_BeforeQueryEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The null test doubles as the check that the list exists, since m_ConnectionPoint
                // and m_aEventSinkHelpers become null together and are set together.
                if (m_ConnectionPoint == null) Init();

                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Advise connects this sink for every event the source raises, but the helper
                // forwards only BeforeQuery while it holds only m_BeforeQueryDelegate.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // The stored handler is what remove_BeforeQuery later compares against with
                // Equals.
                aEventSinkHelper.m_BeforeQueryDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one add_BeforeQuery: unregisters the earliest matching sink and, if no sink of
        /// any event remains, releases the connection point and clears both fields.
        /// </summary>
        public void remove_BeforeQuery(_FormEvents_BeforeQueryEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // The bound is fixed at entry; if the list were altered without leaving the
                    // loop, it could run past the new end.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Equals also returns false for a null handler, and the null check on the
                        // field means a sink added with a null handler is never matched here.
                        if (aEventSinkHelper.m_BeforeQueryDelegate != null &&
                        aEventSinkHelper.m_BeforeQueryDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise is called on the same connection point that issued the
                            // cookie, which holds because m_ConnectionPoint only changes when the
                            // list is empty.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: a single BeforeQuery handler and nothing else registered
                            // gives a count of 1, so after this removal the connection point is
                            // released.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // A null list is the state remove methods test first, so repeated
                                // removals after teardown are harmless no-ops.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //SelectionChange
        #region _FormEvents_SelectionChangeEventHandler Members
        
        public void add_SelectionChange(_FormEvents_SelectionChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Skipped when already connected, so adding a second handler for any event reuses
                // the connection point and list from the first.
                if (m_ConnectionPoint == null) Init();

                // The helper lives as long as it is in the list or advised on the source; nothing
                // else in the provider refers to it.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                // The cookie is copied to the sink before the sink enters the list, so every
                // listed entry can be unadvised.
                aEventSinkHelper.m_dwCookie = cookie;
                // Only this field is assigned; all other delegate fields on the new helper stay
                // null.
                aEventSinkHelper.m_SelectionChangeDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one SelectionChange registration equal to handler; when it is not found the
        /// list, the connection point and the other events' sinks are left untouched.
        /// </summary>
        public void remove_SelectionChange(_FormEvents_SelectionChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Each pass looks at one entry, whichever event it belongs to; entries for
                    // other events fail the field check below.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        // The indexer returns object, so the entry is cast back to the helper type
                        // to reach its delegate fields and cookie.
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (aEventSinkHelper.m_SelectionChangeDelegate != null &&
                        aEventSinkHelper.m_SelectionChangeDelegate.Equals(handler))
                        {
                            // Removing by index rather than by value takes out exactly the entry
                            // that matched, even if another entry holds an equal delegate.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // A result of false means other sinks remain advised, so the
                            // connection point must stay open for them.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After the last sink is gone both fields are null, the state in
                                // which the next add_ method reconnects.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Runs on every exit path, including a throw from Unadvise or from the cast, so
                // the lock is never left held.
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        //CommandBeforeExecute
        #region _FormEvents_CommandBeforeExecuteEventHandler Members
        
        public void add_CommandBeforeExecute(_FormEvents_CommandBeforeExecuteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connecting first is required because Advise below needs a live connection point.
                if (m_ConnectionPoint == null) Init();

                // The helper's CommandBeforeExecute method passes ParameterCount, Parameters and
                // Cancel by ref, so the handler can change all three and the source reads the new
                // values after the call.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Advise returns the cookie through its out parameter; the local holds it only
                // until it is copied to the sink on the next line.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // Only m_CommandBeforeExecuteDelegate is set, so this sink answers no other event.
                aEventSinkHelper.m_CommandBeforeExecuteDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first sink holding handler as its CommandBeforeExecute delegate, unregisters
        /// it, and tears the connection down if the list becomes empty.
        /// </summary>
        public void remove_CommandBeforeExecute(_FormEvents_CommandBeforeExecuteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Also covers removal before any successful add for any event, when no list was
                // ever built.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Short-circuit evaluation means Equals is only reached for sinks
                        // registered for this event.
                        if (aEventSinkHelper.m_CommandBeforeExecuteDelegate != null &&
                        aEventSinkHelper.m_CommandBeforeExecuteDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie is the one returned by Advise for this sink, so only this
                            // sink's connection is ended.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // After a match there is nothing more to do; the break also protects
                            // the loop from the index shift caused by RemoveAt.
                            break;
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

        //CommandChecked
        #region _FormEvents_CommandCheckedEventHandler Members
        
        public void add_CommandChecked(_FormEvents_CommandCheckedEventHandler handler)
        {
            // The lock is the provider instance itself, so it is held for the whole call including
            // Init and Advise.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init is not repeated while connected, because a second run would replace the
                // list and lose the cookies of sinks already advised.
                if (m_ConnectionPoint == null) Init();

                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Registers the sink for CommandChecked calls; its CommandChecked method passes
                // Checked by ref, so the handler's assignment is what the source receives.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_CommandCheckedDelegate = handler;
                // The list is the provider's only record of which handlers are attached and under
                // which cookies.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes the earliest add_CommandChecked with an equal handler; a handler never added for
        /// this event leaves everything as it was.
        /// </summary>
        public void remove_CommandChecked(_FormEvents_CommandCheckedEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: with entries [Click, CommandChecked, CommandChecked] and the
                    // handler matching both CommandChecked entries, index 1 is removed and index 2
                    // stays advised.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Comparing the event-specific field is what keeps a handler from being
                        // removed through the wrong event's remove method.
                        if (aEventSinkHelper.m_CommandCheckedDelegate != null &&
                        aEventSinkHelper.m_CommandCheckedDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The call goes to the connection point that is still open; it is
                            // released only later, and only for the last sink.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Setting the list to null discards it; the next connection builds
                                // a new one in Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //CommandEnabled
        #region _FormEvents_CommandEnabledEventHandler Members
        
        public void add_CommandEnabled(_FormEvents_CommandEnabledEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs Init under the lock, so two threads adding handlers at once cannot both
                // look up the connection point and create two lists.
                if (m_ConnectionPoint == null) Init();

                // A new sink is created even when the same handler is already attached, so
                // duplicate registrations are allowed and fire separately.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The helper's CommandEnabled method passes Enabled by ref and the other arguments
                // by value; only Enabled can carry a result back.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_CommandEnabledDelegate = handler;
                // Added only after Advise and the field assignments have completed, so no partly
                // set-up sink is ever stored.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first CommandEnabled sink whose delegate equals handler, unregisters its
        /// cookie, and releases the connection when that empties the list.
        /// </summary>
        public void remove_CommandEnabled(_FormEvents_CommandEnabledEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // numEventSinkHelperEntries counts sinks for all events, not just
                    // CommandEnabled, which is why the teardown test below reflects every
                    // subscription.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A sink holding a different delegate for this event is left alone and the
                        // scan moves on.
                        if (aEventSinkHelper.m_CommandEnabledDelegate != null &&
                        aEventSinkHelper.m_CommandEnabledDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After this the source stops calling the sink; the sink object is
                            // then held only by the local variable.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                // Reached only when no sink of any event is left, so no advised
                                // connection depends on this connection point any more.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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
                System.Threading.Monitor.Exit(this);
            }
        }

        #endregion

        //CommandExecute
        #region _FormEvents_CommandExecuteEventHandler Members
        
        public void add_CommandExecute(_FormEvents_CommandExecuteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Handlers for CommandExecute share the connection point with all other events;
                // Init is skipped here if any event already has a handler.
                if (m_ConnectionPoint == null) Init();

                // One helper per handler means each registration can be ended independently by its
                // cookie.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The helper's CommandExecute method passes Parameters by ref and ParameterCount
                // by value, so only Parameters can be changed by the handler.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_CommandExecuteDelegate = handler;
                // Growing the list here is matched by exactly one RemoveAt in the corresponding
                // remove call.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unregisters one CommandExecute registration of handler; returns without error when the
        /// list is null or holds no match.
        /// </summary>
        public void remove_CommandExecute(_FormEvents_CommandExecuteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Linear search from the front; it returns on the first match through the
                    // break below.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Passing a delegate that wraps the same method on the same object as the
                        // added one is enough to match, because delegate equality compares target
                        // and method.
                        if (aEventSinkHelper.m_CommandExecuteDelegate != null &&
                        aEventSinkHelper.m_CommandExecuteDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: removing the only handler of any kind means the count was
                            // 1, so the connection point is released and both fields become null.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break is needed before the loop condition runs again, since
                            // after a teardown the list is null.
                            break;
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

        //DataSetChange
        #region _FormEvents_DataSetChangeEventHandler Members
        
        public void add_DataSetChange(_FormEvents_DataSetChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // On the first subscription, or the first after a full unsubscription, this
                // connects; otherwise the existing connection point is reused.
                if (m_ConnectionPoint == null) Init();

                // The new sink does nothing for DataSetChange until the delegate is stored a few
                // lines below.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // If the source refuses the sink, Advise throws and no entry is added; the
                // connection point found by Init stays open for later adds.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_DataSetChangeDelegate = handler;
                // From here on remove_DataSetChange can find this sink by its delegate and its
                // cookie.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removal runs in three steps under the lock: find the first equal DataSetChange delegate,
        /// drop its entry and unadvise its cookie, then release the connection if nothing else is
        /// registered.
        /// </summary>
        public void remove_DataSetChange(_FormEvents_DataSetChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Testing the list rather than the connection point works because both are set and
                // cleared together.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Field and handler are compared with Equals, never with ==, so matching
                        // relies on delegate value equality.
                        if (aEventSinkHelper.m_DataSetChangeDelegate != null &&
                        aEventSinkHelper.m_DataSetChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: 5 sinks registered, this one removed: the count was 5, so
                            // the remaining 4 keep the connection point open.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // After one removal the scan stops; the remaining entries are not
                            // examined.
                            break;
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

        //BeforeScreenTip
        #region _FormEvents_BeforeScreenTipEventHandler Members
        
        public void add_BeforeScreenTip(_FormEvents_BeforeScreenTipEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connecting inside the lock means that a concurrent remove cannot release the
                // connection point between this check and the Advise below.
                if (m_ConnectionPoint == null) Init();

                // The helper's BeforeScreenTip method forwards all ten arguments by value, so a
                // handler here only observes them and cannot send values back.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each successful Advise adds one connection to the source; the count of list
                // entries tracks those connections.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_BeforeScreenTipDelegate = handler;
                // The entry is appended, so a later remove with an equal handler finds earlier
                // registrations first.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one BeforeScreenTip registration; other events' sinks and other
        /// registrations of this event keep working.
        /// </summary>
        public void remove_BeforeScreenTip(_FormEvents_BeforeScreenTipEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Only one entry is removed per call, so iterating up to the pre-removal count
                    // is correct as long as the loop stops at that removal.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A null field marks a sink registered for some other event; such entries
                        // are skipped without calling Equals.
                        if (aEventSinkHelper.m_BeforeScreenTipDelegate != null &&
                        aEventSinkHelper.m_BeforeScreenTipDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Without this call the source would keep the sink and keep calling it
                            // even though it is gone from the list.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list to null, rather than leaving it empty, is what
                                // remove methods check first to return early.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //BeforeRender
        #region _FormEvents_BeforeRenderEventHandler Members
        
        public void add_BeforeRender(_FormEvents_BeforeRenderEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is needed before Advise; this line guarantees it is present
                // for the rest of the method.
                if (m_ConnectionPoint == null) Init();

                // The helper's BeforeRender method passes hdc and the four bounds by value to the
                // handler stored below.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Advise can throw; because the helper is added only at the end, a failure here
                // leaves no stale entry in the list.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                // Stored as a field on the sink, so the handler is reachable only through this
                // helper and its list entry.
                aEventSinkHelper.m_BeforeRenderDelegate = handler;
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the BeforeRender sink by delegate equality, unregisters it by cookie, and releases
        /// the connection when no sink of any event is left.
        /// </summary>
        public void remove_BeforeRender(_FormEvents_BeforeRenderEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: with two BeforeRender registrations of the same handler at indices
                    // 0 and 3, the one at index 0 is removed and index 3 stays advised.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The field test keeps the scan from matching a sink of another event that
                        // happens to be in the same list.
                        if (aEventSinkHelper.m_BeforeRenderDelegate != null &&
                        aEventSinkHelper.m_BeforeRenderDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Each cookie is used once: the entry holding it is already out of the
                            // list, so it cannot be unadvised twice through this method.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With the list null, the first add of any event reconnects
                                // through Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //AfterRender
        #region _FormEvents_AfterRenderEventHandler Members
        
        public void add_AfterRender(_FormEvents_AfterRenderEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Shares the lazily opened connection point with all events; it is opened here
                // only if it is not already open.
                if (m_ConnectionPoint == null) Init();

                // A distinct sink per registration lets AfterRender handlers be removed one by
                // one.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The helper's AfterRender method takes the same hdc and bounds arguments as
                // BeforeRender, all by value.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_AfterRenderDelegate = handler;
                // Once listed, this sink counts toward the total that decides when the connection
                // point is released.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest AfterRender registration whose delegate equals handler; a null
        /// handler never matches.
        /// </summary>
        public void remove_AfterRender(_FormEvents_AfterRenderEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // The saved count is also the value the teardown test below reads, so it must
                    // not be refreshed after RemoveAt.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Checking the field for null before Equals avoids calling a method on a
                        // null delegate for sinks of other events.
                        if (aEventSinkHelper.m_AfterRenderDelegate != null &&
                        aEventSinkHelper.m_AfterRenderDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // True only for the last remaining sink: a count of 1 before removal
                            // leaves 0 after it.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop right after the single removal this method performs.
                            break;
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

        //AfterFinalRender
        #region _FormEvents_AfterFinalRenderEventHandler Members
        
        public void add_AfterFinalRender(_FormEvents_AfterFinalRenderEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Any add_ method may open the connection; which event triggers it makes no
                // difference to the result.
                if (m_ConnectionPoint == null) Init();

                // The helper's AfterFinalRender method takes no arguments and calls the stored
                // delegate only when it is not null.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The sink receives calls from the source from this point on, until its cookie is
                // unadvised.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_AfterFinalRenderDelegate = handler;
                // The list entry is what remove_AfterFinalRender searches; a sink that is advised
                // but not listed could not be removed.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first AfterFinalRender sink holding an equal delegate and, if it was
        /// the last sink overall, closes the connection.
        /// </summary>
        public void remove_AfterFinalRender(_FormEvents_AfterFinalRenderEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // A null list means everything was unsubscribed or nothing was ever subscribed;
                // both cases return without changes.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The handler type is specific to this event, so only a delegate added
                        // through add_AfterFinalRender can be equal here.
                        if (aEventSinkHelper.m_AfterFinalRenderDelegate != null &&
                        aEventSinkHelper.m_AfterFinalRenderDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unregistering happens only for the matched entry; unmatched calls
                            // never reach the source.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields are cleared in the same locked block, so no thread
                                // can observe one null and the other set.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //AfterLayout
        #region _FormEvents_AfterLayoutEventHandler Members
        
        public void add_AfterLayout(_FormEvents_AfterLayoutEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connection and list are created together by Init, so after this line both are
                // usable.
                if (m_ConnectionPoint == null) Init();

                // One helper, one handler, one cookie: the three stay paired for the life of this
                // registration.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The helper's AfterLayout method forwards a call with no arguments to the stored
                // delegate.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_AfterLayoutDelegate = handler;
                // Appending keeps removal order first in, first out for registrations of an equal
                // handler.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds and unregisters one AfterLayout registration; the method leaves the list unchanged
        /// when the handler does not match any entry.
        /// </summary>
        public void remove_AfterLayout(_FormEvents_AfterLayoutEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Runs at most up to the count at entry and usually ends earlier at the break
                    // once a match is found.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Equals compares target and method, so removing with a delegate built
                        // from the same instance method of the same object matches.
                        if (aEventSinkHelper.m_AfterLayoutDelegate != null &&
                        aEventSinkHelper.m_AfterLayoutDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The source stops calling this sink; sinks for other events stay
                            // connected through their own cookies.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits right after the one removal, before the stale bound or a null
                            // list could be used.
                            break;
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

        //MouseWheel
        #region _FormEvents_MouseWheelEventHandler Members
        
        public void add_MouseWheel(_FormEvents_MouseWheelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A provider whose handlers were all removed reconnects here on the next
                // subscription to MouseWheel or any other event.
                if (m_ConnectionPoint == null) Init();

                // The helper's MouseWheel method passes Page, Cursor and Count by value to the
                // handler.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The out cookie is filled only if Advise returns normally; on a throw, the code
                // that stores it never runs.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_MouseWheelDelegate = handler;
                // The sink stays in the list until remove_MouseWheel is called with an equal
                // handler.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseWheel sink holding an equal delegate; when it was the only sink of any
        /// event, the connection point is released as well.
        /// </summary>
        public void remove_MouseWheel(_FormEvents_MouseWheelEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // The loop inspects entries of every event kind because all sinks share this
                    // list.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A sink created for MouseWheel always has this field set, unless it was
                        // added with a null handler, which can then never be matched.
                        if (aEventSinkHelper.m_MouseWheelDelegate != null &&
                        aEventSinkHelper.m_MouseWheelDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends this sink's connection using the cookie Advise returned when it
                            // was added.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // From this point both fields are null, and only an add_ method
                                // changes that.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //ViewChange
        #region _FormEvents_ViewChangeEventHandler Members
        
        public void add_ViewChange(_FormEvents_ViewChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Skipped when another event's handler already opened the connection, so
                // ViewChange handlers reuse it.
                if (m_ConnectionPoint == null) Init();

                // The helper's ViewChange method takes no arguments; the sink is inert until the
                // delegate below is set.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // This is the call that makes the source start delivering events to the new sink.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_ViewChangeDelegate = handler;
                // Keeping the sink in the list also keeps a managed reference to it for as long as
                // it stays registered.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one ViewChange registration, chosen as the earliest entry whose delegate
        /// equals handler.
        /// </summary>
        public void remove_ViewChange(_FormEvents_ViewChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Guards against the torn-down state, in which m_ConnectionPoint is also null and
                // Unadvise could not be called.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Entries for other events carry a null ViewChange field and fall through
                        // to the next index.
                        if (aEventSinkHelper.m_ViewChangeDelegate != null &&
                        aEventSinkHelper.m_ViewChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: three registrations left, one for ViewChange and two for
                            // Click; removing the ViewChange one sees 3 and keeps the connection
                            // point.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break keeps this to one removal per call and keeps the loop from
                            // indexing past the shortened list.
                            break;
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

        //DataChange
        #region _FormEvents_DataChangeEventHandler Members
        
        public void add_DataChange(_FormEvents_DataChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs here only if no connection exists; otherwise the list built earlier
                // keeps its entries.
                if (m_ConnectionPoint == null) Init();

                // The helper's DataChange method forwards a call with no arguments to the delegate
                // stored below.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // On success, the source now holds one more sink and the cookie identifies it.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_DataChangeDelegate = handler;
                // The cookie is already on the helper at this point, so the entry can always be
                // unadvised later.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first DataChange sink whose delegate equals handler and releases the
        /// connection if the list is left empty.
        /// </summary>
        public void remove_DataChange(_FormEvents_DataChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Iteration is by index because the matched entry is removed with RemoveAt,
                    // which needs its position.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Both conditions must hold: the sink is a DataChange sink and its
                        // delegate equals the one passed in.
                        if (aEventSinkHelper.m_DataChangeDelegate != null &&
                        aEventSinkHelper.m_DataChangeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the connection point still held in m_ConnectionPoint,
                            // which is released only afterwards, if at all.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After this, calls to remove methods return at once until a new
                                // handler is added.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //Load
        #region _FormEvents_LoadEventHandler Members
        
        public void add_Load(_FormEvents_LoadEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Reuses the open connection point when any handler is registered; otherwise Init
                // opens one and starts a new list.
                if (m_ConnectionPoint == null) Init();

                // The helper's Load method takes no arguments from the source and calls the
                // delegate stored below only when it is set.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Advise can throw; the finally block still releases the monitor, and the list is
                // left as it was.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_LoadDelegate = handler;
                // Entries are never reordered, so the list reflects the order of successful add
                // calls.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one add_Load with an equal handler; the sink's cookie is unadvised and the
        /// connection point is released if that was the last sink.
        /// </summary>
        public void remove_Load(_FormEvents_LoadEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Nothing is registered when the list is null, so there is nothing to search and
                // no cookie to unadvise.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null check must come first, since Equals is an instance method and
                        // the field is null on sinks of other events.
                        if (aEventSinkHelper.m_LoadDelegate != null &&
                        aEventSinkHelper.m_LoadDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Uses the cookie saved on the helper by add_Load; no other record of
                            // it exists.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first equal registration is removed; repeat the call to
                            // remove further duplicates.
                            break;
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

        //Current
        #region _FormEvents_CurrentEventHandler Members
        
        public void add_Current(_FormEvents_CurrentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connecting and advising under one lock keeps the connection point from being
                // released by a concurrent remove between the two steps.
                if (m_ConnectionPoint == null) Init();

                // The helper's Current method takes no arguments and forwards the call to the
                // delegate stored below.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // After Advise, Current calls from the source reach this sink along with calls for
                // every other event, and the sink ignores the others.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_CurrentDelegate = handler;
                // Listing the sink makes it count toward the number the remove methods compare
                // against 1.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest Current registration equal to handler; leaves the connection open
        /// while any sink remains.
        /// </summary>
        public void remove_Current(_FormEvents_CurrentEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: if handler matches no entry, the loop runs to the saved count and
                    // the method returns with nothing changed.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality rather than reference identity lets a caller remove
                        // with a delegate created separately from the same target and method.
                        if (aEventSinkHelper.m_CurrentDelegate != null &&
                        aEventSinkHelper.m_CurrentDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // This ends the only connection that delivers Current calls to the
                            // removed handler.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop so the now shorter or null list is not read again.
                            break;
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

        //BeforeInsert
        #region _FormEvents_BeforeInsertEventHandler Members
        
        public void add_BeforeInsert(_FormEvents_BeforeInsertEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs only when the connection point is null, so an existing list and its
                // cookies are kept.
                if (m_ConnectionPoint == null) Init();

                // The helper's BeforeInsert method passes Cancel, an int, by ref, so whatever the
                // handler stores there is what the source reads back.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each Advise adds a separate connection, so two BeforeInsert handlers mean the
                // source calls two sinks.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_BeforeInsertDelegate = handler;
                // The entry remains until an equal handler is passed to remove_BeforeInsert.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one BeforeInsert registration and releases the connection point when the
        /// list then holds no sink.
        /// </summary>
        public void remove_BeforeInsert(_FormEvents_BeforeInsertEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Returns immediately when everything has been unsubscribed, since the list is
                // null in that state.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only sinks created by add_BeforeInsert have this field set, so only they
                        // can match.
                        if (aEventSinkHelper.m_BeforeInsertDelegate != null &&
                        aEventSinkHelper.m_BeforeInsertDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The matched sink receives no more calls from the source after this
                            // returns.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // The next add of any event sees a null m_ConnectionPoint and
                                // calls Init again.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //AfterInsert
        #region _FormEvents_AfterInsertEventHandler Members
        
        public void add_AfterInsert(_FormEvents_AfterInsertEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connecting is part of the locked section so that the Init check and the Advise
                // below act on the same connection point.
                if (m_ConnectionPoint == null) Init();

                // The helper's AfterInsert method takes no arguments and calls the delegate stored
                // below.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The returned cookie is unique to this connection and is needed to end it later.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_AfterInsertDelegate = handler;
                // Adding after Advise keeps every list entry paired with a live connection.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first AfterInsert sink with an equal delegate; returns with no change when
        /// none matches.
        /// </summary>
        public void remove_AfterInsert(_FormEvents_AfterInsertEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Entries are visited in list order, so among equal handlers the one added
                    // first is found first.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A null handler never matches, because Equals on a non-null delegate
                        // returns false for null.
                        if (aEventSinkHelper.m_AfterInsertDelegate != null &&
                        aEventSinkHelper.m_AfterInsertDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: a single AfterInsert handler is the only registration; the
                            // count was 1, so the connection point is released.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exactly one registration is removed per call.
                            break;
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

        //BeforeUpdate
        #region _FormEvents_BeforeUpdateEventHandler Members
        
        public void add_BeforeUpdate(_FormEvents_BeforeUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If this is the first subscription since the provider was created or fully
                // unsubscribed, Init looks up the connection point here.
                if (m_ConnectionPoint == null) Init();

                // The helper's BeforeUpdate method passes an int Cancel by ref, so the handler's
                // value is returned to the source.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The source keeps calling the sink until the cookie stored next is passed to
                // Unadvise.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_BeforeUpdateDelegate = handler;
                // The list now holds this sink; its position decides the removal order among equal
                // BeforeUpdate handlers.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one registration of handler for BeforeUpdate and closes the connection point if
        /// no sink of any event remains.
        /// </summary>
        public void remove_BeforeUpdate(_FormEvents_BeforeUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Bounded by the count at entry; the break below ends the loop before the
                    // bound can go stale.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Skips sinks for other events by their null BeforeUpdate field, then
                        // compares delegates by value.
                        if (aEventSinkHelper.m_BeforeUpdateDelegate != null &&
                        aEventSinkHelper.m_BeforeUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends this registration at the source; other registrations of the
                            // same handler keep their own cookies.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // The list is dropped here; Init creates a new one on the next
                                // subscription.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //AfterUpdate
        #region _FormEvents_AfterUpdateEventHandler Members
        
        public void add_AfterUpdate(_FormEvents_AfterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // An open connection from another event's handlers is reused instead of being
                // looked up again.
                if (m_ConnectionPoint == null) Init();

                // The helper's AfterUpdate method takes no arguments and forwards the call to the
                // delegate set below.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Advise is the step that can fail here; nothing has been added to the list before
                // it.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_AfterUpdateDelegate = handler;
                // One entry per successful add, so a handler added twice shows up twice.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one AfterUpdate registration; the lock keeps a concurrent add from seeing
        /// the fields half cleared.
        /// </summary>
        public void remove_AfterUpdate(_FormEvents_AfterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // The scan covers every event's sinks because they are kept together in one
                    // list.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only a sink with this event's field set and equal to handler is removed.
                        if (aEventSinkHelper.m_AfterUpdateDelegate != null &&
                        aEventSinkHelper.m_AfterUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // numEventSinkHelperEntries is the count before the removal, so 1 here
                            // means nothing is left after it.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match so later duplicates stay registered.
                            break;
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

        //Delete
        #region _FormEvents_DeleteEventHandler Members
        
        public void add_Delete(_FormEvents_DeleteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connecting on demand means a provider with no handlers holds no connection
                // point.
                if (m_ConnectionPoint == null) Init();

                // The helper's Delete method passes Cancel by ref, so the handler's value is
                // handed back to the source.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // A new connection per handler; the source can deliver Delete to several sinks,
                // one per registration.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_DeleteDelegate = handler;
                // The sink is recorded with its cookie so that remove_Delete can find and
                // unregister it.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest Delete registration with an equal handler and releases the
        /// connection point when no sinks remain.
        /// </summary>
        public void remove_Delete(_FormEvents_DeleteEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // No list means no sinks and no open connection point, so there is nothing to
                // remove.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A sink registered for another event has a null Delete field and is
                        // skipped.
                        if (aEventSinkHelper.m_DeleteDelegate != null &&
                        aEventSinkHelper.m_DeleteDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie passed here is the one stored when this very sink was
                            // advised.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Prevents the loop from running on with indices shifted by RemoveAt.
                            break;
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

        //BeforeDelConfirm
        #region _FormEvents_BeforeDelConfirmEventHandler Members
        
        public void add_BeforeDelConfirm(_FormEvents_BeforeDelConfirmEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init is guarded by the lock so that only one thread can create the list and
                // connection point.
                if (m_ConnectionPoint == null) Init();

                // The helper's BeforeDelConfirm method passes both Cancel and Response by ref, so
                // the handler can set either for the source to read back.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Advise connects the sink; any failure throws before the sink is recorded.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_BeforeDelConfirmDelegate = handler;
                // Appended after setup so that every listed sink already has its cookie and
                // delegate.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first BeforeDelConfirm sink with an equal delegate and closes the
        /// connection if it was the last sink.
        /// </summary>
        public void remove_BeforeDelConfirm(_FormEvents_BeforeDelConfirmEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: entries [Load, BeforeDelConfirm] with a matching handler; index 1
                    // matches, is removed and unadvised, and the count of 2 keeps the connection
                    // open.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Equality is by delegate value, so target and method must both match
                        // those of the added handler.
                        if (aEventSinkHelper.m_BeforeDelConfirmDelegate != null &&
                        aEventSinkHelper.m_BeforeDelConfirmDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After removal from the list, this call ends the sink's connection at
                            // the source.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields become null together, which is the provider's
                                // unconnected state.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //AfterDelConfirm
        #region _FormEvents_AfterDelConfirmEventHandler Members
        
        public void add_AfterDelConfirm(_FormEvents_AfterDelConfirmEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // When another event already opened the connection, this line does nothing and the
                // shared list is reused.
                if (m_ConnectionPoint == null) Init();

                // The helper's AfterDelConfirm method passes Status by ref to the handler.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The sink is now registered at the source and identified by the cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_AfterDelConfirmDelegate = handler;
                // The sink stays listed until its matching remove call; the list count drives the
                // teardown decision.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one AfterDelConfirm registration; a handler that was not added leaves everything
        /// unchanged.
        /// </summary>
        public void remove_AfterDelConfirm(_FormEvents_AfterDelConfirmEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // One pass over at most the entry count, ended early by the break after a
                    // match.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matching needs both a set AfterDelConfirm field and delegate equality
                        // with handler.
                        if (aEventSinkHelper.m_AfterDelConfirmDelegate != null &&
                        aEventSinkHelper.m_AfterDelConfirmDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: after earlier removals only this sink is left, so the count
                            // is 1 and the connection is released.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // No second entry is removed even if another is equal.
                            break;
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

        //Open
        #region _FormEvents_OpenEventHandler Members
        
        public void add_Open(_FormEvents_OpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Opens the connection only when none is held; an open one is never replaced while
                // sinks are registered.
                if (m_ConnectionPoint == null) Init();

                // The helper's Open method passes Cancel by ref, so the handler's value goes back
                // to the source after the call.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // If the connection point refuses the sink, Advise throws and the monitor is
                // released by the finally block.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_OpenDelegate = handler;
                // From here the Open registration is visible to remove_Open, which runs under the
                // same lock.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first Open sink equal to handler and releases the connection point when
        /// that empties the list.
        /// </summary>
        public void remove_Open(_FormEvents_OpenEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // All sinks were removed, or none was ever added, when this is null; either way
                // there is nothing to do.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The field check comes first so that sinks for other events never reach
                        // the Equals call.
                        if (aEventSinkHelper.m_OpenDelegate != null &&
                        aEventSinkHelper.m_OpenDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Stops the source from calling the removed sink.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // The next add_ call for any event rebuilds the list through Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //Resize
        #region _FormEvents_ResizeEventHandler Members
        
        public void add_Resize(_FormEvents_ResizeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs under the lock and only when the connection point is null, which keeps
                // one list per connection.
                if (m_ConnectionPoint == null) Init();

                // The helper's Resize method takes no arguments and calls the stored delegate if
                // one is set.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each Advise call creates its own connection and returns a new cookie for it.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_ResizeDelegate = handler;
                // The list keeps each sink referenced while it is registered.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Resize registration equal to handler and tears the connection down if no
        /// sinks remain.
        /// </summary>
        public void remove_Resize(_FormEvents_ResizeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: list [Resize(h), Resize(h)] and remove_Resize(h): index 0 is
                    // removed and the loop breaks, so one Resize(h) stays.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only entries whose Resize field is set and equal to handler qualify.
                        if (aEventSinkHelper.m_ResizeDelegate != null &&
                        aEventSinkHelper.m_ResizeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie of the sink removed on the line above.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Ensures one removal per call and no access to the list after it may
                            // have been nulled.
                            break;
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

        //Unload
        #region _FormEvents_UnloadEventHandler Members
        
        public void add_Unload(_FormEvents_UnloadEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Reconnects here if every earlier handler was removed; otherwise the current
                // connection point and list stay in use.
                if (m_ConnectionPoint == null) Init();

                // The helper's Unload method passes Cancel by ref, so the handler's value is
                // returned to the source.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // This sink is added to the connections the source calls.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_UnloadDelegate = handler;
                // Recorded last, after the cookie and delegate are set on the sink.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the earliest Unload sink with an equal delegate, removes and unadvises it, and
        /// releases the connection point if the list empties.
        /// </summary>
        public void remove_Unload(_FormEvents_UnloadEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Returning early when the list is null also skips Unadvise, since the connection
                // point is null too.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Sinks registered for other events are skipped because their Unload field
                        // is null.
                        if (aEventSinkHelper.m_UnloadDelegate != null &&
                        aEventSinkHelper.m_UnloadDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the removed sink's connection; no later Unload calls reach it.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clears the list so the next subscription starts fresh through
                                // Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //Close
        #region _FormEvents_CloseEventHandler Members
        
        public void add_Close(_FormEvents_CloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point opened by any earlier add is reused; Init runs only if
                // there is none.
                if (m_ConnectionPoint == null) Init();

                // The helper's Close method takes no arguments and forwards the call to the
                // delegate set below.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The source keeps the sink until Unadvise with this cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_CloseDelegate = handler;
                // Appending keeps registration order, which decides which duplicate is removed
                // first.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Close registration of handler; other Close registrations and other events
        /// are untouched.
        /// </summary>
        public void remove_Close(_FormEvents_CloseEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Walks each entry once, up to the count at entry.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so a delegate recreated
                        // from the same method and target matches.
                        if (aEventSinkHelper.m_CloseDelegate != null &&
                        aEventSinkHelper.m_CloseDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie passed here was obtained from this same connection point.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaves after the single removal so the stale bound is never used
                            // against the shorter list.
                            break;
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

        //Activate
        #region _FormEvents_ActivateEventHandler Members
        
        public void add_Activate(_FormEvents_ActivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Subscribing to Activate opens the shared connection only if no event has a
                // handler yet.
                if (m_ConnectionPoint == null) Init();

                // The helper's Activate method takes no arguments and calls its delegate only when
                // set.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Advise registers the sink with the source; a failure throws before any state is
                // changed.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_ActivateDelegate = handler;
                // The list entry is the sole record linking the handler to its cookie.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the earliest matching Activate registration and closes the connection when
        /// nothing is left.
        /// </summary>
        public void remove_Activate(_FormEvents_ActivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // With no list there is no connection point either, so the call returns without
                // touching the source.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A sink for another event has a null Activate field and is passed over.
                        if (aEventSinkHelper.m_ActivateDelegate != null &&
                        aEventSinkHelper.m_ActivateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unregistering after RemoveAt means the list is already consistent if
                            // this call fails.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break keeps removal to one entry and avoids reading the list
                            // after teardown.
                            break;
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

        //Deactivate
        #region _FormEvents_DeactivateEventHandler Members
        
        public void add_Deactivate(_FormEvents_DeactivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init is reached only when no connection is held; with one open, all events share
                // it.
                if (m_ConnectionPoint == null) Init();

                // The helper's Deactivate method forwards a call with no arguments to its
                // delegate.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The sink is advised on the shared connection point and gets its own cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_DeactivateDelegate = handler;
                // Now counted among the sinks whose total decides when the connection is released.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Deactivate registration equal to handler; releases the connection only when
        /// the list then holds none.
        /// </summary>
        public void remove_Deactivate(_FormEvents_DeactivateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: one Deactivate and one Timer sink; removing Deactivate sees a count
                    // of 2, so the Timer sink keeps the connection open.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The comparison uses Equals, so delegate value equality decides the
                        // match.
                        if (aEventSinkHelper.m_DeactivateDelegate != null &&
                        aEventSinkHelper.m_DeactivateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The removed sink's connection to the source ends here.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One removal per call; a further call removes the next equal
                            // registration.
                            break;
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

        //GotFocus
        #region _FormEvents_GotFocusEventHandler Members
        
        public void add_GotFocus(_FormEvents_GotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connecting lazily inside the lock means concurrent first subscriptions still
                // share one connection point.
                if (m_ConnectionPoint == null) Init();

                // The helper's GotFocus method takes no arguments and calls the delegate stored
                // below.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Registration at the source; the cookie returned identifies this sink's
                // connection.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_GotFocusDelegate = handler;
                // Adding after setup means remove_GotFocus never finds a sink without a cookie.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one GotFocus registration; returns quietly when no registration matches.
        /// </summary>
        public void remove_GotFocus(_FormEvents_GotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // A null list is the torn-down state; there is nothing to remove from it.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only entries with a set GotFocus field that equals handler are
                        // candidates.
                        if (aEventSinkHelper.m_GotFocusDelegate != null &&
                        aEventSinkHelper.m_GotFocusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After this returns the source no longer calls the sink.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Prevents a second removal in the same call and any use of the
                            // shifted indices.
                            break;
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

        //LostFocus
        #region _FormEvents_LostFocusEventHandler Members
        
        public void add_LostFocus(_FormEvents_LostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init opens the connection when none is held, for example after every handler was
                // removed.
                if (m_ConnectionPoint == null) Init();

                // The helper's LostFocus method takes no arguments and forwards the call to its
                // delegate.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each add makes its own connection at the source, even for an equal handler.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_LostFocusDelegate = handler;
                // The entry keeps the cookie with its handler for the matching remove call.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first LostFocus sink with an equal delegate, removes and unadvises it, and
        /// closes the connection if the list empties.
        /// </summary>
        public void remove_LostFocus(_FormEvents_LostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // The search covers all events' sinks; only LostFocus sinks can match.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null test avoids calling Equals on an unset field.
                        if (aEventSinkHelper.m_LostFocusDelegate != null &&
                        aEventSinkHelper.m_LostFocusDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            // Example: the count was 1, so this was the last sink and the
                            // connection point is released.
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The break also skips the loop condition, which would otherwise
                            // compare against a count that no longer holds.
                            break;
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

        //Click
        #region _FormEvents_ClickEventHandler Members
        
        public void add_Click(_FormEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Reuses an open connection point; a closed one is reopened through Init.
                if (m_ConnectionPoint == null) Init();

                // The helper's Click method takes no arguments and calls the stored delegate when
                // present.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each Click handler gets its own connection, so two handlers mean two sinks
                // called by the source.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_ClickDelegate = handler;
                // Stays listed until remove_Click is called with an equal handler.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one Click registration equal to handler and releases the connection point when
        /// it was the last sink of any event.
        /// </summary>
        public void remove_Click(_FormEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: list [Click(a), Click(b)] and remove_Click(b): index 0 fails
                    // Equals, index 1 matches and is removed.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Skips sinks for other events before comparing delegates.
                        if (aEventSinkHelper.m_ClickDelegate != null &&
                        aEventSinkHelper.m_ClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the removed sink's connection using its own cookie.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // The list becomes null, so later removes return at once until a
                                // handler is added.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //DblClick
        #region _FormEvents_DblClickEventHandler Members
        
        public void add_DblClick(_FormEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A handler for any other event may have opened the connection already; Init then
                // does not run.
                if (m_ConnectionPoint == null) Init();

                // The helper's DblClick method passes Cancel by ref, so a value set by the handler
                // is returned to the source.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Registers the sink; failure throws and the list is left as it was.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_DblClickDelegate = handler;
                // Recorded so it can be removed later by delegate equality and unadvised by
                // cookie.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the earliest DblClick registration with an equal handler, closing the
        /// connection if no sinks remain.
        /// </summary>
        public void remove_DblClick(_FormEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Nothing to remove while the list is null, since that is also when no connection
                // point is held.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only DblClick sinks have this field set; all others fail the first
                        // condition.
                        if (aEventSinkHelper.m_DblClickDelegate != null &&
                        aEventSinkHelper.m_DblClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After removing the entry, its connection at the source is ended with
                            // its cookie.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One match is enough; the loop must not continue over the changed
                            // list.
                            break;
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

        //MouseDown
        #region _FormEvents_MouseDownEventHandler Members
        
        public void add_MouseDown(_FormEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init under the lock keeps one connection point and one list for all handlers.
                if (m_ConnectionPoint == null) Init();

                // The helper's MouseDown method passes Button, Shift, X and Y by value, so the
                // handler reads them but cannot change what the source has.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The sink is advised and the cookie returned for it is stored next.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_MouseDownDelegate = handler;
                // The list grows by one for each successful add.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseDown registration equal to handler and tears down the connection when
        /// the list empties.
        /// </summary>
        public void remove_MouseDown(_FormEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // The saved count bounds the scan; the break keeps the loop from going past a
                    // removal.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A sink qualifies only if it was created for MouseDown and holds an equal
                        // delegate.
                        if (aEventSinkHelper.m_MouseDownDelegate != null &&
                        aEventSinkHelper.m_MouseDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The source stops calling this sink once its cookie is unadvised.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // With both fields null, the next add_ call reconnects.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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

        //MouseMove
        #region _FormEvents_MouseMoveEventHandler Members
        
        public void add_MouseMove(_FormEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects only when not already connected, so existing MouseMove and other sinks
                // stay valid.
                if (m_ConnectionPoint == null) Init();

                // The helper's MouseMove method forwards Button, Shift, X and Y by value to the
                // handler.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each registration is a separate connection at the source.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_MouseMoveDelegate = handler;
                // Once listed, remove_MouseMove can locate the sink by its delegate.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first MouseMove sink whose delegate equals handler and closes the
        /// connection if that was the last sink.
        /// </summary>
        public void remove_MouseMove(_FormEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Returns without change when all handlers are already gone.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality matches on target and method, not on the delegate
                        // instance.
                        if (aEventSinkHelper.m_MouseMoveDelegate != null &&
                        aEventSinkHelper.m_MouseMoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise ends exactly the connection made for this sink.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One removal per call keeps duplicate registrations separately
                            // removable.
                            break;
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

        //MouseUp
        #region _FormEvents_MouseUpEventHandler Members
        
        public void add_MouseUp(_FormEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // If the connection point is null, Init looks it up and starts a new list;
                // otherwise both are reused.
                if (m_ConnectionPoint == null) Init();

                // The helper's MouseUp method forwards the same four by-value arguments as
                // MouseDown.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Registers the sink; the call throws on failure before any list change.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_MouseUpDelegate = handler;
                // The sink is kept with its cookie in the shared list.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one MouseUp registration and releases the connection point when no sinks remain.
        /// </summary>
        public void remove_MouseUp(_FormEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: list [MouseUp(h)] alone; index 0 matches, the count of 1 triggers
                    // teardown, and both fields end up null.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The field test excludes sinks for other events.
                        if (aEventSinkHelper.m_MouseUpDelegate != null &&
                        aEventSinkHelper.m_MouseUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the removed sink's connection at the source.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop at once, which matters here because the list may now
                            // be null.
                            break;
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

        //KeyDown
        #region _FormEvents_KeyDownEventHandler Members
        
        public void add_KeyDown(_FormEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init runs only when no connection point is held, keeping the current list and
                // its cookies intact.
                if (m_ConnectionPoint == null) Init();

                // The helper's KeyDown method passes KeyCode, a short, by ref and Shift by value,
                // so the handler can change KeyCode for the source.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each KeyDown handler has its own connection and cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_KeyDownDelegate = handler;
                // Listed after setup so the entry is complete when remove_KeyDown looks for it.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest KeyDown registration with an equal handler and closes the
        /// connection if no sinks are left.
        /// </summary>
        public void remove_KeyDown(_FormEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // A null list means no registrations; the method returns without calling the
                // source.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only a KeyDown sink with a delegate equal to handler matches.
                        if (aEventSinkHelper.m_KeyDownDelegate != null &&
                        aEventSinkHelper.m_KeyDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The removed sink's connection at the source ends here.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal so later duplicates stay registered.
                            break;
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

        //KeyPress
        #region _FormEvents_KeyPressEventHandler Members
        
        public void add_KeyPress(_FormEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A shared connection point already open for another event is reused.
                if (m_ConnectionPoint == null) Init();

                // The helper's KeyPress method passes KeyAscii by ref, so the handler's value is
                // what the source reads after the call.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Advise adds this sink to the source's connections and returns its cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_KeyPressDelegate = handler;
                // The list entry links this handler to that cookie.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one KeyPress registration and releases the connection point when it was the
        /// last sink.
        /// </summary>
        public void remove_KeyPress(_FormEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: list [KeyPress(h), Load(g)] and remove_KeyPress(h): index 0
                    // matches, the count of 2 keeps the connection, and Load(g) stays advised.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Skips sinks whose KeyPress field is null, which are sinks of other
                        // events.
                        if (aEventSinkHelper.m_KeyPressDelegate != null &&
                        aEventSinkHelper.m_KeyPressDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie from add_KeyPress ends this sink's connection.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One removal per call; the break also avoids the index shift.
                            break;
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

        //KeyUp
        #region _FormEvents_KeyUpEventHandler Members
        
        public void add_KeyUp(_FormEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Opens the connection on demand; the lock keeps this and the Advise below
                // together.
                if (m_ConnectionPoint == null) Init();

                // The helper's KeyUp method passes KeyCode by ref as an int, unlike KeyDown's
                // short, and Shift by value.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // A new connection for this handler, with its own cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_KeyUpDelegate = handler;
                // Stored so that remove_KeyUp can find it later.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first KeyUp sink equal to handler and closes the connection when the list
        /// empties.
        /// </summary>
        public void remove_KeyUp(_FormEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Returns quietly after full unsubscription, when the list is null.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Both a set KeyUp field and delegate equality are required for a match.
                        if (aEventSinkHelper.m_KeyUpDelegate != null &&
                        aEventSinkHelper.m_KeyUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // After this the source no longer calls the removed sink.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops the scan after a single removal.
                            break;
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

        //Error
        #region _FormEvents_ErrorEventHandler Members
        
        public void add_Error(_FormEvents_ErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is looked up here only if no handler of any event is
                // registered.
                if (m_ConnectionPoint == null) Init();

                // The helper's Error method passes Scode and CancelDisplay by ref and the other
                // five arguments by value, so only those two can be changed by the handler.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // The sink joins the source's connections; the cookie is copied to it on the next
                // line.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_ErrorDelegate = handler;
                // Listed so remove_Error can find it by delegate equality.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Error registration; releases the connection point if no sinks of any
        /// event remain.
        /// </summary>
        public void remove_Error(_FormEvents_ErrorEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: list [Error(h), Error(h)] and remove_Error(h): index 0 is removed
                    // and unadvised, the count of 2 keeps the connection, and index 0 now holds
                    // the second registration.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null check filters out sinks of other events.
                        if (aEventSinkHelper.m_ErrorDelegate != null &&
                        aEventSinkHelper.m_ErrorDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the connection of the sink just removed from the list.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first equal registration is removed.
                            break;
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

        //Timer
        #region _FormEvents_TimerEventHandler Members
        
        public void add_Timer(_FormEvents_TimerEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Any add_ method may have opened the connection; Init runs only if it is null.
                if (m_ConnectionPoint == null) Init();

                // The helper's Timer method takes no arguments and calls its delegate when set.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each Timer handler is advised separately and gets its own cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_TimerDelegate = handler;
                // The list entry keeps this sink removable by remove_Timer.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest Timer registration whose delegate equals handler and closes the
        /// connection if it was the last.
        /// </summary>
        public void remove_Timer(_FormEvents_TimerEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // No list, no sinks: the call ends here.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A sink for another event has a null Timer field and never matches.
                        if (aEventSinkHelper.m_TimerDelegate != null &&
                        aEventSinkHelper.m_TimerDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise ends this sink's connection using its stored cookie.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Exits after one match, so the stale loop bound is never used.
                            break;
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

        //Filter
        #region _FormEvents_FilterEventHandler Members
        
        public void add_Filter(_FormEvents_FilterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Shares one connection point among all events; Init runs only if none is held.
                if (m_ConnectionPoint == null) Init();

                // The helper's Filter method passes Cancel and FilterType by ref, so the handler
                // can set either for the source to read back.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Registers the sink at the source and returns its cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_FilterDelegate = handler;
                // Appended so earlier Filter registrations of an equal handler are removed before
                // this one.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Filter registration and releases the connection point when the list
        /// empties.
        /// </summary>
        public void remove_Filter(_FormEvents_FilterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: list [Filter(h)] and remove_Filter(g) with g not equal to h:
                    // nothing matches and the method returns unchanged.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Field check first, then delegate equality.
                        if (aEventSinkHelper.m_FilterDelegate != null &&
                        aEventSinkHelper.m_FilterDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the connection for the removed sink.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One removal per call keeps duplicates separately removable.
                            break;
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

        //ApplyFilter
        #region _FormEvents_ApplyFilterEventHandler Members
        
        public void add_ApplyFilter(_FormEvents_ApplyFilterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Opens the shared connection point only if no sinks exist yet.
                if (m_ConnectionPoint == null) Init();

                // The helper's ApplyFilter method passes Cancel and ApplyType by ref, so both can
                // carry the handler's values back to the source.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each ApplyFilter handler gets a separate connection.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_ApplyFilterDelegate = handler;
                // The entry holds the sink with its cookie for the later remove call.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first ApplyFilter sink equal to handler and closes the connection if nothing
        /// else is registered.
        /// </summary>
        public void remove_ApplyFilter(_FormEvents_ApplyFilterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Returns immediately in the torn-down state.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only ApplyFilter sinks with an equal delegate qualify.
                        if (aEventSinkHelper.m_ApplyFilterDelegate != null &&
                        aEventSinkHelper.m_ApplyFilterDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The source stops calling the removed sink.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after one removal.
                            break;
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

        //Dirty
        #region _FormEvents_DirtyEventHandler Members
        
        public void add_Dirty(_FormEvents_DirtyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Init opens the connection point when none is held and otherwise is skipped.
                if (m_ConnectionPoint == null) Init();

                // The helper's Dirty method passes Cancel by ref to the handler.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Registers this sink at the source with its own cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_DirtyDelegate = handler;
                // Now listed and counted toward teardown.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Dirty registration; the connection is released only if no sinks remain.
        /// </summary>
        public void remove_Dirty(_FormEvents_DirtyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    // Example: three sinks with the Dirty match at index 2: RemoveAt(2) leaves
                    // indices 0 and 1, and the count of 3 keeps the connection open.
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The Dirty field is null on other events' sinks, so they are skipped.
                        if (aEventSinkHelper.m_DirtyDelegate != null &&
                        aEventSinkHelper.m_DirtyDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the removed sink's connection at the source.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Leaves the loop after the single removal.
                            break;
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

        //Undo
        #region _FormEvents_UndoEventHandler Members
        
        public void add_Undo(_FormEvents_UndoEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Connects only when no connection point is held; the shared list is otherwise
                // reused.
                if (m_ConnectionPoint == null) Init();

                // The helper's Undo method passes Cancel by ref, so the handler's value is
                // returned to the source.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Each Undo handler is advised separately and receives its own cookie.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_UndoDelegate = handler;
                // Stored so remove_Undo can locate it.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest Undo registration equal to handler and releases the connection
        /// point when the list is left empty.
        /// </summary>
        public void remove_Undo(_FormEvents_UndoEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Nothing is registered while the list is null.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // This field is distinct from m_UndoBatchEditDelegate, so handlers of the
                        // two events never match each other.
                        if (aEventSinkHelper.m_UndoDelegate != null &&
                        aEventSinkHelper.m_UndoDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the removed sink's connection.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // One removal per call.
                            break;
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

        //RecordExit
        #region _FormEvents_RecordExitEventHandler Members
        
        public void add_RecordExit(_FormEvents_RecordExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The last event in this provider follows the same rule: connect only when not
                // connected.
                if (m_ConnectionPoint == null) Init();

                // The helper's RecordExit method passes Cancel as a bool by ref, Reason by value
                // and NewRecord by ref, so the handler can return values through Cancel and
                // NewRecord.
                _FormEvents_SinkHelper aEventSinkHelper = new _FormEvents_SinkHelper();
                int cookie;
                // Registers the sink and returns the cookie for it.
                m_ConnectionPoint.Advise(aEventSinkHelper, out cookie);
                aEventSinkHelper.m_dwCookie = cookie;
                aEventSinkHelper.m_RecordExitDelegate = handler;
                // Listed last, once fully set up.
                m_aEventSinkHelpers.Add(aEventSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes the first RecordExit sink equal to handler and closes the connection if no
        /// sink of any event remains.
        /// </summary>
        public void remove_RecordExit(_FormEvents_RecordExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                // Returns without change when the list is null.
                if (m_aEventSinkHelpers != null)
                {
                    // look for the delegate in the stored list and
                    // remove it 
                    int numEventSinkHelperEntries = m_aEventSinkHelpers.Count;
                    for (int index = 0;
                        index < numEventSinkHelperEntries;
                        index++)
                    {
                        _FormEvents_SinkHelper aEventSinkHelper = (_FormEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Field and delegate must both match for the entry to be removed.
                        if (aEventSinkHelper.m_RecordExitDelegate != null &&
                        aEventSinkHelper.m_RecordExitDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Ends the removed sink's connection using its cookie.
                            m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
                            if (numEventSinkHelperEntries <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Both fields null means the next add_ call reconnects through
                                // Init.
                                m_aEventSinkHelpers = null;
                            }
                            // Ends the scan after one removal.
                            break;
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
    }
    #endregion
}
