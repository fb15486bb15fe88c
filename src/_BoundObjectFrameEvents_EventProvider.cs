/*
 * Connects .NET handlers to COM connection-point events from a bound object frame. The constructor
 * keeps the event source as an IConnectionPointContainer. The first handler added to any event
 * calls Init, which looks up the single connection point that all events share. Each add creates a
 * sink helper, registers it with Advise and stores it with its cookie in a shared list. Each
 * remove finds the sink holding that delegate and unregisters it with Unadvise; when the last sink
 * goes, the connection point is released so a later add starts over. Every add and remove locks
 * this instance because they all share those two fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Office.Interop.Access
{
	internal sealed partial class _BoundObjectFrameEvents_EventProvider : _BoundObjectFrameEvents_Event, IDisposable
	{
		/// <summary>
		/// Looks up the connection point for the event interface named by the fixed 16-byte id and
		/// starts an empty sink list. The add accessors call it under the lock only when
		/// m_ConnectionPoint is null, which happens before the first add and again after the last
		/// sink has been removed.
		/// </summary>
		private void Init()
		{
			IConnectionPoint cp = null;
			Guid tmpGuid = new Guid(new byte[16]
			{
				73, 67, 158, 188, 55, 240, 205, 17, 135, 1,
				0, 170, 0, 63, 15, 7
			});
			// A failing result from this call surfaces as an exception, so m_ConnectionPoint stays
			// null and the next add tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out cp);
			m_ConnectionPoint = cp;
			// The list is created only here and set to null only together with m_ConnectionPoint,
			// so the remove accessors can treat a null list as meaning nothing is registered.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public event _BoundObjectFrameEvents_UpdatedEventHandler Updated
		{
			// Each handler gets its own sink with its own Advise cookie. Adding the same delegate
			// twice creates two sinks, and one later remove takes out only one of them.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					// Connects lazily: nothing is asked of the COM source until the first handler
					// arrives, or until the first one after the list was emptied.
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					// Advise runs before the sink is stored, so if it throws, the finally still
					// releases the lock and the list is left unchanged. The cookie it returns is
					// the only thing Unadvise needs later.
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					// Only the Updated slot of this sink is filled, which is how the remove loop
					// tells which sink belongs to which handler.
					eventSink.m_UpdatedDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			// Scans the shared list for the first sink whose Updated delegate equals value,
			// meaning the same target and method. A value that was never added, or a remove after
			// everything was removed, changes nothing.
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						// cnt is read before any removal, and the loop exits right after its one
						// RemoveAt, so indexing never runs past the shortened list.
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							// Sinks created for other events have a null Updated delegate and are
							// skipped.
							if (eventSink.m_UpdatedDelegate == null || !eventSink.m_UpdatedDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							// Unregistering with the stored cookie stops the COM source from
							// calling this sink.
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							// For example, with one Click sink and two Updated sinks, cnt is 3 and
							// the connection stays open after this removal. Teardown runs only
							// when cnt was 1, so the list is now empty.
							if (cnt > 1)
								break;

							// The last sink is gone: the connection point is released and both
							// fields are set to null, so the next add on any event goes through
							// Init again.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_BeforeUpdateEventHandler BeforeUpdate
		{
			// Follows the same path as Updated but stores the handler in the BeforeUpdate slot.
			// Because all events share one connection point and one list, a BeforeUpdate handler
			// also keeps the connection alive for handlers of other events.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_BeforeUpdateDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							// Matches on the BeforeUpdate slot only. Delegates of different types
							// never compare equal, so this never removes a sink registered for
							// another event, even one wrapping the same method.
							if (eventSink.m_BeforeUpdateDelegate == null || !eventSink.m_BeforeUpdateDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_AfterUpdateEventHandler AfterUpdate
		{
			// The lock on this instance means concurrent adds on different events cannot both see
			// a null connection point and run Init twice.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_AfterUpdateDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_AfterUpdateDelegate == null || !eventSink.m_AfterUpdateDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							// cnt > 1 means sinks for some event are still registered, so the
							// shared connection point must stay open for them.
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_EnterEventHandler Enter
		{
			// Enter handlers take the same lazy-connect, one-sink-per-handler path.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_EnterDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_EnterDelegate == null || !eventSink.m_EnterDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							// The cookie recorded when this sink was advised identifies exactly
							// this registration to the connection point.
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_ExitEventHandler Exit
		{
			// Monitor.Exit in the finally releases the lock even when Init or Advise throws.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_ExitDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_ExitDelegate == null || !eventSink.m_ExitDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							// The release comes after Unadvise, because Unadvise still needs the
							// connection point to unregister through.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_GotFocusEventHandler GotFocus
		{
			// Each add calls Advise once, so three GotFocus handlers mean three sinks in the list
			// and three callbacks held by the COM source.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_GotFocusDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					// A null list means no handler for any event is registered, so this remove
					// does nothing.
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_GotFocusDelegate == null || !eventSink.m_GotFocusDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_LostFocusEventHandler LostFocus
		{
			// LostFocus handlers are stored in their own slot of a fresh sink, following the same
			// steps as the events above.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_LostFocusDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_LostFocusDelegate == null || !eventSink.m_LostFocusDelegate.Equals(value))
								continue;

							// The sink leaves the list first, then its COM registration is
							// cancelled with its cookie.
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_ClickEventHandler Click
		{
			// Click handlers follow the same lock, lazy-Init, Advise and store sequence.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_ClickDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_ClickDelegate == null || !eventSink.m_ClickDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							// Any sink left in the list, whatever its event, keeps the connection
							// point alive.
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_DblClickEventHandler DblClick
		{
			// DblClick handlers get their own sink and cookie like every other event here.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_DblClickDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							// Only a sink whose DblClick slot equals value is a candidate, and the
							// first such sink in list order is removed.
							if (eventSink.m_DblClickDelegate == null || !eventSink.m_DblClickDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_MouseDownEventHandler MouseDown
		{
			// MouseDown handlers are registered through the shared connection point, which Init
			// creates if it is missing.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_MouseDownDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_MouseDownDelegate == null || !eventSink.m_MouseDownDelegate.Equals(value))
								continue;

							// After RemoveAt, the sink's cookie is still held in the local
							// eventSink, so Unadvise can use it.
							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_MouseMoveEventHandler MouseMove
		{
			// MouseMove handlers each add one sink and one COM registration.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_MouseMoveDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							// Sinks registered for other events carry a null MouseMove slot and
							// never match.
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_MouseMoveDelegate == null || !eventSink.m_MouseMoveDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_MouseUpEventHandler MouseUp
		{
			// MouseUp handlers use the same add sequence; the cookie goes onto the sink before the
			// sink joins the list.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_MouseUpDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_MouseUpDelegate == null || !eventSink.m_MouseUpDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							// After this, both shared fields are null until the next add on any
							// event.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_KeyDownEventHandler KeyDown
		{
			// KeyDown handlers follow the shared lazy-connect path.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_KeyDownDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						// cnt is fixed before the scan; the loop stops after the first match, so
						// removal never shifts an index the loop still uses.
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_KeyDownDelegate == null || !eventSink.m_KeyDownDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_KeyPressEventHandler KeyPress
		{
			// KeyPress handlers get a fresh sink with only the KeyPress slot set.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_KeyPressDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_KeyPressDelegate == null || !eventSink.m_KeyPressDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							// This is the last-sink teardown, reached only when the list held
							// exactly one entry before this removal.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}
		
		public event _BoundObjectFrameEvents_KeyUpEventHandler KeyUp
		{
			// KeyUp handlers are added under the same lock as every other event, keeping the list
			// and connection point consistent.
			add
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_ConnectionPoint == null)
						Init();

					_BoundObjectFrameEvents_SinkHelper eventSink = new _BoundObjectFrameEvents_SinkHelper();
					int cookie;
					m_ConnectionPoint.Advise(eventSink, out cookie);
					eventSink.m_dwCookie = cookie;
					eventSink.m_KeyUpDelegate = value;
					m_aEventSinkHelpers.Add(eventSink);
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
			remove
			{
				System.Threading.Monitor.Enter(this);
				try
				{ 
					if (m_aEventSinkHelpers != null)
					{
						int cnt = m_aEventSinkHelpers.Count;
						for (int index = 0; index < cnt; index++)
						{
							_BoundObjectFrameEvents_SinkHelper eventSink = (_BoundObjectFrameEvents_SinkHelper) m_aEventSinkHelpers[index];
							if (eventSink.m_KeyUpDelegate == null || !eventSink.m_KeyUpDelegate.Equals(value))
								continue;

							m_aEventSinkHelpers.RemoveAt(index);
							m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
							if (cnt > 1)
								break;

							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							// Setting the list to null as well lets later removes return early
							// until an add runs Init again.
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
				finally
				{
					System.Threading.Monitor.Exit(this);
				}
			}
		}

		
		/// <summary>
		/// Only casts the container: one that does not implement IConnectionPointContainer throws
		/// InvalidCastException here. No connection point is looked up until the first handler is
		/// added.
		/// </summary>
		public _BoundObjectFrameEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Runs the class's finalization logic directly, then tells the garbage collector not to
		/// run the finalizer as well, so that work happens only once.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
