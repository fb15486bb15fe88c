/*
 * Connects .NET delegates to a COM object's outgoing event interface. The constructor keeps the
 * object's IConnectionPointContainer, and the first add_ call looks up the connection point lazily
 * through Init. Each add_ method creates a new sink helper, advises it on the connection point,
 * and stores the returned cookie and the handler in that helper before appending it to a shared
 * list. Each remove_ method finds the first helper whose matching delegate field equals the
 * handler, unadvises its cookie and drops it; when the last helper goes, the connection point is
 * released and both fields return to null, so a later add starts over with Init. Every add and
 * remove method locks on the instance, so the connection point and the list always change
 * together.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Microsoft.Office.Interop.Access
{
	#region DispWebBrowserControlEvents_EventProvider

	/// <summary>
	/// This class is responsible for implementing the Connection Point Pattern
	/// </summary>
	internal sealed partial class DispWebBrowserControlEvents_EventProvider : IDisposable
	{
		#region Private Variables
		/// <summary>
		/// Set once by the constructor and kept for the object's lifetime. Init queries it whenever
		/// the connection point must be acquired, which happens again after the last handler has
		/// been removed.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Acquires the connection point and starts an empty helper list. It is called only from an
		/// add_ method, under the instance lock, when m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint tempConnectionPoint = null;
			// The Guid built from this 16-byte array tells FindConnectionPoint which outgoing
			// interface's connection point to return.
			Guid eventsGuid = new Guid(new byte[]{0x75,0x90,0xcb,0xea,0xf8,0x68,0x3b,0x4e,0xb8,0x65,0xe1,0xce,0x6b,0xe0,0x44,0x7c});
			// Through this interop declaration, a failing HRESULT is raised as an exception. The
			// exception leaves the calling add_ method, whose finally block still releases the
			// lock.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tempConnectionPoint);
			// Stored only after the lookup returns, so a failed lookup leaves m_ConnectionPoint
			// null and the next add_ call retries Init.
			m_ConnectionPoint = tempConnectionPoint;
			// A fresh list replaces any earlier one. It holds one sink helper per successful add_
			// call, whatever event that call was for.
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Null means not connected. Every add_ method checks it to decide whether to run Init, and
		/// a remove_ that takes out the last helper resets it to null.
		/// </summary>
		IConnectionPoint m_ConnectionPoint = null;
		/// <summary>
		/// Each entry is a sink helper advised on m_ConnectionPoint, holding its own cookie and the
		/// one delegate field its add_ method filled in. The list starts null and is reset to null
		/// together with m_ConnectionPoint.
		/// </summary>
		ArrayList m_aEventSinkHelpers = null;
		/// <summary>
		/// Subscribes handler to Updated. Each call advises a new helper even if the handler is
		/// already subscribed, so a delegate added twice gets two cookies and needs two
		/// remove_Updated calls.
		/// </summary>
		public void add_Updated(DispWebBrowserControlEvents_UpdatedEventHandler handler)
		{
			// Locking the instance makes Init, Advise and the list update happen as one step
			// relative to the other add_ and remove_ methods. The finally block releases the lock
			// even when Init or Advise throws.
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				// Advise hands the helper to the COM source as a sink. The cookie it returns is
				// the only key that Unadvise accepts later for this helper.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Only the Updated field is filled in, which lets remove_Updated tell this helper
				// apart from helpers added for other events.
				helper.m_UpdatedDelegate = handler;
				// The helper joins the list only after Advise has succeeded, so every listed
				// helper holds a cookie that was actually issued.
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Unsubscribes the first helper whose Updated delegate equals handler. A handler that was
		/// never added, or a call made before any add, changes nothing.
		/// </summary>
		public void remove_Updated(DispWebBrowserControlEvents_UpdatedEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// Null means nothing is connected, either before the first add or after the last
				// removal, so there is nothing to unadvise.
				if (m_aEventSinkHelpers != null)
				{
					// nCount is the size before removal. It can serve as the loop bound only
					// because the loop exits through break right after RemoveAt shifts the list.
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Helpers added for other events have this field null and are skipped.
						// Delegate Equals compares target and method, so a separately created
						// delegate for the same method and object still matches.
						if ((helper.m_UpdatedDelegate != null) && (helper.m_UpdatedDelegate.Equals(handler)))
						{
							// Dropping the list entry and unadvising the cookie saved at add time
							// together undo both steps of add_Updated.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Worked case: with 1 helper listed, nCount is 1, so this removal
							// empties the list and the connection point is released. With 3
							// helpers, nCount is 3 and the connection point stays for the 2 that
							// remain.
							if (nCount <= 1)
							{
								// Releasing the runtime callable wrapper drops this object's
								// reference to the COM connection point. Both fields then go back
								// to null so the next add_ call runs Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Same steps as add_Updated, with the handler stored in the BeforeUpdate field of a new
		/// helper.
		/// </summary>
		public void add_BeforeUpdate(DispWebBrowserControlEvents_BeforeUpdateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				// Init runs only when no connection point is held. That covers the first
				// subscription and any subscription made after every handler was removed.
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_BeforeUpdateDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Looks only at BeforeUpdate fields, so a handler that was added under another event is
		/// not found here.
		/// </summary>
		public void remove_BeforeUpdate(DispWebBrowserControlEvents_BeforeUpdateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_BeforeUpdateDelegate != null) && (helper.m_BeforeUpdateDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// The count checked here is from before the removal, so 1 means the
							// removed helper was the last one of any event kind, not only of
							// BeforeUpdate.
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Uses the same connection point and list as every other event. A subscription here keeps
		/// the connection alive even after all other events' handlers are removed.
		/// </summary>
		public void add_AfterUpdate(DispWebBrowserControlEvents_AfterUpdateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				// If Advise throws, the helper is never stored, and the exception leaves the
				// method after the lock is released.
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_AfterUpdateDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Mirrors remove_Updated but matches on the AfterUpdate field.
		/// </summary>
		public void remove_AfterUpdate(DispWebBrowserControlEvents_AfterUpdateEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_AfterUpdateDelegate != null) && (helper.m_AfterUpdateDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise takes the cookie saved at add time. Taking the helper out
							// of the list alone would not stop the source from calling it.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Adds one more advised sink for Enter. The number of sinks the source holds grows by one
		/// with each add_ call, across all events.
		/// </summary>
		public void add_Enter(DispWebBrowserControlEvents_EnterEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_EnterDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removing an Enter subscription releases the connection point only when it was the sole
		/// helper left in the shared list.
		/// </summary>
		public void remove_Enter(DispWebBrowserControlEvents_EnterEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_EnterDelegate != null) && (helper.m_EnterDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to Exit. The list keeps helpers in the order of the add_ calls, and the
		/// remove_ scans depend on that order to pick the earliest match.
		/// </summary>
		public void add_Exit(DispWebBrowserControlEvents_ExitEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ExitDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The scan starts at index 0, so when two helpers hold the same Exit handler, the one
		/// added first is removed.
		/// </summary>
		public void remove_Exit(DispWebBrowserControlEvents_ExitEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_ExitDelegate != null) && (helper.m_ExitDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to Dirty. A null handler is stored like any other, but remove_Dirty can never
		/// match it because of its null check.
		/// </summary>
		public void add_Dirty(DispWebBrowserControlEvents_DirtyEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DirtyDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Passing null finds nothing, because helpers with a null Dirty field are skipped before
		/// Equals is called.
		/// </summary>
		public void remove_Dirty(DispWebBrowserControlEvents_DirtyEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_DirtyDelegate != null) && (helper.m_DirtyDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to Change. The lock is held across the Advise call into the COM source, so
		/// other add_ and remove_ calls on this instance wait until it returns.
		/// </summary>
		public void add_Change(DispWebBrowserControlEvents_ChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ChangeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Stops after the first Change match. To drop a handler that was added twice, call this
		/// twice.
		/// </summary>
		public void remove_Change(DispWebBrowserControlEvents_ChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_ChangeDelegate != null) && (helper.m_ChangeDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to GotFocus. Cookie and handler are both set before the helper is listed, so
		/// under the lock no list entry is ever seen partly filled.
		/// </summary>
		public void add_GotFocus(DispWebBrowserControlEvents_GotFocusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GotFocusDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removing a GotFocus handler leaves the helpers of every other event advised.
		/// </summary>
		public void remove_GotFocus(DispWebBrowserControlEvents_GotFocusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_GotFocusDelegate != null) && (helper.m_GotFocusDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to LostFocus in the usual order: create a helper, advise it, record the
		/// cookie and handler, then list it.
		/// </summary>
		public void add_LostFocus(DispWebBrowserControlEvents_LostFocusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_LostFocusDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_LostFocus(DispWebBrowserControlEvents_LostFocusEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						// The null check comes first, so Equals is called only on a stored
						// delegate.
						if ((helper.m_LostFocusDelegate != null) && (helper.m_LostFocusDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// One handler may be subscribed to both Click and DblClick. Each subscription gets its own
		/// helper and cookie.
		/// </summary>
		public void add_Click(DispWebBrowserControlEvents_ClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ClickDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only helpers with a Click field set are candidates. A DblClick helper holding the same
		/// handler stays advised.
		/// </summary>
		public void remove_Click(DispWebBrowserControlEvents_ClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_ClickDelegate != null) && (helper.m_ClickDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to DblClick. The new helper goes to the end of the shared list.
		/// </summary>
		public void add_DblClick(DispWebBrowserControlEvents_DblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DblClickDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the DblClick field and unadvises only that helper's cookie.
		/// </summary>
		public void remove_DblClick(DispWebBrowserControlEvents_DblClickEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_DblClickDelegate != null) && (helper.m_DblClickDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to MouseDown. When no connection point is held, Init creates it first.
		/// </summary>
		public void add_MouseDown(DispWebBrowserControlEvents_MouseDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseDownDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// After this removal, the connection point stays alive if any other helper remains in the
		/// list.
		/// </summary>
		public void remove_MouseDown(DispWebBrowserControlEvents_MouseDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_MouseDownDelegate != null) && (helper.m_MouseDownDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// MouseMove subscriptions follow the same lifetime rule: the connection point lives as
		/// long as any helper of any event is listed.
		/// </summary>
		public void add_MouseMove(DispWebBrowserControlEvents_MouseMoveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A no-op when the list is null or when no helper's MouseMove field equals handler.
		/// </summary>
		public void remove_MouseMove(DispWebBrowserControlEvents_MouseMoveEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_MouseMoveDelegate != null) && (helper.m_MouseMoveDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to MouseUp by advising a new helper that carries only the MouseUp delegate.
		/// </summary>
		public void add_MouseUp(DispWebBrowserControlEvents_MouseUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseUpDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes one MouseUp subscription at most. Duplicates need one call each.
		/// </summary>
		public void remove_MouseUp(DispWebBrowserControlEvents_MouseUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_MouseUpDelegate != null) && (helper.m_MouseUpDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to KeyDown. Any exception from Init or Advise propagates to the caller with
		/// the lock released.
		/// </summary>
		public void add_KeyDown(DispWebBrowserControlEvents_KeyDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyDownDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Checks the KeyDown field only. Index i stays valid because the loop breaks right after
		/// RemoveAt.
		/// </summary>
		public void remove_KeyDown(DispWebBrowserControlEvents_KeyDownEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_KeyDownDelegate != null) && (helper.m_KeyDownDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to KeyPress. Its cookie is kept in the helper for the later Unadvise.
		/// </summary>
		public void add_KeyPress(DispWebBrowserControlEvents_KeyPressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyPressDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches KeyPress handlers by delegate equality, not by reference to the original
		/// delegate object.
		/// </summary>
		public void remove_KeyPress(DispWebBrowserControlEvents_KeyPressEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_KeyPressDelegate != null) && (helper.m_KeyPressDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to KeyUp through the shared connection point, acquiring it first if needed.
		/// </summary>
		public void add_KeyUp(DispWebBrowserControlEvents_KeyUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyUpDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// When this removes the final listed helper, the connection point wrapper is released and
		/// both fields are cleared.
		/// </summary>
		public void remove_KeyUp(DispWebBrowserControlEvents_KeyUpEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_KeyUpDelegate != null) && (helper.m_KeyUpDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to BeforeNavigate2. The delegate is stored in its own field so removal can
		/// find it.
		/// </summary>
		public void add_BeforeNavigate2(DispWebBrowserControlEvents_BeforeNavigate2EventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_BeforeNavigate2Delegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Scans for a BeforeNavigate2 match, unadvises it, and tears down the connection once the
		/// list would be empty.
		/// </summary>
		public void remove_BeforeNavigate2(DispWebBrowserControlEvents_BeforeNavigate2EventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_BeforeNavigate2Delegate != null) && (helper.m_BeforeNavigate2Delegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to DocumentComplete in the same locked create-advise-store order as the other
		/// events.
		/// </summary>
		public void add_DocumentComplete(DispWebBrowserControlEvents_DocumentCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DocumentCompleteDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// A handler added under DocumentComplete can be removed only here, since the other remove_
		/// methods read different fields.
		/// </summary>
		public void remove_DocumentComplete(DispWebBrowserControlEvents_DocumentCompleteEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_DocumentCompleteDelegate != null) && (helper.m_DocumentCompleteDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to ProgressChange. Repeated calls with the same handler add separate advised
		/// helpers.
		/// </summary>
		public void add_ProgressChange(DispWebBrowserControlEvents_ProgressChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ProgressChangeDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes the earliest ProgressChange helper equal to handler and leaves any later
		/// duplicate in place.
		/// </summary>
		public void remove_ProgressChange(DispWebBrowserControlEvents_ProgressChangeEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_ProgressChangeDelegate != null) && (helper.m_ProgressChangeDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Subscribes to NavigateError. As with every add_, the list and the connection point are
		/// updated under the same lock.
		/// </summary>
		public void add_NavigateError(DispWebBrowserControlEvents_NavigateErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)	Init();
				DispWebBrowserControlEvents_SinkHelper helper = new DispWebBrowserControlEvents_SinkHelper();
				int cookie;
				m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_NavigateErrorDelegate = handler;
				m_aEventSinkHelpers.Add(helper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matches on the NavigateError field. The nCount check of 1 or less releases the
		/// connection only when this was the last helper.
		/// </summary>
		public void remove_NavigateError(DispWebBrowserControlEvents_NavigateErrorEventHandler handler)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int nCount = m_aEventSinkHelpers.Count;
					for (int i = 0; i < nCount; i++)
					{
						DispWebBrowserControlEvents_SinkHelper helper = (DispWebBrowserControlEvents_SinkHelper)m_aEventSinkHelpers[i];
						if ((helper.m_NavigateErrorDelegate != null) && (helper.m_NavigateErrorDelegate.Equals(handler)))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (nCount <= 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// The cast asks the object for IConnectionPointContainer, and an object that does not
		/// support it throws InvalidCastException here, before any handler exists. No connection
		/// point is looked up until the first add_ call.
		/// </summary>
		public DispWebBrowserControlEvents_EventProvider(object connectionPointContainer)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}
		#endregion// end of constructor

		#region IDisposable Implementation
		/// <summary>
		/// Calls the class's Finalize member directly. GC.SuppressFinalize then tells the runtime
		/// not to finalize this object later as well.
		/// </summary>
		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
		#endregion// end of IDisposable Implementation
	}// end of DispWebBrowserControlEvents_EventProvider

	#endregion
}
