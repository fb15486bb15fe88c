/*
 * Forwards COM events from a host control to .NET delegates, and connects those delegates to the
 * host through a connection point. _OptionButtonEvents_SinkHelper receives each event call and
 * invokes the matching delegate only when that delegate has been set.
 * _CheckBoxInOptionEvents_EventProvider is built around an IConnectionPointContainer and does not
 * connect until the first add. That add runs Init to find the connection point, and each add then
 * advises a new _CheckBoxInOptionEvents_SinkHelper, stores its cookie and delegate, and lists it.
 * Each remove unadvises the first sink whose delegate matches. When that sink was the only one
 * listed, it releases the connection point and nulls both fields so that the next add reconnects.
 * All adds and removes lock the provider instance, so they run one at a time.
 */
namespace Microsoft.Office.Interop.Access {
	
	
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	public sealed partial class _OptionButtonEvents_SinkHelper : _OptionButtonEvents {
		
		/// <summary>
		/// A sink whose Click delegate is null ignores this call, so a sink holding a delegate for
		/// another event stays silent here.
		/// </summary>
		public void Click() {
			if ((m_ClickDelegate != null)) {
				m_ClickDelegate();
			}
		}
		
		/// <summary>
		/// Cancel is passed on as out, so the handler cannot read the value the host sent and must
		/// assign one before returning; that value reaches the host through the ref parameter. With
		/// no delegate set, Cancel goes back unchanged.
		/// </summary>
		public void BeforeUpdate(ref short Cancel) {
			if ((m_BeforeUpdateDelegate != null)) {
				m_BeforeUpdateDelegate(out Cancel);
			}
		}
		
		public void AfterUpdate() {
			if ((m_AfterUpdateDelegate != null)) {
				m_AfterUpdateDelegate();
			}
		}
		
		public void Enter() {
			if ((m_EnterDelegate != null)) {
				m_EnterDelegate();
			}
		}
		
		/// <summary>
		/// The same out rule as BeforeUpdate applies: the handler must assign Cancel, and with no
		/// delegate the host's own value is returned.
		/// </summary>
		public void Exit(ref short Cancel) {
			if ((m_ExitDelegate != null)) {
				m_ExitDelegate(out Cancel);
			}
		}
		
		public void GotFocus() {
			if ((m_GotFocusDelegate != null)) {
				m_GotFocusDelegate();
			}
		}
		
		public void LostFocus() {
			if ((m_LostFocusDelegate != null)) {
				m_LostFocusDelegate();
			}
		}
		
		/// <summary>
		/// The same out rule applies to double-click: the incoming Cancel is never visible to the
		/// handler.
		/// </summary>
		public void DblClick(ref short Cancel) {
			if ((m_DblClickDelegate != null)) {
				m_DblClickDelegate(out Cancel);
			}
		}
		
		/// <summary>
		/// Button, Shift and both float coordinates pass by ref, so any value the handler changes
		/// is what the host sees after return.
		/// </summary>
		public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y) {
			if ((m_MouseDownDelegate != null)) {
				m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}
		
		public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y) {
			if ((m_MouseMoveDelegate != null)) {
				m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}
		
		public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y) {
			if ((m_MouseUpDelegate != null)) {
				m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}
		
		/// <summary>
		/// KeyCode and Shift pass by ref both ways, so handler changes go back to the host.
		/// </summary>
		public void KeyDown(ref short KeyCode, ref short Shift) {
			if ((m_KeyDownDelegate != null)) {
				m_KeyDownDelegate(ref KeyCode, ref Shift);
			}
		}
		
		/// <summary>
		/// KeyAscii passes by ref, so a value the handler assigns replaces the one the host sent.
		/// </summary>
		public void KeyPress(ref short KeyAscii) {
			if ((m_KeyPressDelegate != null)) {
				m_KeyPressDelegate(ref KeyAscii);
			}
		}
		
		public void KeyUp(ref short KeyCode, ref short Shift) {
			if ((m_KeyUpDelegate != null)) {
				m_KeyUpDelegate(ref KeyCode, ref Shift);
			}
		}
		
		/// <summary>
		/// A new sink starts with cookie zero and every delegate null, so each event method does
		/// nothing until a delegate is assigned.
		/// </summary>
		internal _OptionButtonEvents_SinkHelper() {
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_BeforeUpdateDelegate = null;
			m_AfterUpdateDelegate = null;
			m_EnterDelegate = null;
			m_ExitDelegate = null;
			m_GotFocusDelegate = null;
			m_LostFocusDelegate = null;
			m_DblClickDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
		}
	}
	
	internal sealed partial class _CheckBoxInOptionEvents_EventProvider : _CheckBoxInOptionEvents_Event, System.IDisposable {
		
		
		///#region ヘルパー メソッド
		
		private void Init() {
			// Init is reached only from an add while m_ConnectionPoint is null, either before the
			// first subscription or after the last one was removed.
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			// This identifies the outgoing interface whose connection point the container is asked
			// for; the host checks sinks against it during Advise.
			System.Guid tempGUID = new System.Guid(new byte[] {
			93,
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
			// A failing host result surfaces as an exception here, before either field is
			// assigned, so m_ConnectionPoint stays null and the next add retries Init.
			m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			// A fresh list replaces any earlier one. No listed sink is lost, because the remove
			// methods null the list in the same step as the connection point, and Init runs only
			// when that point is null.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		
		///#endregion ヘルパー メソッド
		
		
		///#region _CheckBoxInOptionを実装するイベントメソッド
		
		public void add_GotFocus(_CheckBoxInOptionEvents_GotFocusEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			// Monitor.Enter runs just before this try, so the finally releases only a lock this
			// call holds. Other code that locks the same provider instance also waits on these
			// calls.
			try {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				// Every handler gets its own sink and its own Advise call. Adding the same
				// delegate twice therefore makes two host connections and needs two removals.
				_CheckBoxInOptionEvents_SinkHelper Sink = new _CheckBoxInOptionEvents_SinkHelper();
				System.Int32 Cookie;
				// Advise runs before the sink is filled in or listed. If it throws, nothing is
				// listed, and a connection point that Init just created stays set with an empty
				// list.
				m_ConnectionPoint.Advise(Sink, out Cookie);
				// Unadvise accepts only this cookie, so it must stay with the sink that received
				// it.
				Sink.m_dwCookie = Cookie;
				// An event delivered on the new connection before this assignment meets the sink's
				// null check and is dropped.
				Sink.m_GotFocusDelegate = NewMethod;
				// Listing the sink is the only way a remove method can find it later and
				// disconnect it.
				m_aEventSinkHelpers.Add(Sink);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// Removes at most one subscription, the first sink whose GotFocus delegate equals
		/// NewMethod. A handler never added, or already removed, changes nothing. Delegate equality
		/// compares target and method, so a newly built delegate for the same method and instance
		/// still matches.
		/// </summary>
		public void remove_GotFocus(_CheckBoxInOptionEvents_GotFocusEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				// A null list means nothing has been subscribed yet, or the last subscription was
				// already removed.
				if ((m_aEventSinkHelpers != null)) {
					// Count is read before RemoveAt, so it still includes the sink about to be
					// removed.
					System.Int32 count = m_aEventSinkHelpers.Count;
					// The bound is the count from before removal. That holds only because the loop
					// breaks right after RemoveAt and never reads a shifted index.
					for (System.Int32 i = 0; (i < count); i++) {
						_CheckBoxInOptionEvents_SinkHelper Sink = ((_CheckBoxInOptionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						// Sinks created for another event hold null here and are skipped.
						if (((Sink.m_GotFocusDelegate != null) 
								&& Sink.m_GotFocusDelegate.Equals(NewMethod))) {
							// The sink leaves the list before Unadvise runs. If Unadvise throws,
							// the sink is already gone from the list and the finally still
							// releases the lock.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
							// Example: with two sinks listed, count is 2, so the loop breaks and
							// keeps the connection point for the remaining sink. With one sink,
							// count is 1, and teardown follows.
							if ((count > 1)) {
								break;
							}
							// The last subscription is gone. Releasing the wrapper's reference and
							// nulling both fields makes the next add run Init and reconnect.
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The steps match add_GotFocus; only the delegate field assigned differs.
		/// </summary>
		public void add_LostFocus(_CheckBoxInOptionEvents_LostFocusEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_CheckBoxInOptionEvents_SinkHelper Sink = new _CheckBoxInOptionEvents_SinkHelper();
				System.Int32 Cookie;
				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_LostFocusDelegate = NewMethod;
				m_aEventSinkHelpers.Add(Sink);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The lookup and teardown match remove_GotFocus, matched on the LostFocus delegate.
		/// </summary>
		public void remove_LostFocus(_CheckBoxInOptionEvents_LostFocusEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_aEventSinkHelpers != null)) {
					System.Int32 count = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; (i < count); i++) {
						_CheckBoxInOptionEvents_SinkHelper Sink = ((_CheckBoxInOptionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((Sink.m_LostFocusDelegate != null) 
								&& Sink.m_LostFocusDelegate.Equals(NewMethod))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
							if ((count > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The steps match add_GotFocus, storing a MouseDown delegate that takes its arguments by
		/// ref.
		/// </summary>
		public void add_MouseDown(_CheckBoxInOptionEvents_MouseDownEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_CheckBoxInOptionEvents_SinkHelper Sink = new _CheckBoxInOptionEvents_SinkHelper();
				System.Int32 Cookie;
				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_MouseDownDelegate = NewMethod;
				m_aEventSinkHelpers.Add(Sink);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The lookup and teardown match remove_GotFocus, matched on the MouseDown delegate.
		/// </summary>
		public void remove_MouseDown(_CheckBoxInOptionEvents_MouseDownEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_aEventSinkHelpers != null)) {
					System.Int32 count = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; (i < count); i++) {
						_CheckBoxInOptionEvents_SinkHelper Sink = ((_CheckBoxInOptionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((Sink.m_MouseDownDelegate != null) 
									&& Sink.m_MouseDownDelegate.Equals(NewMethod))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
							if ((count > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The steps match add_GotFocus, storing a MouseMove delegate.
		/// </summary>
		public void add_MouseMove(_CheckBoxInOptionEvents_MouseMoveEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_CheckBoxInOptionEvents_SinkHelper Sink = new _CheckBoxInOptionEvents_SinkHelper();
				System.Int32 Cookie;
				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_MouseMoveDelegate = NewMethod;
				m_aEventSinkHelpers.Add(Sink);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The lookup and teardown match remove_GotFocus, matched on the MouseMove delegate.
		/// </summary>
		public void remove_MouseMove(_CheckBoxInOptionEvents_MouseMoveEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_aEventSinkHelpers != null)) {
					System.Int32 count = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; (i < count); i++) {
						_CheckBoxInOptionEvents_SinkHelper Sink = ((_CheckBoxInOptionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((Sink.m_MouseMoveDelegate != null) 
									&& Sink.m_MouseMoveDelegate.Equals(NewMethod))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
							if ((count > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The steps match add_GotFocus, storing a MouseUp delegate.
		/// </summary>
		public void add_MouseUp(_CheckBoxInOptionEvents_MouseUpEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_CheckBoxInOptionEvents_SinkHelper Sink = new _CheckBoxInOptionEvents_SinkHelper();
				System.Int32 Cookie;
				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_MouseUpDelegate = NewMethod;
				m_aEventSinkHelpers.Add(Sink);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The lookup and teardown match remove_GotFocus, matched on the MouseUp delegate.
		/// </summary>
		public void remove_MouseUp(_CheckBoxInOptionEvents_MouseUpEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_aEventSinkHelpers != null)) {
					System.Int32 count = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; (i < count); i++) {
						_CheckBoxInOptionEvents_SinkHelper Sink = ((_CheckBoxInOptionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((Sink.m_MouseUpDelegate != null) 
									&& Sink.m_MouseUpDelegate.Equals(NewMethod))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
							if ((count > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The steps match add_GotFocus, storing a KeyDown delegate.
		/// </summary>
		public void add_KeyDown(_CheckBoxInOptionEvents_KeyDownEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_CheckBoxInOptionEvents_SinkHelper Sink = new _CheckBoxInOptionEvents_SinkHelper();
				System.Int32 Cookie;
				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_KeyDownDelegate = NewMethod;
				m_aEventSinkHelpers.Add(Sink);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The lookup and teardown match remove_GotFocus, matched on the KeyDown delegate.
		/// </summary>
		public void remove_KeyDown(_CheckBoxInOptionEvents_KeyDownEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_aEventSinkHelpers != null)) {
					System.Int32 count = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; (i < count); i++) {
						_CheckBoxInOptionEvents_SinkHelper Sink = ((_CheckBoxInOptionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((Sink.m_KeyDownDelegate != null) 
									&& Sink.m_KeyDownDelegate.Equals(NewMethod))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
							if ((count > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The steps match add_GotFocus, storing a KeyPress delegate.
		/// </summary>
		public void add_KeyPress(_CheckBoxInOptionEvents_KeyPressEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_CheckBoxInOptionEvents_SinkHelper Sink = new _CheckBoxInOptionEvents_SinkHelper();
				System.Int32 Cookie;
				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_KeyPressDelegate = NewMethod;
				m_aEventSinkHelpers.Add(Sink);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The lookup and teardown match remove_GotFocus, matched on the KeyPress delegate.
		/// </summary>
		public void remove_KeyPress(_CheckBoxInOptionEvents_KeyPressEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_aEventSinkHelpers != null)) {
					System.Int32 count = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; (i < count); i++) {
						_CheckBoxInOptionEvents_SinkHelper Sink = ((_CheckBoxInOptionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((Sink.m_KeyPressDelegate != null) 
									&& Sink.m_KeyPressDelegate.Equals(NewMethod))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
							if ((count > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The steps match add_GotFocus, storing a KeyUp delegate.
		/// </summary>
		public void add_KeyUp(_CheckBoxInOptionEvents_KeyUpEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_ConnectionPoint == null)) {
					this.Init();
				}
				_CheckBoxInOptionEvents_SinkHelper Sink = new _CheckBoxInOptionEvents_SinkHelper();
				System.Int32 Cookie;
				m_ConnectionPoint.Advise(Sink, out Cookie);
				Sink.m_dwCookie = Cookie;
				Sink.m_KeyUpDelegate = NewMethod;
				m_aEventSinkHelpers.Add(Sink);
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		/// <summary>
		/// The lookup and teardown match remove_GotFocus, matched on the KeyUp delegate; only the
		/// first matching sink is removed.
		/// </summary>
		public void remove_KeyUp(_CheckBoxInOptionEvents_KeyUpEventHandler NewMethod) {
			///#region イベントの構成要素
			System.Threading.Monitor.Enter(this);
			try {
				if ((m_aEventSinkHelpers != null)) {
					System.Int32 count = m_aEventSinkHelpers.Count;
					for (System.Int32 i = 0; (i < count); i++) {
						_CheckBoxInOptionEvents_SinkHelper Sink = ((_CheckBoxInOptionEvents_SinkHelper)(m_aEventSinkHelpers[i]));
						if (((Sink.m_KeyUpDelegate != null) 
									&& Sink.m_KeyUpDelegate.Equals(NewMethod))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(Sink.m_dwCookie);
							if ((count > 1)) {
								break;
							}
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
					}
				}
			}
			finally {
				System.Threading.Monitor.Exit(this);
			}
			///#endregion イベントの構成要素
		}
		
		///#endregion _CheckBoxInOptionを実装するイベントメソッド
		
		public _CheckBoxInOptionEvents_EventProvider(object container) {
			// The container must expose IConnectionPointContainer, or this cast throws
			// InvalidCastException. No connection is made here; the first add makes it.
			m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
		}
		
		/// <summary>
		/// Dispose runs Finalize directly, then suppresses finalization so the collector does not
		/// run it a second time.
		/// </summary>
		public void Dispose() {
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
