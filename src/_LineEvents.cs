/*
 * Declares a COM source interface for line controls that has no event methods, an event interface
 * with no events, and the matching provider and sink helper. The provider's Finalize method still
 * unadvises each stored helper's cookie from the connection point and then releases it.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// No methods are declared, so no event can be delivered through this interface.
    /// </summary>
    [ComImport()]
    [Guid("BC9E4343-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _LineEvents {
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_LineEvents), typeof(_LineEvents_EventProvider))]
    public interface _LineEvents_Event {
    }

    internal sealed partial class _LineEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Same cleanup as the other providers: lock, unadvise each cookie, release the connection
        /// point, then null both fields so a later call does nothing.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _LineEvents_SinkHelper helper = (_LineEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class _LineEvents_SinkHelper {
        /// <summary>
        /// The only state a helper carries, since there are no events to pass on.
        /// </summary>
        internal int m_dwCookie;
    }
}
