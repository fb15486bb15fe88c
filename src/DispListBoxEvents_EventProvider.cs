/*
 * Routes COM connection-point notifications for a list box's event interface to .NET event
 * handlers. Each handler added to any of these events gets its own DispListBoxEvents_SinkHelper,
 * which is advised on one shared connection point and holds that handler in one delegate field.
 * The connection point is looked up from the constructor's container when the first handler is
 * added. It is released when the last helper is removed or Dispose runs, and a later add looks it
 * up again. Every add, remove and cleanup path locks on the provider instance, because they all
 * read and reset the same connection point and helper list.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Office.Interop.Access
{  
    #region Event Provider Class
    /// <summary>
    /// This class implements a set of events that can be subscribed to which
    /// map to DispListBoxEvents events which can be fired by the COM object that this
    /// object is managing the connection points for.
    /// </summary>

    internal sealed class DispListBoxEvents_EventProvider : DispListBoxEvents_Event, IDisposable
    {
        #region Fields
        /// <summary>
        /// Source of the connection point, kept for the provider's lifetime so Init can query it
        /// again after an earlier connection point has been released.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per subscription across all events; each entry is a sink helper holding its
        /// Advise cookie and at most one non-null delegate. It is null before the first add and
        /// after the last remove or cleanup, and the remove accessors treat null as nothing to
        /// unsubscribe.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected: the add accessors check it to decide whether Init must run
        /// first, and Finalize checks it to decide whether anything needs unadvising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        #endregion

        #region Initialize ConnectionPoint
        /// <summary>
        /// Looks up the connection point for the outgoing interface identified by the GUID and
        /// starts an empty helper list. It is called only from the add accessors, while the lock is
        /// held and m_ConnectionPoint is null. If FindConnectionPoint throws, the exception reaches
        /// the subscriber before either field is assigned, so the next add tries again.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            Guid tmpIID = new Guid ("2E705273-92D1-43CC-A57B-ED48BCCC711D");
            // The interop signature takes the interface ID by ref and returns the connection point
            // through the out parameter, hence the temporaries.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // A fresh list pairs with the fresh connection point, so every helper in it was
            // advised on this connection point, and remove and Finalize can unadvise it by cookie.
            m_aEventSinkHelpers = new System.Collections.ArrayList (); 
        }
        #endregion //Initialize ConnectionPoint
        
        #region Event BeforeUpdate Definition
        /// <summary>
        /// Each add creates a separate advised sink instead of combining delegates. Subscribing the
        /// same handler twice therefore yields two helpers and two cookies, and each needs its own
        /// remove.
        /// </summary>
        public event DispListBoxEvents_BeforeUpdateEventHandler BeforeUpdate
        {
          add
          {
		    // Locking on this serializes all accessors and Finalize on the same provider, so a
		    // remove cannot release the connection point while an add is advising on it.
		    lock (this) 
            {
			    // The first subscription on a new or fully released provider triggers the lookup;
			    // later subscriptions reuse the same connection point.
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                // Advise runs before the helper is stored, so if it throws, nothing has been added
                // to the list and the list still matches the set of advised sinks.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    // The cookie is the only handle that the remove accessor and Finalize have for
			    // calling Unadvise on this sink.
			    eventSinkHelper.m_dwCookie = cookie;
                // Only this event's field is set. The helper's other delegate fields stay null
                // from its constructor, so its other event methods do nothing when the source
                // calls them.
                eventSinkHelper.m_BeforeUpdateDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          // Removes the first subscription whose handler equals value and unadvises it. When that
          // subscription was the last helper of any kind, it also releases the connection point.
          remove
          {
		    lock (this) 
            {
			    // A null list means nothing has been added since construction or since the last
			    // release, so removal does nothing.
			    if (null == m_aEventSinkHelpers)
				    return;
			    // count is taken before any removal, so it includes the matching helper; below, it
			    // decides whether this removal empties the list.
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    // Helpers created for other events have this field null and are skipped.
					    // Delegate equality compares target and method, so a newly created
					    // delegate for the same method on the same object still matches.
					    if (null != eventSinkHelper.m_BeforeUpdateDelegate && eventSinkHelper.m_BeforeUpdateDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    // Example: with one Click helper and one BeforeUpdate helper, count is
						    // 2, so removing BeforeUpdate stops here and the connection stays open
						    // for Click. With only one helper, count is 1, and the code falls
						    // through to release the connection point.
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    // Clearing both fields together returns the provider to its
						    // unconnected state, so the next add runs Init again.
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    // If no helper matches, the loop ends after count entries and nothing
					    // changes; each call removes at most one helper.
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event AfterUpdate Definition
        /// <summary>
        /// Uses the same per-subscription advise and first-match removal as BeforeUpdate, keyed on
        /// m_AfterUpdateDelegate. Removing the last helper, of whatever event, releases the shared
        /// connection point.
        /// </summary>
        public event DispListBoxEvents_AfterUpdateEventHandler AfterUpdate
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_AfterUpdateDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_AfterUpdateDelegate && eventSinkHelper.m_AfterUpdateDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event Enter Definition
        /// <summary>
        /// Subscriptions here share the connection point and helper list with every other event;
        /// the removal scan looks only at m_EnterDelegate.
        /// </summary>
        public event DispListBoxEvents_EnterEventHandler Enter
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_EnterDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_EnterDelegate && eventSinkHelper.m_EnterDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event Exit Definition
        /// <summary>
        /// Each handler added here is stored in the m_ExitDelegate of its own helper. Removal uses
        /// the same count-before-removal rule, so it disconnects only when it removes the very last
        /// helper of any kind.
        /// </summary>
        public event DispListBoxEvents_ExitEventHandler Exit
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ExitDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_ExitDelegate && eventSinkHelper.m_ExitDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event GotFocus Definition
        /// <summary>
        /// Follows the same add and remove pattern, matching on m_GotFocusDelegate; a handler that
        /// was never added is simply not found on remove.
        /// </summary>
        public event DispListBoxEvents_GotFocusEventHandler GotFocus
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_GotFocusDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_GotFocusDelegate && eventSinkHelper.m_GotFocusDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event LostFocus Definition
        /// <summary>
        /// Same pattern keyed on m_LostFocusDelegate; each add costs one Advise call and one list
        /// entry.
        /// </summary>
        public event DispListBoxEvents_LostFocusEventHandler LostFocus
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_LostFocusDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_LostFocusDelegate && eventSinkHelper.m_LostFocusDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event Click Definition
        /// <summary>
        /// Same pattern keyed on m_ClickDelegate; removing a Click handler leaves helpers for other
        /// events advised unless it was the only helper left.
        /// </summary>
        public event DispListBoxEvents_ClickEventHandler Click
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ClickDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_ClickDelegate && eventSinkHelper.m_ClickDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event DblClick Definition
        /// <summary>
        /// Same pattern keyed on m_DblClickDelegate; the helper forwards the source's arguments to
        /// the stored handler.
        /// </summary>
        public event DispListBoxEvents_DblClickEventHandler DblClick
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_DblClickDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_DblClickDelegate && eventSinkHelper.m_DblClickDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event MouseDown Definition
        /// <summary>
        /// Same pattern keyed on m_MouseDownDelegate; adding or removing here serializes with every
        /// other event's accessors through the shared lock.
        /// </summary>
        public event DispListBoxEvents_MouseDownEventHandler MouseDown
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_MouseDownDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_MouseDownDelegate && eventSinkHelper.m_MouseDownDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event MouseMove Definition
        /// <summary>
        /// Same pattern keyed on m_MouseMoveDelegate; a helper added here stays advised until a
        /// matching remove or Finalize, whatever happens to other subscriptions.
        /// </summary>
        public event DispListBoxEvents_MouseMoveEventHandler MouseMove
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_MouseMoveDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_MouseMoveDelegate && eventSinkHelper.m_MouseMoveDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event MouseUp Definition
        /// <summary>
        /// Same pattern keyed on m_MouseUpDelegate; duplicate adds of one handler need the same
        /// number of removes before it stops being called.
        /// </summary>
        public event DispListBoxEvents_MouseUpEventHandler MouseUp
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_MouseUpDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_MouseUpDelegate && eventSinkHelper.m_MouseUpDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event KeyDown Definition
        /// <summary>
        /// Same pattern keyed on m_KeyDownDelegate; the first add on an unconnected provider
        /// performs the connection-point lookup.
        /// </summary>
        public event DispListBoxEvents_KeyDownEventHandler KeyDown
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyDownDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_KeyDownDelegate && eventSinkHelper.m_KeyDownDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event KeyPress Definition
        /// <summary>
        /// Same pattern keyed on m_KeyPressDelegate; the remove accessor returns at once when the
        /// helper list is null.
        /// </summary>
        public event DispListBoxEvents_KeyPressEventHandler KeyPress
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyPressDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_KeyPressDelegate && eventSinkHelper.m_KeyPressDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Event KeyUp Definition
        /// <summary>
        /// Same pattern keyed on m_KeyUpDelegate; it is the last of the event accessors sharing the
        /// connection point and helper list.
        /// </summary>
        public event DispListBoxEvents_KeyUpEventHandler KeyUp
        {
          add
          {
		    lock (this) 
            {
			    if (m_ConnectionPoint == null)
				    Init ();
			    DispListBoxEvents_SinkHelper eventSinkHelper = new DispListBoxEvents_SinkHelper();
			    int cookie;
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
			    eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyUpDelegate = value;
			    m_aEventSinkHelpers.Add (eventSinkHelper);
            }
          }
          remove
          {
		    lock (this) 
            {
			    if (null == m_aEventSinkHelpers)
				    return;
			    int count = m_aEventSinkHelpers.Count;
			    int index = 0;
			    if (0 < count) 
                {
				    do 
                    {
					    DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
					    if (null != eventSinkHelper.m_KeyUpDelegate && eventSinkHelper.m_KeyUpDelegate.Equals (value)) 
                        {
						    // Remove the sink helper from the array of sink helpers
						    m_aEventSinkHelpers.RemoveAt (index);
						    // Unadvise from events
						    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
						    if (1 < count) 
                                break;
						    // Release the connection point
						    Marshal.ReleaseComObject (m_ConnectionPoint);
						    m_ConnectionPoint = null;
						    m_aEventSinkHelpers = null;
						    break;
					    }
					    index ++;
				    } while (index < count);
			    }
            }
          }
        }            
        #endregion

        #region Constructor
        /// <summary>
        /// Stores the container only; no connection point is looked up and nothing is advised until
        /// the first handler is added.
        /// </summary>
        public DispListBoxEvents_EventProvider (Object connectionPointContainerObject)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer, so a bad argument fails here rather than at the first
            // add.
            m_ConnectionPointContainer = (IConnectionPointContainer) connectionPointContainerObject;
        }
        #endregion //Constructor

        #region IDisposable

        /// <summary>
        /// Unadvises every remaining helper by its cookie, releases the connection point and clears
        /// both fields, returning the provider to its unconnected state. Any exception, including
        /// one from a single Unadvise, ends the work and is swallowed. The connection point and
        /// list are then left as they were at that moment. The lock keeps it from running while an
        /// add or remove is changing the list.
        /// </summary>
        void Finalize()
        {
            lock (this)
            {
                try
                {
                    // Null means never connected or already released, so there is nothing to
                    // unadvise, and a second call does nothing.
                    if (m_ConnectionPoint != null)
                    {
                        // The list is non-null here because Init assigns it together with the
                        // connection point and every release clears both.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            DispListBoxEvents_SinkHelper eventSinkHelper = (DispListBoxEvents_SinkHelper) m_aEventSinkHelpers[index];
                            // Helpers are not taken out of the list one by one; the whole list is
                            // dropped after the loop.
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                        }
                        // This release comes only after all cookies have been unadvised, because
                        // each Unadvise call needs the live connection point.
                        Marshal.ReleaseComObject (m_ConnectionPoint);
                        m_ConnectionPoint = null;
                        m_aEventSinkHelpers = null;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Runs the cleanup in Finalize and then calls GC.SuppressFinalize on this object. Calling
        /// it more than once is harmless, because Finalize checks for a null connection point
        /// first.
        /// </summary>
        public void Dispose()
        {
            // Cleanup comes first so the connection point is already released before finalization
            // is suppressed.
            Finalize();
            GC.SuppressFinalize(this);
        }
        #endregion
    }
    #endregion //Event Provider Class
}
