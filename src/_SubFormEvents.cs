/*
 * Bridges subform Enter and Exit COM callbacks to .NET events. The source interface declares the
 * two callbacks. ComEventInterface ties the event interface to that source interface and to the
 * provider, and the event interface exposes the callbacks as events whose accessors forward to
 * add_ and remove_ methods. Under a lock, the provider's cleanup method unadvises each sink helper
 * by its cookie and releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("BC9E4350-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _SubFormEvents {
        void Enter();
        void Exit(ref short Cancel);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_SubFormEvents), typeof(_SubFormEvents_EventProvider))]
    public interface _SubFormEvents_Event {
        event _SubFormEvents_EnterEventHandler Enter;
        event _SubFormEvents_ExitEventHandler Exit;
    }

    [ComVisible(false)]
    public delegate void _SubFormEvents_EnterEventHandler();

    /// <summary>
    /// Exit's Cancel is ref in the source interface but out here, so a handler must assign it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _SubFormEvents_ExitEventHandler(out short Cancel);

    internal sealed partial class _SubFormEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        event _SubFormEvents_EnterEventHandler _SubFormEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event _SubFormEvents_ExitEventHandler _SubFormEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        /// <summary>
        /// Clearing m_ConnectionPoint after the release makes a repeat call skip the block. An
        /// exception partway through is discarded and leaves the remaining steps undone, and the
        /// lock is released in finally.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _SubFormEvents_SinkHelper helper = (_SubFormEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class _SubFormEvents_SinkHelper {
        /// <summary>
        /// Cookie that the provider's cleanup passes to Unadvise for this helper.
        /// </summary>
        internal int m_dwCookie;
        internal _SubFormEvents_EnterEventHandler m_EnterDelegate;
        internal _SubFormEvents_ExitEventHandler m_ExitDelegate;
    }
}
