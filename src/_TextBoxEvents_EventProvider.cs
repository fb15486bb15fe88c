/*
 * Lets .NET code handle a COM text box's outgoing events as ordinary C# events. The constructor
 * keeps the object's connection point container, and the first add accessor calls Init to find the
 * connection point and create the shared helper list. Each add advises a new
 * _TextBoxEvents_SinkHelper that carries one delegate, and records its cookie. Each remove finds
 * the first helper holding an equal delegate for that event, unadvises it, and releases the
 * connection point when that was the last helper of any event. Every accessor holds a lock on the
 * instance, and Dispose invokes the class's Finalize method before garbage collection.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace Microsoft.Office.Interop.Access
{
	sealed internal partial class _TextBoxEvents_EventProvider : _TextBoxEvents_Event, IDisposable
	{
		/// <summary>
		/// Any add accessor that finds m_ConnectionPoint null calls this while holding the lock.
		/// Afterwards both the connection point and the list are non-null, and the add code relies
		/// on that without checking again.
		/// </summary>
		private void Init()
		{
			IConnectionPoint  tmp;
			// Interface ID of the event interface to connect to, given as its 16 raw bytes.
			Guid eventsGuid = new Guid(new byte[]{64,67,158,188,55,240,205,17,135,1,0,170,0,63,15,7});
			// Looks up the connection point by that ID. If the lookup throws, m_ConnectionPoint is
			// not assigned and stays null, so the next add tries Init again.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tmp);
			m_ConnectionPoint = tmp;
			// A fresh empty list. Init only runs while m_ConnectionPoint is null, and the remove
			// code below also sets the list to null at the same moment.
			m_aEventSinkHelpers = new ArrayList();
		}
		/// <summary>
		/// Every event in this class follows this scheme: add gives each handler its own sink
		/// helper and cookie, and remove tears down only the first helper whose delegate for this
		/// event equals the handler.
		/// </summary>
		public event _TextBoxEvents_BeforeUpdateEventHandler BeforeUpdate
		{
			add
			{
				// Locking the instance makes Init, Advise and the list update a single step
				// relative to any other add or remove on this provider.
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					// True on the first subscription, and again after the last handler of any
					// event was removed.
					if (m_ConnectionPoint == null) Init();
					// A new helper per handler, even when the same delegate is added twice.
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					// Advise registers the helper as a sink and returns the cookie needed to
					// unregister it. It runs before the delegate is stored and the helper listed,
					// so if it throws, the list is left unchanged.
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					// The cookie is kept on the helper itself; remove has no other way to
					// unregister this particular sink.
					sinkHelper.m_dwCookie = dwCookie;
					// Each helper carries exactly one delegate. Its fields for other events stay
					// null, and the null tests in the remove loops depend on that.
					sinkHelper.m_BeforeUpdateDelegate = value;
					// List order is subscription order, so remove always finds the earliest
					// matching helper.
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					// Releases the lock even when Init or Advise threw, so a failed add does not
					// block later calls.
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					// Null before the first add and after the last remove, so removing a handler
					// at those times does nothing.
					if (m_aEventSinkHelpers != null)
					{
						// Count is read once. The loop breaks right after RemoveAt, so the
						// shortened list is never indexed past its end.
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Delegate.Equals compares target, method and invocation list, so a
							// new delegate made from the same method on the same object still
							// matches. The null test skips helpers that were created for other
							// events.
							if (sinkHelper.m_BeforeUpdateDelegate != null && sinkHelper.m_BeforeUpdateDelegate.Equals(value))
							{
								// Example: helpers [A, B, C] with B matching at index 1. B is
								// removed and unadvised, leaving [A, C] with the connection point
								// still open.
								m_aEventSinkHelpers.RemoveAt(index);
								// Uses the cookie stored by add, so only this helper stops
								// receiving calls.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count is the size before RemoveAt, so 1 means the list is now
								// empty. The connection point is then released and both fields
								// nulled, and the next add goes through Init again.
								if (count == 1)
								{
									// ReleaseComObject drops the runtime wrapper's reference, so
									// the COM connection point can be freed without waiting for a
									// collection.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// One helper per call: a handler added twice needs two removes.
								break;
							}
						}
					}
				}
				finally
				{
					// Runs on every path, including a throw from Unadvise or ReleaseComObject.
					Monitor.Exit(this);
				}
			}
		}
		/// <summary>
		/// Stored in m_AfterUpdateDelegate; apart from that field, the add and remove code matches
		/// BeforeUpdate.
		/// </summary>
		public event _TextBoxEvents_AfterUpdateEventHandler AfterUpdate
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					// Init replaces m_aEventSinkHelpers, so it must run before the new helper is
					// added to the list.
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_AfterUpdateDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only m_AfterUpdateDelegate is tested, so helpers of other events in
							// the shared list are passed over.
							if (sinkHelper.m_AfterUpdateDelegate != null && sinkHelper.m_AfterUpdateDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		/// <summary>
		/// Uses m_ChangeDelegate. A handler that was never added falls through the remove loop
		/// without touching the list or the connection point.
		/// </summary>
		public event _TextBoxEvents_ChangeEventHandler Change
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_ChangeDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_ChangeDelegate != null && sinkHelper.m_ChangeDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_EnterEventHandler Enter
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					// When handlers of other events already exist, the shared connection point is
					// reused and Init is skipped.
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_EnterDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_EnterDelegate != null && sinkHelper.m_EnterDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_ExitEventHandler Exit
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					// Each Advise returns a new cookie, so two Exit handlers hold distinct cookies
					// on the same connection point.
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_ExitDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_ExitDelegate != null && sinkHelper.m_ExitDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_GotFocusEventHandler GotFocus
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_GotFocusDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_GotFocusDelegate != null && sinkHelper.m_GotFocusDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								// Unadvise runs after RemoveAt. If it throws, the helper is
								// already out of the list, and the finally still releases the
								// lock.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_LostFocusEventHandler LostFocus
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_LostFocusDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_LostFocusDelegate != null && sinkHelper.m_LostFocusDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_ClickEventHandler Click
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_ClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// The list holds helpers for every event, so count == 1 means the
								// whole provider has one subscription left. Removing a Click
								// handler releases the connection point only when no handler of
								// any event remains.
								if (count == 1)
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
		}
		public event _TextBoxEvents_DblClickEventHandler DblClick
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_DblClickDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_MouseDownEventHandler MouseDown
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_MouseDownDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_MouseMoveEventHandler MouseMove
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_MouseMoveDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_MouseUpEventHandler MouseUp
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_MouseUpDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_KeyDownEventHandler KeyDown
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_KeyDownDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_KeyPressEventHandler KeyPress
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_KeyPressDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_KeyPressDelegate != null && sinkHelper.m_KeyPressDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_KeyUpEventHandler KeyUp
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_KeyUpDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_KeyUpDelegate != null && sinkHelper.m_KeyUpDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		/// <summary>
		/// Dirty and Undo follow the same add and remove steps, storing into m_DirtyDelegate and
		/// m_UndoDelegate.
		/// </summary>
		public event _TextBoxEvents_DirtyEventHandler Dirty
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_DirtyDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_DirtyDelegate != null && sinkHelper.m_DirtyDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		public event _TextBoxEvents_UndoEventHandler Undo
		{
			add
			{
				Monitor.Enter(this);
				_TextBoxEvents_SinkHelper sinkHelper;
				try
				{
					if (m_ConnectionPoint == null) Init();
					sinkHelper = new _TextBoxEvents_SinkHelper();
					int dwCookie;
					m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
					sinkHelper.m_dwCookie = dwCookie;
					sinkHelper.m_UndoDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
				finally
				{
					Monitor.Exit(this);
				}
			}
			remove
			{
				Monitor.Enter(this);
				try
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int index = 0; index < count; index++)
						{
							_TextBoxEvents_SinkHelper sinkHelper = (_TextBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_UndoDelegate != null && sinkHelper.m_UndoDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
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
		}
		/// <summary>
		/// Stores the container only; no COM call is made until the first handler is added. The
		/// cast throws InvalidCastException if the object does not support
		/// IConnectionPointContainer.
		/// </summary>
		public _TextBoxEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		public void Dispose()
		{
			// C# code cannot call a finalizer directly, so the class's non-public Finalize method
			// is found and invoked by reflection to clean up now.
			typeof(_TextBoxEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			// The cleanup has just run, so the garbage collector is told not to run the finalizer
			// again.
			GC.SuppressFinalize(this);
		}
	}
}
