/*
 * Lets managed code attach delegates to a COM object's command-button events through that object's
 * connection point. The constructor keeps the object as a connection point container. The first
 * add_ call runs Init, which looks up the connection point and starts an empty list of sink
 * helpers. Each add_ wraps one handler in its own sink helper, advises it and stores the cookie.
 * Each remove_ finds the helper holding that handler and unadvises it; when it was the last one,
 * the connection point is released so the next add_ starts over. Every add_ and remove_ body locks
 * on the instance.
 */
namespace Microsoft.Office.Interop.Access
{
	internal sealed partial class DispCommandButtonEvents_EventProvider : DispCommandButtonEvents_Event, System.IDisposable
	{
		/// <summary>
		/// Called only from the add_ methods, under their lock, whenever m_ConnectionPoint is null:
		/// on first use and again after the last handler was removed.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint cp;
			// The fixed GUID built from this byte array is the interface ID passed to
			// FindConnectionPoint.
			System.Guid tmp = new System.Guid(new byte[] { 107, 82, 112, 46, 209, 146, 204, 67, 165, 123, 237, 72, 188, 204, 113, 29 });
			// Asks the container kept by the constructor for its connection point for that
			// interface; the result becomes m_ConnectionPoint.
			m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out cp);
			this.m_ConnectionPoint = cp;
			// A fresh list replaces the one set to null by the last removal, so the helpers from
			// an earlier session never carry over.
			this.m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		/// <summary>
		/// Each call advises a new sink helper, even for a handler already added, so adding the
		/// same delegate twice gives two helpers with two cookies.
		/// </summary>
		public void add_Click(DispCommandButtonEvents_ClickEventHandler h)
		{
			// Holding the instance lock keeps lazy setup, Advise and list changes in step with
			// concurrent add_ and remove_ calls for any event.
			lock (this)
			{
				// A null connection point means no handler is attached yet, so Init must run
				// before Advise can be called.
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				// Advise registers the helper with the COM source and returns the cookie that
				// remove_Click later needs for Unadvise.
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				// Only the Click field is assigned here, so this helper forwards nothing but Click
				// to managed code.
				helper.m_ClickDelegate = h;
				// The list is the only record of cookies, so a helper left out of it could never
				// be unadvised.
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Removes at most one registration: the first helper whose Click delegate equals h. If
		/// nothing matches, the call does nothing.
		/// </summary>
		public void remove_Click(DispCommandButtonEvents_ClickEventHandler h)
		{
			lock (this)
			{
				// A null list means nothing was ever added or the last handler was already
				// removed, so there is nothing to unadvise.
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				// Count is read before any removal, and the loop breaks right after RemoveAt, so
				// the shifted list is never read past its end.
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					// The null check skips helpers with no Click handler, and Delegate.Equals
					// matches a delegate with the same target and method, not only the same
					// instance.
					if (helper.m_ClickDelegate != null && helper.m_ClickDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// Count was taken before RemoveAt, so 1 means the list is now empty.
						// Example: the list holds [A], so count is 1; A is removed at index 0 and
						// unadvised, then the connection point is released and both fields are
						// nulled.
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						// Stopping at the first match removes one of two identical registrations:
						// after adding h twice, one remove_Click(h) leaves one helper still
						// advised.
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same steps as add_Click, but the handler goes into the helper's Enter field.
		/// </summary>
		public void add_Enter(DispCommandButtonEvents_EnterEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_EnterDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Same search as remove_Click, on the Enter field. The connection point is shared by all
		/// events, so it is released only when the list held one helper of any kind.
		/// </summary>
		public void remove_Enter(DispCommandButtonEvents_EnterEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_EnterDelegate != null && helper.m_EnterDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_Exit(DispCommandButtonEvents_ExitEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_ExitDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_Exit(DispCommandButtonEvents_ExitEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_ExitDelegate != null && helper.m_ExitDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Same pattern for GotFocus: a separate helper and cookie for each handler.
		/// </summary>
		public void add_GotFocus(DispCommandButtonEvents_GotFocusEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_GotFocusDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_GotFocus(DispCommandButtonEvents_GotFocusEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_GotFocusDelegate != null && helper.m_GotFocusDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// Example: one Click helper and one GotFocus helper give a count of 2, so
						// removing the GotFocus one keeps the connection point for Click.
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_LostFocus(DispCommandButtonEvents_LostFocusEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_LostFocusDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_LostFocus(DispCommandButtonEvents_LostFocusEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_LostFocusDelegate != null && helper.m_LostFocusDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_DblClick(DispCommandButtonEvents_DblClickEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_DblClickDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Handlers whose DblClick field is null are skipped, so helpers added for other events are
		/// never removed here.
		/// </summary>
		public void remove_DblClick(DispCommandButtonEvents_DblClickEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_DblClickDelegate != null && helper.m_DblClickDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Each MouseDown handler gets its own advised helper; nothing is shared with other
		/// handlers except the connection point and the list.
		/// </summary>
		public void add_MouseDown(DispCommandButtonEvents_MouseDownEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseDownDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MouseDown(DispCommandButtonEvents_MouseDownEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_MouseDownDelegate != null && helper.m_MouseDownDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						// Releasing here means a later add_MouseDown calls Init again and asks the
						// container for a new connection point.
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_MouseMove(DispCommandButtonEvents_MouseMoveEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseMoveDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MouseMove(DispCommandButtonEvents_MouseMoveEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_MouseMoveDelegate != null && helper.m_MouseMoveDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_MouseUp(DispCommandButtonEvents_MouseUpEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_MouseUpDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MouseUp(DispCommandButtonEvents_MouseUpEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_MouseUpDelegate != null && helper.m_MouseUpDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// The KeyDown handler is stored on a new helper after Advise succeeds; if Advise throws,
		/// the helper is never added to the list.
		/// </summary>
		public void add_KeyDown(DispCommandButtonEvents_KeyDownEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyDownDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_KeyDown(DispCommandButtonEvents_KeyDownEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_KeyDownDelegate != null && helper.m_KeyDownDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_KeyPress(DispCommandButtonEvents_KeyPressEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyPressDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_KeyPress(DispCommandButtonEvents_KeyPressEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_KeyPressDelegate != null && helper.m_KeyPressDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		public void add_KeyUp(DispCommandButtonEvents_KeyUpEventHandler h)
		{
			lock (this)
			{
				if (this.m_ConnectionPoint == null)
				{
					Init();
				}
				DispCommandButtonEvents_SinkHelper helper = new DispCommandButtonEvents_SinkHelper();
				int cookie;
				this.m_ConnectionPoint.Advise(helper, out cookie);
				helper.m_dwCookie = cookie;
				helper.m_KeyUpDelegate = h;
				this.m_aEventSinkHelpers.Add(helper);
			}
		}
		/// <summary>
		/// Matching and teardown are the same as in the other remove_ methods, applied to the KeyUp
		/// field.
		/// </summary>
		public void remove_KeyUp(DispCommandButtonEvents_KeyUpEventHandler h)
		{
			lock (this)
			{
				if (this.m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = this.m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
					if (helper.m_KeyUpDelegate != null && helper.m_KeyUpDelegate.Equals(h))
					{
						this.m_aEventSinkHelpers.RemoveAt(i);
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
						if (count == 1)
						{
							System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
							this.m_ConnectionPoint = null;
							this.m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		}
		/// <summary>
		/// Only the container is stored here; no connection point is looked up until the first add_
		/// call.
		/// </summary>
		public DispCommandButtonEvents_EventProvider(System.Object ContainingObject)
		{
			// The cast throws if the object does not expose IConnectionPointContainer, so the
			// provider cannot be built for such an object.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)ContainingObject;
		}
		public void Dispose()
		{
			// Reflection finds a non-public instance method named Finalize on the runtime type and
			// calls it directly on this instance.
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
			// Suppressing finalization afterward stops the collector from calling Finalize a
			// second time for this instance.
			System.GC.SuppressFinalize(this);
		}
	}
}
