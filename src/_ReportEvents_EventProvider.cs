/*
 * Connects report events raised by a COM object to .NET delegates through the COM connection-point
 * protocol. The constructor keeps the object's IConnectionPointContainer. The first add_ call, or
 * the first one after all handlers were removed, runs Init, which looks up a single connection
 * point and creates the helper list. Each add_ method advises a new sink helper on that connection
 * point and stores the returned cookie and one delegate in it. Each remove_ method finds the first
 * helper whose delegate matches, unadvises its cookie, and releases the connection point when the
 * last helper is gone. All of these calls lock on this instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Office.Interop.Access
{
	internal sealed partial class _ReportEvents_EventProvider : IDisposable
	{
		/// <summary>
		/// Called lazily, under the caller's lock, while m_ConnectionPoint is null. If
		/// FindConnectionPoint throws, neither field is assigned, so the next add_ call tries the
		/// lookup again.
		/// </summary>
		private void Init()
		{
			// This is the out target for the lookup; the field is assigned only after
			// FindConnectionPoint returns.
			IConnectionPoint ppCP = null;
			// This is the identifier of the event interface whose connection point is requested.
			// It is passed by ref because the COM method takes a pointer to the GUID.
			Guid riid = new Guid(new byte[] { 135, 26, 40, 215, 48, 75, 197, 65, 171, 123, 250, 191, 154, 53, 68, 42 });
			// If the constructor received a null container, this call throws
			// NullReferenceException. A failure HRESULT from the container is turned into an
			// exception by the interop marshaller.
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			// The list holds one _ReportEvents_SinkHelper per successful add_ call, for every
			// event type, in subscription order.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Subscribes one Open handler. Each call creates its own sink and cookie, so adding the
		/// same delegate twice gives two advised helpers. A null handler is accepted and stored as
		/// it is.
		/// </summary>
		public void add_Open(_ReportEvents_OpenEventHandler handler)
		{
			// Locking on this serializes every add_, remove_ and Init call, so the null check,
			// Advise and list update happen as one step.
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is looked up only once a handler is actually added, and
				// again after a full teardown.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// A separate helper per subscription lets each handler be unadvised on its own by
				// its cookie. Only one of the helper's delegate fields is filled.
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				// Advise registers the helper with the COM source and returns the cookie for this
				// registration. If it throws, the helper is never stored, so the list and the
				// source stay in step.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				// The cookie is kept on the helper because remove_Open needs it for Unadvise.
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_OpenDelegate = handler;
				// The helper is appended last, only after Advise succeeded and the helper is fully
				// set up.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				// Released in finally so that an exception from Init or Advise does not leave the
				// instance locked.
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Unsubscribes the first helper whose Open delegate equals handler by Delegate.Equals,
		/// which compares target and method. An unknown or null handler, or a call before any add,
		/// changes nothing and raises no error.
		/// </summary>
		public void remove_Open(_ReportEvents_OpenEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The list is null when nothing was ever added or the last helper was already
				// removed.
				if (m_aEventSinkHelpers != null)
				{
					// Count is captured before any removal. This is safe because the loop exits
					// right after its one RemoveAt.
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						// The cast holds because only add_ methods fill the list, each with a
						// _ReportEvents_SinkHelper.
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						// Helpers created for other events have a null Open field, so the null
						// test skips them before Equals is called.
						if (sinkHelper.m_OpenDelegate != null && sinkHelper.m_OpenDelegate.Equals(handler))
						{
							// The helper leaves the list before Unadvise runs. If Unadvise throws,
							// the helper is already out of the list and the teardown below is
							// skipped.
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							// Cancels only this helper's registration, using the cookie saved at
							// add time.
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// cookieCount is the size before RemoveAt, so a value of 1 or less
							// means the list is now empty. Example: with Open and Click
							// subscribed, removing Click sees 2 and keeps the connection; removing
							// Open afterwards sees 1 and tears it down.
							if (cookieCount <= 1)
							{
								// Drops the wrapper's reference to the connection point once no
								// sink is advised on it.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// Nulling both fields makes the next add_ call run Init again and
								// get a fresh connection point and list.
								m_aEventSinkHelpers = null;
							}
							// Only the first match is removed, so a handler added twice needs two
							// remove calls.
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
		/// Uses the same lazy setup and one-helper-per-call subscription as add_Open, with the
		/// handler stored in the Close slot.
		/// </summary>
		public void add_Close(_ReportEvents_CloseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				// Only m_CloseDelegate is set, and remove_Close matches on this field alone, so
				// another event's remove method never drops a Close handler.
				sinkHelper.m_CloseDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Mirrors remove_Open but compares the Close slot. Because the list is shared, cookieCount
		/// counts helpers of every event, not only Close ones.
		/// </summary>
		public void remove_Close(_ReportEvents_CloseEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_CloseDelegate != null && sinkHelper.m_CloseDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// Teardown happens only when this was the last helper of any event.
							// Example: with one Close and one Load handler, removing Close sees 2
							// and keeps the connection point for Load.
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an Activate handler through the shared connection point.
		/// </summary>
		public void add_Activate(_ReportEvents_ActivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				// All events share one connection point, so this Advise adds another registration
				// even when helpers for other events are already advised.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_ActivateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first Activate helper that matches. Other Activate helpers added with the
		/// same delegate stay advised.
		/// </summary>
		public void remove_Activate(_ReportEvents_ActivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						// Equality is by delegate value, not by reference. A new delegate built
						// from the same method and target therefore matches the one that was
						// added.
						if (sinkHelper.m_ActivateDelegate != null && sinkHelper.m_ActivateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Deactivate handler, running Init first if the connection point was released
		/// earlier.
		/// </summary>
		public void add_Deactivate(_ReportEvents_DeactivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				// The out cookie starts at 0 only to satisfy definite assignment; Advise
				// overwrites it.
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_DeactivateDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one Deactivate subscription and tears the connection down if it was the last
		/// helper of any kind.
		/// </summary>
		public void remove_Deactivate(_ReportEvents_DeactivateEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_DeactivateDelegate != null && sinkHelper.m_DeactivateDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// After this branch both fields are null, and the next remove_ call of
							// any event returns at the null list check.
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an Error handler. The delegate is not invoked here; the helper only holds it.
		/// </summary>
		public void add_Error(_ReportEvents_ErrorEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				// The Error slot is filled after the cookie, both before the helper is added to
				// the list.
				sinkHelper.m_ErrorDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first Error helper with an equal delegate. A null handler never matches
		/// because of the null test on the slot.
		/// </summary>
		public void remove_Error(_ReportEvents_ErrorEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_ErrorDelegate != null && sinkHelper.m_ErrorDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							// Unadvise runs while the lock is still held, so a concurrent add_
							// cannot reuse a connection point that is being released.
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a NoData handler by the same advise-and-record steps as the other add_
		/// methods.
		/// </summary>
		public void add_NoData(_ReportEvents_NoDataEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_NoDataDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one NoData subscription. Helpers ahead of it in the list keep their positions,
		/// and later ones shift down by one.
		/// </summary>
		public void remove_NoData(_ReportEvents_NoDataEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_NoDataDelegate != null && sinkHelper.m_NoDataDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							// Example: a single NoData handler gives cookieCount 1, so the
							// connection point is released right after its Unadvise.
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Page handler. If Advise fails, the list is unchanged.
		/// </summary>
		public void add_Page(_ReportEvents_PageEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_PageDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first Page helper whose delegate equals handler.
		/// </summary>
		public void remove_Page(_ReportEvents_PageEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						// The scan runs in subscription order, so with duplicates the earliest
						// Page subscription is the one removed.
						if (sinkHelper.m_PageDelegate != null && sinkHelper.m_PageDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Current handler. A second subscription of the same delegate creates a
		/// second cookie.
		/// </summary>
		public void add_Current(_ReportEvents_CurrentEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_CurrentDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one Current subscription; calling it for a handler never added is a no-op.
		/// </summary>
		public void remove_Current(_ReportEvents_CurrentEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_CurrentDelegate != null && sinkHelper.m_CurrentDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Load handler, creating the connection point on first use.
		/// </summary>
		public void add_Load(_ReportEvents_LoadEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_LoadDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes one Load subscription and releases the connection point if no helper remains.
		/// </summary>
		public void remove_Load(_ReportEvents_LoadEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_LoadDelegate != null && sinkHelper.m_LoadDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
							{
								// ReleaseComObject is reached once per teardown, because the field
								// is set to null right after it.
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Resize handler with its own helper and cookie.
		/// </summary>
		public void add_Resize(_ReportEvents_ResizeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_ResizeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching Resize helper.
		/// </summary>
		public void remove_Resize(_ReportEvents_ResizeEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_ResizeDelegate != null && sinkHelper.m_ResizeDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an Unload handler with its own helper and cookie.
		/// </summary>
		public void add_Unload(_ReportEvents_UnloadEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_UnloadDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching Unload helper. The lock stays held across Unadvise and any
		/// teardown.
		/// </summary>
		public void remove_Unload(_ReportEvents_UnloadEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_UnloadDelegate != null && sinkHelper.m_UnloadDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a GotFocus handler.
		/// </summary>
		public void add_GotFocus(_ReportEvents_GotFocusEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_GotFocusDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching GotFocus helper.
		/// </summary>
		public void remove_GotFocus(_ReportEvents_GotFocusEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_GotFocusDelegate != null && sinkHelper.m_GotFocusDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a LostFocus handler.
		/// </summary>
		public void add_LostFocus(_ReportEvents_LostFocusEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_LostFocusDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching LostFocus helper; cookies of helpers for other events are
		/// untouched.
		/// </summary>
		public void remove_LostFocus(_ReportEvents_LostFocusEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_LostFocusDelegate != null && sinkHelper.m_LostFocusDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Click handler. Example: adding the same Click delegate twice leaves two
		/// helpers with two cookies in the list.
		/// </summary>
		public void add_Click(_ReportEvents_ClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_ClickDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes a single Click subscription. In the example of two equal Click helpers, one
		/// remains advised until a second call.
		/// </summary>
		public void remove_Click(_ReportEvents_ClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a DblClick handler independently of any Click handler.
		/// </summary>
		public void add_DblClick(_ReportEvents_DblClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_DblClickDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching DblClick helper.
		/// </summary>
		public void remove_DblClick(_ReportEvents_DblClickEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a MouseDown handler.
		/// </summary>
		public void add_MouseDown(_ReportEvents_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_MouseDownDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching MouseDown helper.
		/// </summary>
		public void remove_MouseDown(_ReportEvents_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a MouseMove handler.
		/// </summary>
		public void add_MouseMove(_ReportEvents_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching MouseMove helper.
		/// </summary>
		public void remove_MouseMove(_ReportEvents_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a MouseUp handler.
		/// </summary>
		public void add_MouseUp(_ReportEvents_MouseUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_MouseUpDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching MouseUp helper.
		/// </summary>
		public void remove_MouseUp(_ReportEvents_MouseUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a KeyDown handler.
		/// </summary>
		public void add_KeyDown(_ReportEvents_KeyDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_KeyDownDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching KeyDown helper.
		/// </summary>
		public void remove_KeyDown(_ReportEvents_KeyDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a KeyPress handler.
		/// </summary>
		public void add_KeyPress(_ReportEvents_KeyPressEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_KeyPressDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching KeyPress helper.
		/// </summary>
		public void remove_KeyPress(_ReportEvents_KeyPressEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_KeyPressDelegate != null && sinkHelper.m_KeyPressDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a KeyUp handler.
		/// </summary>
		public void add_KeyUp(_ReportEvents_KeyUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_KeyUpDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching KeyUp helper.
		/// </summary>
		public void remove_KeyUp(_ReportEvents_KeyUpEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_KeyUpDelegate != null && sinkHelper.m_KeyUpDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Timer handler with its own helper and cookie.
		/// </summary>
		public void add_Timer(_ReportEvents_TimerEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_TimerDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching Timer helper.
		/// </summary>
		public void remove_Timer(_ReportEvents_TimerEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_TimerDelegate != null && sinkHelper.m_TimerDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a Filter handler. It is kept in a slot separate from ApplyFilter.
		/// </summary>
		public void add_Filter(_ReportEvents_FilterEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_FilterDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching Filter helper. ApplyFilter helpers have a null Filter slot
		/// and are skipped.
		/// </summary>
		public void remove_Filter(_ReportEvents_FilterEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_FilterDelegate != null && sinkHelper.m_FilterDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes an ApplyFilter handler.
		/// </summary>
		public void add_ApplyFilter(_ReportEvents_ApplyFilterEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_ApplyFilterDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching ApplyFilter helper.
		/// </summary>
		public void remove_ApplyFilter(_ReportEvents_ApplyFilterEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_ApplyFilterDelegate != null && sinkHelper.m_ApplyFilterDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Subscribes a MouseWheel handler.
		/// </summary>
		public void add_MouseWheel(_ReportEvents_MouseWheelEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ReportEvents_SinkHelper sinkHelper = new _ReportEvents_SinkHelper();
				int dwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
				sinkHelper.m_dwCookie = dwCookie;
				sinkHelper.m_MouseWheelDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removes the first matching MouseWheel helper, with the same last-helper teardown as the
		/// other remove_ methods.
		/// </summary>
		public void remove_MouseWheel(_ReportEvents_MouseWheelEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					var cookieCount = m_aEventSinkHelpers.Count;
					for (var cookieIndex = 0; cookieIndex < cookieCount; cookieIndex++)
					{
						_ReportEvents_SinkHelper sinkHelper = (_ReportEvents_SinkHelper)m_aEventSinkHelpers[cookieIndex];
						if (sinkHelper.m_MouseWheelDelegate != null && sinkHelper.m_MouseWheelDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(cookieIndex);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (cookieCount <= 1)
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
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// No connection point is looked up here; that waits for the first add_ call.
		/// </summary>
		public _ReportEvents_EventProvider(object container)
		{
			// The explicit cast throws InvalidCastException if container does not implement
			// IConnectionPointContainer. A null container passes the cast and fails later, in
			// Init.
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		/// <summary>
		/// Runs Finalize directly, then takes the instance off the finalization queue so the
		/// garbage collector does not run the finalizer again.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			// This is reached only if Finalize returns normally. If Finalize throws, the instance
			// stays registered for finalization.
			GC.SuppressFinalize(this);
		}
	}
}
