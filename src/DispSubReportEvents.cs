/*
 * Declares the IDispatch source interface for subreport Enter and Exit events, its managed mirror,
 * a provider that implements the mirror explicitly, and the sink helper. Subscriptions reach
 * add_Enter, add_Exit and the matching remove_ methods. The provider's Finalize method unadvises
 * each listed helper by cookie and then releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("2E705278-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispSubReportEvents {
        void Enter();
        /// <summary>
        /// Exit's Cancel is a ref parameter, so whatever a handler stores in it is seen by the COM
        /// caller.
        /// </summary>
        void Exit(ref short Cancel);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(DispSubReportEvents), typeof(DispSubReportEvents_EventProvider))]
    public interface DispSubReportEvents_Event {
        event DispSubReportEvents_EnterEventHandler Enter;
        event DispSubReportEvents_ExitEventHandler Exit;
    }

    internal sealed partial class DispSubReportEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        event DispSubReportEvents_EnterEventHandler DispSubReportEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispSubReportEvents_ExitEventHandler DispSubReportEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        /// <summary>
        /// Runs under a lock on this instance. A null m_ConnectionPoint skips everything. Otherwise
        /// each helper's cookie is unadvised in list order, the connection point is released, and
        /// both fields become null.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispSubReportEvents_SinkHelper helper = (DispSubReportEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class DispSubReportEvents_SinkHelper : DispSubReportEvents {
        /// <summary>
        /// The cookie used to unadvise this helper; m_EnterDelegate and m_ExitDelegate hold the
        /// handlers for the two events.
        /// </summary>
        internal int m_dwCookie;
        internal DispSubReportEvents_EnterEventHandler m_EnterDelegate;
        internal DispSubReportEvents_ExitEventHandler m_ExitDelegate;
    }
}
