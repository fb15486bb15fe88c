/*
 * Connects .NET delegates to a check-box COM event source through the COM connection-point
 * protocol. The constructor only stores the source as an IConnectionPointContainer. The first add_
 * call runs Init, which looks up the connection point for one fixed event interface and creates
 * the helper list. Each add_ call advises a new sink helper that carries one delegate and keeps
 * the cookie the source returns. Each remove_ call unadvises the first matching helper, and when
 * that was the last helper it releases the connection point so the next add_ starts over. Every
 * add_ and remove_ method locks this instance, so the connection point and helper list change
 * under one lock.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    internal sealed partial class DispCheckBoxEvents_EventProvider : DispCheckBoxEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Sets up the shared subscription state on first use. The caller must already hold
        /// lock(this), and the constructor must have set the container.
        /// </summary>
        private void Init()
        {
            IConnectionPoint TempConnectionPoint=null;
            // The byte array yields the GUID of the outgoing event interface that the connection
            // point is requested for.
            System.Guid TempGuid=new System.Guid(new byte[]{0x6A,0x52,0x70,0x2E,0xD1,0x92,0xCC,0x43,0xA5,0x7B,0xED,0x48,0xBC,
        0xCC,0x71,0x1D});
            // On a failing HRESULT the interop call throws before either field is assigned, so
            // m_ConnectionPoint stays null and the next add_ tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint( ref TempGuid, out TempConnectionPoint);
            m_ConnectionPoint = TempConnectionPoint;
            // A new empty list is made on every Init, so helpers from before a full teardown never
            // mix with new ones.
            m_aEventSinkHelpers = new System.Collections.ArrayList();

        }

        /// <summary>
        /// Adds one subscription. Every call creates its own helper and cookie, so adding the same
        /// delegate twice makes the source call it twice, and it takes two remove_Click calls to
        /// stop both.
        /// </summary>
        public void add_Click(DispCheckBoxEvents_ClickEventHandler EventHandler)
        {
            // Locks the same object as every other add_ and remove_ method, so lazy init, Advise
            // and list updates for all events run one thread at a time.
            lock(this)
            { 
                // Null both before the first subscription and after the last one was removed,
                // which is when Init must rebuild the connection point and list.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // Advise registers the helper as a sink with the COM source. If it throws, the
                // helper is never added to the list, so no unadvised helper is tracked.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                // The cookie is the only handle Unadvise accepts, so it is stored on the helper
                // that remove_Click will find later.
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_ClickDelegate = EventHandler;
                // The list keeps subscription order, and the remove_ methods scan from index 0, so
                // the oldest matching subscription is removed first.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes at most one subscription: the first helper whose Click delegate equals the
        /// handler. An unknown handler, or a call before any add_ or after teardown, changes
        /// nothing.
        /// </summary>
        public void remove_Click(DispCheckBoxEvents_ClickEventHandler EventHandler)
        {
            lock(this)
            { 
                // The list is null before the first add_ and after the last helper has been
                // removed. Either way there is nothing to unadvise.
                if (m_aEventSinkHelpers!=null)
                { 
                    // The count is read before RemoveAt, so HelperSize still includes the helper
                    // about to be removed. That tells the code whether it was the last one.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    // j is the fixed loop bound. The loop can use it after a RemoveAt because it
                    // breaks straight after the removal.
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        // Runs only when the list is non-empty. The outer i<j test stops a
                        // do-while on an empty list from indexing element 0.
                        do
                        {
                            // The list is an untyped ArrayList, so each element is cast back. Only
                            // this provider adds to the list, and it adds only helpers.
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Helpers created for other events have no Click delegate assigned by
                            // this provider, so they are skipped. Delegate.Equals matches on
                            // target and method, so a new delegate for the same instance method
                            // still matches.
                            if ((aHelper.m_ClickDelegate!=null)&&(aHelper.m_ClickDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise with the saved cookie tells the source to stop calling
                                // this helper. The helper is already out of the list, so later
                                // scans never see it.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                // Example: with HelperSize 3, removing one leaves 2 helpers and
                                // keeps the connection point. With HelperSize 1, the list is now
                                // empty and the connection point is released below.
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing the field makes the next add_ call see null and run
                                // Init again, rather than using a released COM object.
                                m_ConnectionPoint=null;
                                // A null list makes every remove_ method return at once until an
                                // add_ rebuilds it.
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            // Index i moves on only when there was no match. A match always ends
                            // the loop, so the shift after RemoveAt never skips an element.
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// Same subscription steps as add_Click. This provider sets only the BeforeUpdate delegate
        /// on the helper, so the remove_BeforeUpdate scan can tell this subscription apart from
        /// those of other events.
        /// </summary>
        public void add_BeforeUpdate(DispCheckBoxEvents_BeforeUpdateEventHandler EventHandler)
        {
            lock(this)
            { 
                // Any event's add_ can be the first call, so each one checks whether Init has run.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // Each BeforeUpdate subscription is a separate sink on the same connection point,
                // with its own cookie.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_BeforeUpdateDelegate = EventHandler;
                // Helpers for all events share this one list. That count is what decides teardown,
                // not a per-event count.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Finds the oldest helper whose BeforeUpdate delegate equals the handler, unadvises it,
        /// and tears everything down only if it was the last helper of any event.
        /// </summary>
        public void remove_BeforeUpdate(DispCheckBoxEvents_BeforeUpdateEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // Counts helpers of every event. Example: one Click and one BeforeUpdate
                    // helper give 2, so removing the BeforeUpdate one keeps the connection point
                    // alive for Click.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Helpers for other events have no BeforeUpdate delegate assigned by
                            // this provider, so the null test skips them.
                            if ((aHelper.m_BeforeUpdateDelegate!=null)&&(aHelper.m_BeforeUpdateDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie was stored by add_BeforeUpdate when this helper was
                                // advised.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // After the release, m_ConnectionPoint and the list are both null,
                                // so the provider is back in its state just after construction.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// Same steps as the other add_ methods, filling the AfterUpdate slot. The order in the
        /// list decides which duplicate remove_AfterUpdate takes out first.
        /// </summary>
        public void add_AfterUpdate(DispCheckBoxEvents_AfterUpdateEventHandler EventHandler)
        {
            lock(this)
            { 
                // Creates the connection point and list lazily if they are missing.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // Each call adds a new sink with its own cookie, even if the same delegate is
                // already subscribed.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_AfterUpdateDelegate = EventHandler;
                // Adds to the end of the list, so later subscriptions are removed after earlier
                // identical ones.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes the first AfterUpdate subscription that matches. If nothing matches, the loop
        /// runs to j and leaves all state unchanged.
        /// </summary>
        public void remove_AfterUpdate(DispCheckBoxEvents_AfterUpdateEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // A size of 1 at this point means the matched helper, if any, is the only live
                    // sink.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Equality with the stored delegate decides the match. A handler never
                            // added finds nothing.
                            if ((aHelper.m_AfterUpdateDelegate!=null)&&(aHelper.m_AfterUpdateDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The helper is unadvised only after it leaves the list. Both
                                // steps run under the lock, so no other add_ or remove_ call can
                                // observe the gap.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // The released connection point must not be reused. The next add_
                                // gets a fresh one through Init.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an Enter handler with the shared add_ steps: lazy Init, then a new helper,
        /// Advise, store the cookie, and add to the list.
        /// </summary>
        public void add_Enter(DispCheckBoxEvents_EnterEventHandler EventHandler)
        {
            lock(this)
            { 
                // Also true after a remove_ call has torn down the last subscription, not only on
                // first use.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // A throw here leaves the list as it was, because the helper is added only
                // afterwards.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_EnterDelegate = EventHandler;
                // The helper stays in the list until remove_Enter finds it by delegate equality.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Mirrors the other remove_ methods for the Enter slot. At most one helper goes per call,
        /// so every add_Enter needs its own remove_Enter.
        /// </summary>
        public void remove_Enter(DispCheckBoxEvents_EnterEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // Taken before any removal, so it still counts the helper being removed.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only helpers whose Enter slot holds an equal delegate match. The
                            // others fall through to i++.
                            if ((aHelper.m_EnterDelegate!=null)&&(aHelper.m_EnterDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Stops the source from calling this helper's Enter method.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Together with the list reset, this returns the provider to its
                                // uninitialised state.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// Subscribes an Exit handler with the same per-subscription helper and cookie as the other
        /// add_ methods.
        /// </summary>
        public void add_Exit(DispCheckBoxEvents_ExitEventHandler EventHandler)
        {
            lock(this)
            { 
                // Runs Init whenever no connection point is held.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // Advise returns the cookie that identifies this helper's subscription.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_ExitDelegate = EventHandler;
                // The Exit delegate is set before the helper is added to the list, so a
                // remove_Exit scan always sees it filled.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Undoes one add_Exit. A list whose count reaches zero through removal is never left in
        /// place, because the last removal sets it to null.
        /// </summary>
        public void remove_Exit(DispCheckBoxEvents_ExitEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // The teardown decision depends on this count of helpers for all events.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Checks the Exit slot only. A Click helper with the same method would
                            // not match because it is a different delegate type.
                            if ((aHelper.m_ExitDelegate!=null)&&(aHelper.m_ExitDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvises using the cookie saved by add_Exit.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Reset so the next add_ reinitialises.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// GotFocus subscription. The steps and locking are the same as the other add_ methods.
        /// </summary>
        public void add_GotFocus(DispCheckBoxEvents_GotFocusEventHandler EventHandler)
        {
            lock(this)
            { 
                // Lazy initialisation is shared by every event's add_ method.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // Registers the new helper and receives its cookie.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_GotFocusDelegate = EventHandler;
                // List membership is what lets remove_GotFocus find and unadvise this helper
                // later.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes the first matching GotFocus subscription, and does nothing when the list is null
        /// or has no match.
        /// </summary>
        public void remove_GotFocus(DispCheckBoxEvents_GotFocusEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // Example: with HelperSize 1, a match releases the connection point. With no
                    // match, nothing is released even though the count is 1.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches only helpers whose GotFocus slot holds an equal delegate.
                            if ((aHelper.m_GotFocusDelegate!=null)&&(aHelper.m_GotFocusDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The source stops delivering to this sink.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clears the connection point so Init runs again on the next add_.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// LostFocus subscription, built the same way as the other add_ methods.
        /// </summary>
        public void add_LostFocus(DispCheckBoxEvents_LostFocusEventHandler EventHandler)
        {
            lock(this)
            { 
                // Init only when no connection point is held.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // Each LostFocus subscription gets its own Advise cookie.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_LostFocusDelegate = EventHandler;
                // Recorded so remove_LostFocus can find it.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes one LostFocus subscription. The connection point is released only if no helper
        /// for any event remains.
        /// </summary>
        public void remove_LostFocus(DispCheckBoxEvents_LostFocusEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // Counts helpers of all events.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches the first helper whose LostFocus slot holds an equal
                            // delegate.
                            if ((aHelper.m_LostFocusDelegate!=null)&&(aHelper.m_LostFocusDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvises with that helper's own cookie.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Cleared so a later add_ rebuilds the connection point.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// DblClick subscription with the shared add_ steps.
        /// </summary>
        public void add_DblClick(DispCheckBoxEvents_DblClickEventHandler EventHandler)
        {
            lock(this)
            { 
                // Creates the connection point on demand.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // A new sink per call, even for a repeated delegate.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_DblClickDelegate = EventHandler;
                // Added last, so it is found after older equal DblClick subscriptions.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes the oldest DblClick subscription equal to the handler.
        /// </summary>
        public void remove_DblClick(DispCheckBoxEvents_DblClickEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // Snapshot used for the last-helper check.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only the DblClick slot is compared.
                            if ((aHelper.m_DblClickDelegate!=null)&&(aHelper.m_DblClickDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Ends delivery to this sink.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Returns the provider to its pre-Init state.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// MouseDown subscription, following the same steps as the other add_ methods.
        /// </summary>
        public void add_MouseDown(DispCheckBoxEvents_MouseDownEventHandler EventHandler)
        {
            lock(this)
            { 
                // Lazy Init on first use or after teardown.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // The cookie returned here is what Unadvise takes later.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_MouseDownDelegate = EventHandler;
                // Tracked in the shared list.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes one MouseDown subscription matched by delegate equality.
        /// </summary>
        public void remove_MouseDown(DispCheckBoxEvents_MouseDownEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // The count includes helpers for every event.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Compares only the MouseDown slot.
                            if ((aHelper.m_MouseDownDelegate!=null)&&(aHelper.m_MouseDownDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvises with the stored cookie.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Reset so the next add_ calls Init.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// MouseMove subscription with the same helper, cookie and list handling.
        /// </summary>
        public void add_MouseMove(DispCheckBoxEvents_MouseMoveEventHandler EventHandler)
        {
            lock(this)
            { 
                // Init runs only if no connection point is held.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // Advises a new sink for this subscription.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_MouseMoveDelegate = EventHandler;
                // Tracked in the list so remove_MouseMove can find it.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes the first matching MouseMove subscription, if there is one.
        /// </summary>
        public void remove_MouseMove(DispCheckBoxEvents_MouseMoveEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // Read before removal for the last-helper test.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only the MouseMove slot is compared.
                            if ((aHelper.m_MouseMoveDelegate!=null)&&(aHelper.m_MouseMoveDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvises that helper's cookie.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Cleared so the next subscription reinitialises.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// MouseUp subscription using the shared add_ steps.
        /// </summary>
        public void add_MouseUp(DispCheckBoxEvents_MouseUpEventHandler EventHandler)
        {
            lock(this)
            { 
                // Lazily sets up the connection point and list.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // One Advise per call, each with its own cookie.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_MouseUpDelegate = EventHandler;
                // Added to the end of the shared list.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes the oldest MouseUp subscription equal to the handler.
        /// </summary>
        public void remove_MouseUp(DispCheckBoxEvents_MouseUpEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // Snapshot of the helper count for all events.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches on the MouseUp slot only.
                            if ((aHelper.m_MouseUpDelegate!=null)&&(aHelper.m_MouseUpDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Stops the source from calling this sink.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Back to the uninitialised state.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// KeyDown subscription with the same steps as the other add_ methods.
        /// </summary>
        public void add_KeyDown(DispCheckBoxEvents_KeyDownEventHandler EventHandler)
        {
            lock(this)
            { 
                // Init when no connection point is held.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // Registers the sink and receives its cookie.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_KeyDownDelegate = EventHandler;
                // Kept in the list so it can be unadvised later.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes one KeyDown subscription that matches the handler.
        /// </summary>
        public void remove_KeyDown(DispCheckBoxEvents_KeyDownEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // Counts helpers of every event before removal.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Compares only the KeyDown slot.
                            if ((aHelper.m_KeyDownDelegate!=null)&&(aHelper.m_KeyDownDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvises with that helper's cookie.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Cleared so Init runs on the next add_.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// KeyPress subscription using the shared add_ steps.
        /// </summary>
        public void add_KeyPress(DispCheckBoxEvents_KeyPressEventHandler EventHandler)
        {
            lock(this)
            { 
                // Sets up on first use or after teardown.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // New sink and cookie for each call.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_KeyPressDelegate = EventHandler;
                // Added to the shared list.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes the first KeyPress subscription equal to the handler.
        /// </summary>
        public void remove_KeyPress(DispCheckBoxEvents_KeyPressEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // Snapshot for the last-helper decision.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Only the KeyPress slot is compared.
                            if ((aHelper.m_KeyPressDelegate!=null)&&(aHelper.m_KeyPressDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Ends delivery to this sink.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Reset for lazy reinitialisation.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// KeyUp subscription, built like the other add_ methods.
        /// </summary>
        public void add_KeyUp(DispCheckBoxEvents_KeyUpEventHandler EventHandler)
        {
            lock(this)
            { 
                // Init when no connection point is held.
                if (m_ConnectionPoint==null) 
                    Init();

                // generate a event helper that stores our event
                DispCheckBoxEvents_SinkHelper EventHelper = new DispCheckBoxEvents_SinkHelper();

                // Advise the connectionpoint
                int Cookie=0;
                // Advise gives this subscription its cookie.
                m_ConnectionPoint.Advise(EventHelper, out Cookie);
                EventHelper.m_dwCookie = Cookie;
                // Add the event sink
                EventHelper.m_KeyUpDelegate = EventHandler;
                // Tracked in the shared list.
                m_aEventSinkHelpers.Add(EventHelper);
            }
        }       
    
        /// <summary>
        /// Removes the first matching KeyUp subscription.
        /// </summary>
        public void remove_KeyUp(DispCheckBoxEvents_KeyUpEventHandler EventHandler)
        {
            lock(this)
            { 
                if (m_aEventSinkHelpers!=null)
                { 
                    // The count covers helpers for all events.
                    int HelperSize = m_aEventSinkHelpers.Count;
                    int i=0;
                    int j=HelperSize;
                    // search for registered eventhandler
                    if (i<j)
                    {
                        do
                        {
                            DispCheckBoxEvents_SinkHelper aHelper = (DispCheckBoxEvents_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches only on the KeyUp slot.
                            if ((aHelper.m_KeyUpDelegate!=null)&&(aHelper.m_KeyUpDelegate.Equals(EventHandler)))
                            {
                                // remove from the list if sinkhelper is released
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvises using the stored cookie.
                                m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
                                if (HelperSize>1)
                                    break;
                                // release the connection point
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Cleared so the next add_ reinitialises.
                                m_ConnectionPoint=null;
                                m_aEventSinkHelpers=null;
                                break;
                            }	
                            i++;
                        } while (i<j);
                    }
                }
            }
        }
        /// <summary>
        /// Makes no COM call. Finding the connection point waits for the first add_. A source that
        /// does not implement IConnectionPointContainer fails here with InvalidCastException.
        /// </summary>
        public DispCheckBoxEvents_EventProvider(Object aObject)
        {
            m_ConnectionPointContainer=(IConnectionPointContainer)aObject;
        }
		
        /// <summary>
        /// Runs the class's Finalize cleanup directly, then tells the GC to skip the finalizer so
        /// that cleanup does not run a second time.
        /// </summary>
        public void Dispose() 
        {
            Finalize();
            GC.SuppressFinalize(this);
        }	
    }

}
