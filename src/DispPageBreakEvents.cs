/*
 * Connects the page break's COM event source, which declares no events, to .NET through the same
 * arrangement of source interface, event interface, event provider and sink helper. When the
 * provider's finalizer runs, it unadvises every sink cookie under a lock and then releases the
 * connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("2E70527A-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispPageBreakEvents {
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(DispPageBreakEvents), typeof(DispPageBreakEvents_EventProvider))]
    public interface DispPageBreakEvents_Event {
    }

    internal sealed partial class DispPageBreakEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Under a lock on this, it unadvises each listed helper's cookie and then releases the
        /// connection point. A null connection point skips everything, and any exception is
        /// swallowed, which leaves the rest undone.
        /// </summary>
        ~DispPageBreakEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispPageBreakEvents_SinkHelper helper = (DispPageBreakEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class DispPageBreakEvents_SinkHelper : DispPageBreakEvents {
        /// <summary>
        /// The cookie the finalizer passes to Unadvise.
        /// </summary>
        internal int m_dwCookie;
    }
}
