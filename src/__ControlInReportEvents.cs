/*
 * Binds report-control events to a hidden COM source interface, identified by its GUID, through
 * ComEventInterface, and cleans up the provider's connections. Finalize holds the provider's
 * monitor. When a connection point is held, it unadvises each sink helper's cookie, releases the
 * point and clears both fields. Any exception is swallowed, and the monitor is released in
 * finally.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("90B322A5-F1D9-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __ControlInReportEvents {
    }

    /// <summary>
    /// Casting a COM object to this interface makes the runtime build the named provider on that
    /// object.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__ControlInReportEvents), typeof(__ControlInReportEvents_EventProvider))]
    public interface __ControlInReportEvents_Event {
    }

    internal sealed partial class __ControlInReportEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        __ControlInReportEvents_SinkHelper helper = (__ControlInReportEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // If an Unadvise throws, the catch skips the remaining cookies and the
                        // release of the connection point.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    // With m_ConnectionPoint now null, a later call finds nothing to clean up.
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

    public sealed partial class __ControlInReportEvents_SinkHelper {
        internal int m_dwCookie;
    }
}
