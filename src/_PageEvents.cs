/*
 * Holds the subscription plumbing for five click and mouse events of a COM event source. The
 * provider's explicit event accessors forward to its add_ and remove_ methods. Its Finalize
 * method, under the instance's monitor, unadvises each sink helper's cookie, then releases the
 * connection point and clears both fields.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _PageEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null once torn down; the teardown checks it first, so calling it again does nothing.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        event _PageEvents_ClickEventHandler _PageEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _PageEvents_DblClickEventHandler _PageEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _PageEvents_MouseDownEventHandler _PageEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _PageEvents_MouseMoveEventHandler _PageEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _PageEvents_MouseUpEventHandler _PageEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// A throw from a failed cast or Unadvise is caught inside, so the loop can stop partway;
        /// in that case later cookies are not unadvised and the fields are not cleared.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _PageEvents_SinkHelper helper = (_PageEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class _PageEvents_SinkHelper {
        /// <summary>
        /// Identifies this helper's connection when the provider's teardown calls Unadvise.
        /// </summary>
        internal int m_dwCookie;
        internal _PageEvents_ClickEventHandler m_ClickDelegate;
        internal _PageEvents_DblClickEventHandler m_DblClickDelegate;
        internal _PageEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _PageEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _PageEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
