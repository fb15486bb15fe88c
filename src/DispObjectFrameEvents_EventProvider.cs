/*
 * Implements the receiving side of the object-frame events and the subscription logic behind them.
 * A DispObjectFrameEvents_SinkHelper receives the source's dispatch calls and invokes its stored
 * delegate if one is set. DispObjectFrameEvents_EventProvider creates one helper per added handler
 * and advises it on a connection point that Init finds lazily, then keeps the helper and its
 * cookie in m_aEventSinkHelpers. Removing a handler unadvises its helper, and removing the last
 * helper releases the connection point, so the next add_ starts over with Init. Warning 1591 is
 * disabled so these public members need no XML doc comments.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class DispObjectFrameEvents_SinkHelper {
		/// <summary>
		/// Code is passed straight on by reference, so a handler reads the incoming value and any
		/// change it makes goes back to the source. With no handler, Code is returned unchanged.
		/// </summary>
		public void Updated(ref short Code)	 {
			if (this.m_UpdatedDelegate != null) {
				this.m_UpdatedDelegate( ref Code);
			}
		}
		public void Enter()	 {
			if (this.m_EnterDelegate != null) {
				this.m_EnterDelegate();
			}
		}
		/// <summary>
		/// Cancel is forwarded as out, so an attached handler must assign it and that value
		/// replaces what the source sent. With no handler, Cancel stays as the source passed it.
		/// </summary>
		public void Exit(ref short Cancel)	 {
			if (this.m_ExitDelegate != null) {
				this.m_ExitDelegate(out Cancel);
			}
		}
		public void GotFocus() {
			if (this.m_GotFocusDelegate != null) {
				this.m_GotFocusDelegate();
			}
		}
		public void LostFocus() {
			if (this.m_LostFocusDelegate != null) {
				this.m_LostFocusDelegate();
			}
		}
		public void Click() {
			if (this.m_ClickDelegate != null) {
				this.m_ClickDelegate();
			}
		}
		/// <summary>
		/// The same out forwarding as Exit.
		/// </summary>
		public void DblClick(ref short Cancel)	 {
			if (this.m_DblClickDelegate != null) {
				this.m_DblClickDelegate(out Cancel);
			}
		}
		/// <summary>
		/// Button, Shift and both coordinates are forwarded by ref, so edits made by the handler
		/// reach the source.
		/// </summary>
		public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y)	 {
			if (this.m_MouseDownDelegate != null) {
				this.m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}
		public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y)	 {
			if (this.m_MouseMoveDelegate != null) {
				this.m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}
		public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y)	 {
			if (this.m_MouseUpDelegate != null) {
				this.m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}
		/// <summary>
		/// Internal, so only code in this assembly can create helpers. A helper starts with cookie
		/// 0 and no delegates; an add_ method later stores the cookie from Advise and one delegate.
		/// </summary>
		internal DispObjectFrameEvents_SinkHelper() {
			this.m_dwCookie = 0;
            this.m_UpdatedDelegate = null;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_GotFocusDelegate = null;
            this.m_LostFocusDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
}

namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System;

    internal sealed partial class DispObjectFrameEvents_EventProvider : DispObjectFrameEvents_Event, IDisposable {
        /// <summary>
        /// Looks up a connection point by the GUID built below and starts an empty helper list. It
        /// is called only from add_ methods, with the monitor held and m_ConnectionPoint null.
        /// </summary>
        void Init() {
            IConnectionPoint pConnectionPoint = null;
            // The Guid(byte[]) constructor reads the sixteen bytes in the GUID's field layout, not
            // in the digit order of its usual text form.
            Guid tmp = new Guid(new byte[] { 0x6d, 0x52, 0x70, 0x2e, 0xd1, 0x92, 0xcc, 0x43, 0xa5, 0x7b, 0xed, 0x48, 0xbc, 0xcc, 0x71, 0x1d });
            // A failing HRESULT makes the wrapper throw, so the assignments below are skipped and
            // both fields stay null. The calling add_ method then passes the exception on after
            // its finally releases the monitor.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pConnectionPoint);
            m_ConnectionPoint	= pConnectionPoint;
            // Init runs only while m_ConnectionPoint is null, and each path that nulls it also
            // nulls this list, so a fresh list here drops no advised helper.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler. Under the monitor it makes sure the connection point exists,
        /// advises a new helper to get a cookie, stores the cookie and handler on the helper and
        /// appends it. Adding the same handler twice creates two helpers and two connections.
        /// </summary>
        public void add_Updated(DispObjectFrameEvents_UpdatedEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy connection: the first add_ after construction, or after the last removal,
                // does the container lookup.
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                // Advise hands the helper to the source as its sink. If Advise throws, the helper
                // is never listed and the exception leaves after the finally.
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                // The delegate is set after Advise returns, so a call arriving in between finds a
                // null field and the helper skips it.
                eventSinkHelper.m_UpdatedDelegate = RHS;
                // Appended last, so the list holds only helpers whose Advise succeeded.
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first helper whose Updated delegate equals RHS; helpers created for
        /// other events have a null Updated field and are skipped. If a handler was added twice,
        /// one call removes one of the two connections.
        /// </summary>
        public void remove_Updated(DispObjectFrameEvents_UpdatedEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means no connection is open, because Init has not run or the last
                // removal or Finalize has cleared it. Removing then does nothing.
                if (m_aEventSinkHelpers == null) {return;}
                // The count is taken before removal and decides below whether this removal empties
                // the list. The loop breaks right after RemoveAt, so this bound is not used after
                // the list shrinks.
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate.Equals matches delegates with the same target and method, so a new
                    // delegate built from the same method on the same object is found.
                    if ((eventSinkHelper.m_UpdatedDelegate == null) || (!eventSinkHelper.m_UpdatedDelegate.Equals(RHS))) {continue;}

                    // The helper is removed before Unadvise, so if Unadvise throws, the list no
                    // longer holds it.
                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    // Example: with three helpers listed, cListeners is 3, so after one removal
                    // the connection point stays for the other two. With one helper, cListeners is
                    // 1, the list is now empty, and the lines below release it.
                    if (cListeners > 1) {    break;}

                    // Releasing the wrapper and nulling both fields returns the provider to its
                    // constructed state, so the next add_ calls Init again.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same sequence as add_Updated, but the handler goes into m_EnterDelegate and the other
        /// delegate fields of the new helper stay null.
        /// </summary>
        public void add_Enter(DispObjectFrameEvents_EnterEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_EnterDelegate = RHS;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on m_EnterDelegate only, so a helper holding an Updated or Click handler is
        /// never taken here.
        /// </summary>
        public void remove_Enter(DispObjectFrameEvents_EnterEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {return;}
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_EnterDelegate == null) || (!eventSinkHelper.m_EnterDelegate.Equals(RHS))) {continue;}

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    if (cListeners > 1) {    break;}

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Because the helper forwards Cancel as out, this handler decides the Cancel value
        /// returned to the source.
        /// </summary>
        public void add_Exit(DispObjectFrameEvents_ExitEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ExitDelegate = RHS;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// If RHS was not added, or was already removed, no helper matches and the list and
        /// connection point stay as they were.
        /// </summary>
        public void remove_Exit(DispObjectFrameEvents_ExitEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {return;}
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_ExitDelegate == null) || (!eventSinkHelper.m_ExitDelegate.Equals(RHS))) {continue;}

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    if (cListeners > 1) {    break;}

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Two GotFocus handlers give two helpers and two cookies in the list, each advised
        /// separately.
        /// </summary>
        public void add_GotFocus(DispObjectFrameEvents_GotFocusEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_GotFocusDelegate = RHS;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The scan runs from index 0, so the earliest-added matching helper is the one removed.
        /// </summary>
        public void remove_GotFocus(DispObjectFrameEvents_GotFocusEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {return;}
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_GotFocusDelegate == null) || (!eventSinkHelper.m_GotFocusDelegate.Equals(RHS))) {continue;}

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    if (cListeners > 1) {    break;}

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The lock is the provider instance itself, so add_, remove_ and Finalize calls on one
        /// provider cannot interleave.
        /// </summary>
        public void add_LostFocus(DispObjectFrameEvents_LostFocusEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_LostFocusDelegate = RHS;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// cListeners counts helpers of all events, so removing a LostFocus handler releases the
        /// shared connection point only when no helper of any event remains.
        /// </summary>
        public void remove_LostFocus(DispObjectFrameEvents_LostFocusEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {return;}
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_LostFocusDelegate == null) || (!eventSinkHelper.m_LostFocusDelegate.Equals(RHS))) {continue;}

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    if (cListeners > 1) {    break;}

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// A null RHS is stored as is. The helper then skips Click calls, and remove_Click(null)
        /// cannot match it because of the null test.
        /// </summary>
        public void add_Click(DispObjectFrameEvents_ClickEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_ClickDelegate = RHS;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_Click(DispObjectFrameEvents_ClickEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {return;}
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_ClickDelegate == null) || (!eventSinkHelper.m_ClickDelegate.Equals(RHS))) {continue;}

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    if (cListeners > 1) {    break;}

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The handler receives Cancel as out, as with Exit, and must assign it.
        /// </summary>
        public void add_DblClick(DispObjectFrameEvents_DblClickEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_DblClickDelegate = RHS;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_DblClick(DispObjectFrameEvents_DblClickEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {return;}
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_DblClickDelegate == null) || (!eventSinkHelper.m_DblClickDelegate.Equals(RHS))) {continue;}

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    if (cListeners > 1) {    break;}

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The mouse handlers are advised the same way; the helper passes them button, shift and
        /// coordinates by ref.
        /// </summary>
        public void add_MouseDown(DispObjectFrameEvents_MouseDownEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_MouseDownDelegate = RHS;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_MouseDown(DispObjectFrameEvents_MouseDownEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {return;}
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_MouseDownDelegate == null) || (!eventSinkHelper.m_MouseDownDelegate.Equals(RHS))) {continue;}

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    if (cListeners > 1) {    break;}

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void add_MouseMove(DispObjectFrameEvents_MouseMoveEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_MouseMoveDelegate = RHS;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_MouseMove(DispObjectFrameEvents_MouseMoveEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {return;}
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_MouseMoveDelegate == null) || (!eventSinkHelper.m_MouseMoveDelegate.Equals(RHS))) {continue;}

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    if (cListeners > 1) {    break;}

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void add_MouseUp(DispObjectFrameEvents_MouseUpEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {((( this))).Init();}
                Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper eventSinkHelper = new Microsoft.Office.Interop.Access.DispObjectFrameEvents_SinkHelper();
                int dwCookie  = 0;
                m_ConnectionPoint.Advise(eventSinkHelper, out dwCookie   );
                eventSinkHelper.m_dwCookie = dwCookie;
                eventSinkHelper.m_MouseUpDelegate = RHS;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        public void remove_MouseUp(DispObjectFrameEvents_MouseUpEventHandler RHS) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers == null) {return;}
                Int32 cListeners = m_aEventSinkHelpers.Count;
                for (Int32 index = 0; index < cListeners; index ++) {
                    DispObjectFrameEvents_SinkHelper eventSinkHelper = (DispObjectFrameEvents_SinkHelper)m_aEventSinkHelpers[index];
                    if ((eventSinkHelper.m_MouseUpDelegate == null) || (!eventSinkHelper.m_MouseUpDelegate.Equals(RHS))) {continue;}

                    m_aEventSinkHelpers.RemoveAt(index);
                    m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie );
                    if (cListeners > 1) {    break;}

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint		= null;
                    m_aEventSinkHelpers		= null;
                    break;
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the source object as its connection point container. The cast throws
        /// InvalidCastException if the object does not provide IConnectionPointContainer, and no
        /// connection is made until the first add_.
        /// </summary>
        public DispObjectFrameEvents_EventProvider(Object obj) {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) obj;
        }
		/// <summary>
		/// Runs the Finalize teardown now, then asks the garbage collector not to finalize this
		/// provider, since the teardown has already been done.
		/// </summary>
		public void Dispose() {
			this.Finalize();
			GC.SuppressFinalize(this);
		}
    }
}

#pragma warning restore 1591
