/*
 * Declares a two-event COM source interface, Initialize and Terminate, and its .NET event view,
 * which ComEventInterface binds to _DummyEvents_EventProvider. It also declares sink helper fields
 * that pair a connection cookie with one delegate for each event. The provider's finalizer
 * disconnects when it is collected: it unadvises each helper's cookie and releases the connection
 * point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("58BF3100-B580-11CF-89A8-00A0C9054129")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DummyEvents {
        /// <summary>
        /// IUnknown-based, so Initialize and Terminate occupy vtable slots in this order.
        /// </summary>
        void Initialize();
        void Terminate();
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_DummyEvents), typeof(_DummyEvents_EventProvider))]
    public interface _DummyEvents_Event {
        event _DummyEvents_InitializeEventHandler Initialize;
        event _DummyEvents_TerminateEventHandler Terminate;
    }

    [ComVisible(false)]
    public delegate void _DummyEvents_InitializeEventHandler();

    [ComVisible(false)]
    public delegate void _DummyEvents_TerminateEventHandler();

    internal sealed partial class _DummyEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Runs on the finalizer thread when the provider is collected. It locks the provider so it
        /// cannot interleave with other code holding the same monitor, and a null connection point
        /// means there is nothing to release. Exceptions raised inside the try are discarded, so
        /// finalization does not fail partway with an error, and the finally block always releases
        /// the lock.
        /// </summary>
        ~_DummyEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _DummyEvents_SinkHelper helper = (_DummyEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class _DummyEvents_SinkHelper {
        /// <summary>
        /// Cookie handed to Unadvise by the finalizer; the two delegates stay null until handlers
        /// are set.
        /// </summary>
        internal int m_dwCookie;
        internal _DummyEvents_InitializeEventHandler m_InitializeDelegate;
        internal _DummyEvents_TerminateEventHandler m_TerminateDelegate;
    }
}
