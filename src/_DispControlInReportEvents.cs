/*
 * Declares an event source interface with no events, its empty .NET event view tied to
 * _DispControlInReportEvents_EventProvider through ComEventInterface, and a sink helper that holds
 * only a cookie. With no events to subscribe, the provider carries only connection fields and the
 * teardown routine, which unadvises each listed helper and releases the connection point under a
 * lock.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("2E70527D-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DispControlInReportEvents {
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_DispControlInReportEvents), typeof(_DispControlInReportEvents_EventProvider))]
    public interface _DispControlInReportEvents_Event {
    }

    internal sealed partial class _DispControlInReportEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Works like the other providers' teardown: under this object's monitor it unadvises each
        /// helper's cookie in list order, releases the connection point, and nulls both fields so a
        /// repeat call skips the block. Exceptions are discarded, and the lock is released in
        /// finally.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DispControlInReportEvents_SinkHelper helper = (_DispControlInReportEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class _DispControlInReportEvents_SinkHelper {
        internal int m_dwCookie;
    }
}
