/*
 * Connects .NET delegates to the COM events of an event source that exposes
 * IConnectionPointContainer, for event kinds such as BeforeUpdate, Click or KeyDown. The
 * constructor stores the container; the first add_ call runs Init, which looks up one connection
 * point and starts an empty list of sink helpers. Each add_ method creates its own helper holding
 * one handler and its cookie, advises it on the shared connection point and appends it to that
 * list. Each remove_ method unadvises and drops the first helper whose matching delegate equals
 * the handler, and after the last one it releases the connection point so the next add_ starts
 * over. Every add_ and remove_ method holds a lock on the instance, and Dispose runs Finalize
 * through reflection.
 */
namespace Microsoft.Office.Interop.Access
{
    
    
    internal sealed partial class _ComboBoxEvents_EventProvider : Microsoft.Office.Interop.Access._ComboBoxEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Builds the connection state from nothing. Callers run it under the instance lock and
        /// only while m_ConnectionPoint is null, which holds before the first subscription and
        /// again after the last one has been removed.
        /// </summary>
        private void Init()
        {
            // tmp receives FindConnectionPoint's out value. If that call throws, the exception
            // leaves Init before the assignment below, so m_ConnectionPoint keeps its null and the
            // calling add_ method never reaches Advise.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            // These 16 bytes are the interface ID passed to FindConnectionPoint to pick the
            // outgoing interface. Guid(byte[]) accepts exactly 16 bytes and throws
            // ArgumentException for any other length.
            System.Guid g_ = new System.Guid(new byte[] {
                        76, 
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
            // The ComTypes FindConnectionPoint is declared without PreserveSig, so a container
            // that has no connection point for this ID reports the failure as an exception instead
            // of a null out value.
            m_ConnectionPointContainer.FindConnectionPoint(ref g_, out tmp);
            m_ConnectionPoint = tmp;
            // The list is created only after a successful lookup, so a failed Init creates no
            // list. The remove_ methods treat a null list as having nothing to remove.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every call gets its own sink and its own advise connection. Three subscriptions of any
        /// mix of kinds therefore mean three connections and three list entries on the one
        /// connection point.
        /// </summary>
        public void add_BeforeUpdate(Microsoft.Office.Interop.Access._ComboBoxEvents_BeforeUpdateEventHandler handler)
        {
            // All add_ and remove_ methods lock the same object. That makes the lazy Init, the
            // Advise and the list append one step as seen by any other subscription change.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means no subscription is active, either because there
                // never was one or because the last was removed. Init then rebuilds both the
                // connection point and the list.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                // One helper per subscription. This method sets only its BeforeUpdate delegate
                // field, and that is the field remove_BeforeUpdate checks.
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                // The helper itself is the sink the event source calls into. If Advise throws,
                // nothing has been added to the list and the finally block still releases the
                // lock.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie identifies this one connection and is the only thing Unadvise needs
                // later. For example, a cookie of 3 returned here is the value remove_BeforeUpdate
                // hands back.
                helper.m_dwCookie = cookie;
                helper.m_BeforeUpdateDelegate = handler;
                // Appended only after Advise succeeds, so every list entry has a live connection
                // and a valid cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs even when Init, Advise or the append throws, so a failure never leaves the
                // instance locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Undoes one earlier add_BeforeUpdate. A handler added twice needs two calls. A handler
        /// that was never added, or null, matches nothing, because Equals with null is false, and
        /// the call then changes nothing.
        /// </summary>
        public void remove_BeforeUpdate(Microsoft.Office.Interop.Access._ComboBoxEvents_BeforeUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first subscription and after the last one has been
                // removed, and then there is nothing to disconnect.
                if ((m_aEventSinkHelpers != null))
                {
                    // cnt is read before anything is removed. The loop breaks right after
                    // RemoveAt, so the shifting indices never matter, and cnt == 1 below means the
                    // list held only this helper.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        // The null check keeps Equals from being called on an unset field.
                        // Delegate equality compares the target and the method, so a newly built
                        // delegate for the same method on the same object still matches.
                        if (((null != h.m_BeforeUpdateDelegate) 
                                    && (true == h.m_BeforeUpdateDelegate.Equals(handler))))
                        {
                            // The entry leaves the list before Unadvise, both under the lock, so
                            // no other subscription change can see it in between.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects only this helper's connection by its cookie. The
                            // connection point stays in use for every remaining helper.
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // cnt counts helpers of every kind. Example: with one BeforeUpdate and
                            // one Click helper, cnt is 2 here and only Unadvise runs. A later
                            // remove_Click then sees cnt 1 and tears the connection down.
                            if ((cnt == 1))
                            {
                                // Releases the runtime wrapper's hold on the connection point.
                                // Both fields are then cleared, so the next add_ call sees null
                                // and runs Init again, and later remove_ calls find a null list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so each call removes at most one
                            // subscription.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock on every path, including an exception from Unadvise or
                // ReleaseComObject.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_BeforeUpdate, but the handler is stored in the AfterUpdate
        /// delegate field, the only field remove_AfterUpdate matches on.
        /// </summary>
        public void add_AfterUpdate(Microsoft.Office.Interop.Access._ComboBoxEvents_AfterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                // A new connection is advised even when the same handler is already subscribed.
                // Adding it twice gives two connections, two cookies and two list entries.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_AfterUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the AfterUpdate field only. A handler subscribed through add_BeforeUpdate is
        /// never removed here, even if it wraps the same method.
        /// </summary>
        public void remove_AfterUpdate(Microsoft.Office.Interop.Access._ComboBoxEvents_AfterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_AfterUpdateDelegate) 
                                    && (true == h.m_AfterUpdateDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Because cnt covers every kind, the connection point is released only
                            // when removing this AfterUpdate helper leaves no subscription of any
                            // kind.
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a Change handler. It connects lazily, advises a new helper that holds the
        /// handler in m_ChangeDelegate, and records that helper.
        /// </summary>
        public void add_Change(Microsoft.Office.Interop.Access._ComboBoxEvents_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // While any helper is listed, m_ConnectionPoint stays non-null, so this branch is
                // skipped and all subscriptions share one connection point.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ChangeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first Change helper with an equal delegate. Helpers are appended in
        /// subscription order, so with two equal handlers the earlier entry goes first.
        /// </summary>
        public void remove_Change(Microsoft.Office.Interop.Access._ComboBoxEvents_ChangeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_ChangeDelegate) 
                                    && (true == h.m_ChangeDelegate.Equals(handler))))
                        {
                            // The index comes from the loop over a list that is unchanged until
                            // here, so RemoveAt takes exactly the helper that matched.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // cnt is the count before the RemoveAt above. A value of 1 therefore
                            // means the list is now empty, not that one helper is left.
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a NotInList handler through its own helper. The list of helpers is the only
        /// record this provider keeps of its subscriptions.
        /// </summary>
        public void add_NotInList(Microsoft.Office.Interop.Access._ComboBoxEvents_NotInListEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is set after Advise has returned and before the helper is listed,
                // all while the lock is held.
                helper.m_NotInListDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one NotInList subscription. After the last helper of any kind is gone the list
        /// is null, and this method returns at once.
        /// </summary>
        public void remove_NotInList(Microsoft.Office.Interop.Access._ComboBoxEvents_NotInListEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_NotInListDelegate) 
                                    && (true == h.m_NotInListDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
                                // After this release, any later remove_ call finds a null list and
                                // never reaches the released connection point.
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
        
        /// <summary>
        /// Subscribes an Enter handler with a fresh helper and a fresh cookie from Advise on the
        /// shared connection point.
        /// </summary>
        public void add_Enter(Microsoft.Office.Interop.Access._ComboBoxEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                // The event source receives the helper, not this provider, as its sink, so event
                // calls go to the helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first Enter helper whose delegate equals handler and disconnects it. An
        /// unknown handler leaves everything as it was.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Access._ComboBoxEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_EnterDelegate) 
                                    && (true == h.m_EnterDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved at add_Enter time. It affects neither
                            // other Enter subscriptions nor helpers of any other kind.
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes an Exit handler. Init runs first only when no subscription of any kind is
        /// active.
        /// </summary>
        public void add_Exit(Microsoft.Office.Interop.Access._ComboBoxEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                // A failure here propagates to the caller, and no helper or cookie for this
                // handler is kept.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Exit subscription. The scan checks only m_ExitDelegate, so other kinds of
        /// helpers in the list are passed over.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Access._ComboBoxEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_ExitDelegate) 
                                    && (true == h.m_ExitDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // True only when the removed Exit helper was the sole entry. Then the
                            // connection point is released and both fields are reset to null.
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a GotFocus handler. The helper's m_GotFocusDelegate holds the handler and
        /// m_dwCookie holds its connection cookie.
        /// </summary>
        public void add_GotFocus(Microsoft.Office.Interop.Access._ComboBoxEvents_GotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is written before the helper is listed, so any helper a remove_
                // method finds already carries its cookie.
                helper.m_dwCookie = cookie;
                helper.m_GotFocusDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first GotFocus subscription with an equal delegate. A second equal
        /// subscription stays until another call removes it.
        /// </summary>
        public void remove_GotFocus(Microsoft.Office.Interop.Access._ComboBoxEvents_GotFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_GotFocusDelegate) 
                                    && (true == h.m_GotFocusDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
                                // ReleaseComObject runs only after the last helper has been
                                // unadvised, so no listed helper is left on a released connection
                                // point.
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
        
        /// <summary>
        /// Subscribes a LostFocus handler with its own helper and connection, advised on the
        /// connection point shared by all kinds.
        /// </summary>
        public void add_LostFocus(Microsoft.Office.Interop.Access._ComboBoxEvents_LostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The handler is stored as given, with no null check before it is kept.
                helper.m_LostFocusDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one LostFocus subscription. The count and the teardown rule cover helpers of
        /// every kind, not just LostFocus ones.
        /// </summary>
        public void remove_LostFocus(Microsoft.Office.Interop.Access._ComboBoxEvents_LostFocusEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_LostFocusDelegate) 
                                    && (true == h.m_LostFocusDelegate.Equals(handler))))
                        {
                            // Removal comes before Unadvise. If Unadvise throws, the entry is
                            // already gone from the list, and the lock is still released by the
                            // finally block.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a Click handler. Lazy initialization, Advise and the append all happen under
        /// the instance lock.
        /// </summary>
        public void add_Click(Microsoft.Office.Interop.Access._ComboBoxEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                // Each Click subscription gets a distinct cookie from the connection point. The
                // cookie is the key later used to disconnect exactly this one.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Click subscription by delegate equality and unadvises it. With no prior
        /// subscriptions the list is null and nothing happens.
        /// </summary>
        public void remove_Click(Microsoft.Office.Interop.Access._ComboBoxEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_ClickDelegate) 
                                    && (true == h.m_ClickDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Example: if the list held one Click helper and nothing else, cnt is
                            // 1, so after Unadvise the connection point is released and the next
                            // add_ of any kind calls Init.
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a DblClick handler on a new helper. Subscribing a separate Click handler
        /// keeps its own, separate helper.
        /// </summary>
        public void add_DblClick(Microsoft.Office.Interop.Access._ComboBoxEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                // Advise happens under the lock, so no remove_ call can release the connection
                // point between the null check above and this call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first DblClick subscription with an equal delegate. Entries for Click, even
        /// with the same target, are not matched here.
        /// </summary>
        public void remove_DblClick(Microsoft.Office.Interop.Access._ComboBoxEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_DblClickDelegate) 
                                    && (true == h.m_DblClickDelegate.Equals(handler))))
                        {
                            // Because the loop breaks immediately after this RemoveAt, it never
                            // reads an index that has shifted out of range.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a MouseDown handler. The new helper becomes one more entry counted by every
        /// remove_ method's teardown check.
        /// </summary>
        public void add_MouseDown(Microsoft.Office.Interop.Access._ComboBoxEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only m_MouseDownDelegate is assigned here. remove_MouseDown finds this helper by
                // that field alone.
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseDown subscription. Passing a handler that was never subscribed scans
        /// the whole list and changes nothing.
        /// </summary>
        public void remove_MouseDown(Microsoft.Office.Interop.Access._ComboBoxEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_MouseDownDelegate) 
                                    && (true == h.m_MouseDownDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Teardown is decided by the count before removal. For example, cnt 4
                            // leaves three helpers and keeps the connection point.
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a MouseMove handler. Every MouseMove subscriber adds its own connection to
        /// the shared connection point.
        /// </summary>
        public void add_MouseMove(Microsoft.Office.Interop.Access._ComboBoxEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                // The out cookie starts at 0 only because C# needs the local assigned. Advise
                // overwrites it on success.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseMove subscription and, if it was the last of any kind, drops the
        /// connection state.
        /// </summary>
        public void remove_MouseMove(Microsoft.Office.Interop.Access._ComboBoxEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_MouseMoveDelegate) 
                                    && (true == h.m_MouseMoveDelegate.Equals(handler))))
                        {
                            // The list is scanned from index 0, so among equal MouseMove handlers
                            // the oldest subscription is removed first.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a MouseUp handler. Init is skipped when another subscription already holds
        /// the connection point open.
        /// </summary>
        public void add_MouseUp(Microsoft.Office.Interop.Access._ComboBoxEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate is kept by the helper, so the handler stays referenced as long as
                // its entry stays listed.
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first MouseUp helper whose delegate equals handler, using the same unadvise
        /// and teardown steps as the other remove_ methods.
        /// </summary>
        public void remove_MouseUp(Microsoft.Office.Interop.Access._ComboBoxEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_MouseUpDelegate) 
                                    && (true == h.m_MouseUpDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
                                // After ReleaseComObject the old connection point is never used
                                // again. Init fetches a new one the next time any handler is
                                // added.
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
        
        /// <summary>
        /// Subscribes a KeyDown handler with its own helper, cookie and connection.
        /// </summary>
        public void add_KeyDown(Microsoft.Office.Interop.Access._ComboBoxEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                // Each KeyDown subscription is advised on its own, so several KeyDown handlers
                // mean several connections, not one combined delegate.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one KeyDown subscription. Equality rather than reference identity is used, so an
        /// equivalent delegate built later still matches.
        /// </summary>
        public void remove_KeyDown(Microsoft.Office.Interop.Access._ComboBoxEvents_KeyDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_KeyDownDelegate) 
                                    && (true == h.m_KeyDownDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Reaching this with cnt above 1 leaves the connection point and the
                            // list in place for the remaining helpers.
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a KeyPress handler. The lock makes this append safe against a concurrent
        /// remove_ that might otherwise null the list.
        /// </summary>
        public void add_KeyPress(Microsoft.Office.Interop.Access._ComboBoxEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper holds only this KeyPress handler. Other subscriptions, of this kind
                // or others, live on their own helpers.
                helper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one KeyPress subscription, matching on m_KeyPressDelegate and unadvising by the
        /// stored cookie.
        /// </summary>
        public void remove_KeyPress(Microsoft.Office.Interop.Access._ComboBoxEvents_KeyPressEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_KeyPressDelegate) 
                                    && (true == h.m_KeyPressDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Nulling the list here is what makes later remove_ calls return
                                // early until the next add_ runs Init.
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
        
        /// <summary>
        /// Subscribes a KeyUp handler. The same instance lock serializes this with every other
        /// subscription change on the provider.
        /// </summary>
        public void add_KeyUp(Microsoft.Office.Interop.Access._ComboBoxEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                // The connection point is non-null here: either Init has just set it or an earlier
                // subscription is still holding it.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one KeyUp subscription. A KeyUp handler added twice stays subscribed once after
        /// a single call.
        /// </summary>
        public void remove_KeyUp(Microsoft.Office.Interop.Access._ComboBoxEvents_KeyUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_KeyUpDelegate) 
                                    && (true == h.m_KeyUpDelegate.Equals(handler))))
                        {
                            // The helper is removed by index from the position where the scan
                            // found it.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes a Dirty handler through a new helper advised on the shared connection point.
        /// </summary>
        public void add_Dirty(Microsoft.Office.Interop.Access._ComboBoxEvents_DirtyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // After this assignment, remove_Dirty can find the helper by comparing this field
                // with the handler it is given.
                helper.m_DirtyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Dirty subscription. A null list, meaning nothing is subscribed, makes this a
        /// no-op.
        /// </summary>
        public void remove_Dirty(Microsoft.Office.Interop.Access._ComboBoxEvents_DirtyEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_DirtyDelegate) 
                                    && (true == h.m_DirtyDelegate.Equals(handler))))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            // Releasing only on the last entry keeps the connection point alive
                            // while any handler of any kind still needs it.
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Subscribes an Undo handler, the last kind this provider supports, with the same
        /// per-subscription helper and cookie.
        /// </summary>
        public void add_Undo(Microsoft.Office.Interop.Access._ComboBoxEvents_UndoEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper's Undo field carries the handler. Its cookie was set just above from
                // Advise.
                helper.m_UndoDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first Undo helper with an equal delegate, disconnects it, and tears down the
        /// connection state when it was the only entry.
        /// </summary>
        public void remove_Undo(Microsoft.Office.Interop.Access._ComboBoxEvents_UndoEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < cnt); index = (index + 1))
                    {
                        Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper h = ((Microsoft.Office.Interop.Access._ComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        if (((null != h.m_UndoDelegate) 
                                    && (true == h.m_UndoDelegate.Equals(handler))))
                        {
                            // Dropping the entry here also drops this provider's reference to the
                            // helper and its handler.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(h.m_dwCookie);
                            if ((cnt == 1))
                            {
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
        
        /// <summary>
        /// Makes no COM call, so a provider with no subscribers holds no connection point. The cast
        /// throws InvalidCastException for an object without IConnectionPointContainer. A null
        /// container passes the cast and fails only when the first add_ reaches Init.
        /// </summary>
        public _ComboBoxEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            // Finds the non-public instance method named Finalize through reflection and invokes
            // it directly on this object, without taking the instance lock.
            typeof(_ComboBoxEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from calling the finalizer a second time, since it has
            // just run.
            System.GC.SuppressFinalize(this);
        }
    }
}
