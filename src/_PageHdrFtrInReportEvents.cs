/*
 * Provides the subscription side for seven events of a COM event source: Format, Print, Click,
 * DblClick and three mouse events. Each explicit event accessor forwards to the provider's add_ or
 * remove_ method for that event. The provider keeps one connection point and a list of sink
 * helpers, each holding a cookie and a delegate field per event. Its Finalize method takes the
 * instance's monitor, unadvises every helper's cookie, and releases and nulls the connection
 * point, swallowing any exception.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _PageHdrFtrInReportEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Every entry must be a _PageHdrFtrInReportEvents_SinkHelper, because the teardown casts
        /// each one and stops at the first cast that fails.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation, so Format is reachable only through the event interface; add
        /// and remove pass the handler straight to add_Format and remove_Format.
        /// </summary>
        event _PageHdrFtrInReportEvents_FormatEventHandler _PageHdrFtrInReportEvents_Event.Format {
            add { this.add_Format(value); }
            remove { this.remove_Format(value); }
        }

        event _PageHdrFtrInReportEvents_PrintEventHandler _PageHdrFtrInReportEvents_Event.Print {
            add { this.add_Print(value); }
            remove { this.remove_Print(value); }
        }

        event _PageHdrFtrInReportEvents_ClickEventHandler _PageHdrFtrInReportEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _PageHdrFtrInReportEvents_DblClickEventHandler _PageHdrFtrInReportEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _PageHdrFtrInReportEvents_MouseDownEventHandler _PageHdrFtrInReportEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _PageHdrFtrInReportEvents_MouseMoveEventHandler _PageHdrFtrInReportEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _PageHdrFtrInReportEvents_MouseUpEventHandler _PageHdrFtrInReportEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// With two helpers in the list, a call unadvises both cookies in list order, releases the
        /// connection point and nulls both fields. A later call sees the null connection point and
        /// does nothing.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _PageHdrFtrInReportEvents_SinkHelper helper = (_PageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class _PageHdrFtrInReportEvents_SinkHelper {
        /// <summary>
        /// Cookie the teardown passes to Unadvise to end this helper's connection.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One field for each event, typed to that event's delegate.
        /// </summary>
        internal _PageHdrFtrInReportEvents_FormatEventHandler m_FormatDelegate;
        internal _PageHdrFtrInReportEvents_PrintEventHandler m_PrintDelegate;
        internal _PageHdrFtrInReportEvents_ClickEventHandler m_ClickDelegate;
        internal _PageHdrFtrInReportEvents_DblClickEventHandler m_DblClickDelegate;
        internal _PageHdrFtrInReportEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _PageHdrFtrInReportEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _PageHdrFtrInReportEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
