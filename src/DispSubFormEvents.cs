/*
 * Declares the IDispatch source interface for subform Enter and Exit events, its managed event
 * mirror, a provider that implements the mirror explicitly, and the sink helper. The provider
 * forwards subscriptions to add_Enter, add_Exit and their remove_ partners. Its destructor
 * unadvises each listed helper by cookie before releasing the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("2E705277-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispSubFormEvents {
        void Enter();
        /// <summary>
        /// Cancel goes by reference, so a value a handler assigns returns to the COM caller of
        /// Exit.
        /// </summary>
        void Exit(ref short Cancel);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(DispSubFormEvents), typeof(DispSubFormEvents_EventProvider))]
    public interface DispSubFormEvents_Event {
        event DispSubFormEvents_EnterEventHandler Enter;
        event DispSubFormEvents_ExitEventHandler Exit;
    }

    internal sealed partial class DispSubFormEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        event DispSubFormEvents_EnterEventHandler DispSubFormEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispSubFormEvents_ExitEventHandler DispSubFormEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the provider, under a lock on this instance. A
        /// null m_ConnectionPoint means there is nothing to tear down. After a teardown that throws
        /// nothing, the field is set to null, so the work is not repeated.
        /// </summary>
        ~DispSubFormEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispSubFormEvents_SinkHelper helper = (DispSubFormEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // Frees the lock even after the catch has discarded an exception thrown midway
                // through unadvising.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispSubFormEvents_SinkHelper : DispSubFormEvents {
        internal int m_dwCookie;
        internal DispSubFormEvents_EnterEventHandler m_EnterDelegate;
        internal DispSubFormEvents_ExitEventHandler m_ExitDelegate;
    }
}
