/*
 * Binds the option group's COM event source to .NET events. DispOptionGroupEvents is the IDispatch
 * source interface and DispOptionGroupEvents_Event is its .NET face. ComEventInterface ties both
 * to DispOptionGroupEvents_EventProvider, which sends each event's add and remove to its add_X and
 * remove_X members. Each connection is a DispOptionGroupEvents_SinkHelper held in the provider's
 * list, carrying the cookie for Unadvise and one delegate slot per event. Disconnecting walks that
 * list under a lock on the provider and then releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The Guid identifies the dispatch interface; its members are called through IDispatch, and
    /// the type is flagged hidden in the type library.
    /// </summary>
    [ComImport()]
    [Guid("2E705274-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispOptionGroupEvents {
        /// <summary>
        /// BeforeUpdate, Exit and DblClick carry Cancel by ref, and the mouse members pass Button,
        /// Shift, X and Y by ref.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Enter();
        void Exit(ref short Cancel);
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// Being ComVisible(false) and named in ComEventInterface together with the provider type,
    /// subscriptions to these events go through DispOptionGroupEvents_EventProvider rather than
    /// straight to COM.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispOptionGroupEvents), typeof(DispOptionGroupEvents_EventProvider))]
    public interface DispOptionGroupEvents_Event {
        event DispOptionGroupEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispOptionGroupEvents_AfterUpdateEventHandler AfterUpdate;
        event DispOptionGroupEvents_EnterEventHandler Enter;
        event DispOptionGroupEvents_ExitEventHandler Exit;
        event DispOptionGroupEvents_ClickEventHandler Click;
        event DispOptionGroupEvents_DblClickEventHandler DblClick;
        event DispOptionGroupEvents_MouseDownEventHandler MouseDown;
        event DispOptionGroupEvents_MouseMoveEventHandler MouseMove;
        event DispOptionGroupEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void DispOptionGroupEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispOptionGroupEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void DispOptionGroupEvents_ClickEventHandler();

    internal sealed partial class DispOptionGroupEvents_EventProvider {
        /// <summary>
        /// m_ConnectionPoint is the COM object whose Unadvise is called, and m_aEventSinkHelpers
        /// lists the helpers to unadvise. The list must be non-null whenever m_ConnectionPoint is
        /// set, because cleanup reads its Count without a check.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation, so the event is reachable only through the interface; add and
        /// remove pass the delegate unchanged to add_BeforeUpdate and remove_BeforeUpdate, and the
        /// other eight events use the same shape.
        /// </summary>
        event DispOptionGroupEvents_BeforeUpdateEventHandler DispOptionGroupEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event DispOptionGroupEvents_AfterUpdateEventHandler DispOptionGroupEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event DispOptionGroupEvents_EnterEventHandler DispOptionGroupEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispOptionGroupEvents_ExitEventHandler DispOptionGroupEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispOptionGroupEvents_ClickEventHandler DispOptionGroupEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispOptionGroupEvents_DblClickEventHandler DispOptionGroupEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispOptionGroupEvents_MouseDownEventHandler DispOptionGroupEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispOptionGroupEvents_MouseMoveEventHandler DispOptionGroupEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispOptionGroupEvents_MouseUpEventHandler DispOptionGroupEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// Disconnects every sink and drops the connection point while holding the monitor on this
        /// provider, so it cannot interleave with other code that locks the same object.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            // Any exception raised in this try, such as an invalid cast or a failing Unadvise, is
            // swallowed; cleanup stops at that step, so later helpers stay advised and the
            // connection point is not released.
            try {
                // A null connection point means nothing is connected or cleanup already ran, so
                // the whole body is skipped.
                if (this.m_ConnectionPoint != null) {
                    // Count is read once; for example, with 2 helpers, Unadvise runs with the
                    // cookie at index 0 and then the cookie at index 1.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispOptionGroupEvents_SinkHelper helper = (DispOptionGroupEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes only after every Unadvise, because those calls go through
                    // this same object. Nulling both fields afterwards makes a second run take the
                    // null branch.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // The monitor taken on entry is released whether the cleanup finished or threw.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispOptionGroupEvents_SinkHelper : DispOptionGroupEvents {
        /// <summary>
        /// Implements the source interface. The provider passes m_dwCookie to
        /// IConnectionPoint.Unadvise, and each delegate field holds the handler for one event.
        /// </summary>
        internal int m_dwCookie;
        internal DispOptionGroupEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispOptionGroupEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispOptionGroupEvents_EnterEventHandler m_EnterDelegate;
        internal DispOptionGroupEvents_ExitEventHandler m_ExitDelegate;
        internal DispOptionGroupEvents_ClickEventHandler m_ClickDelegate;
        internal DispOptionGroupEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispOptionGroupEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispOptionGroupEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispOptionGroupEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
