/*
 * Exposes a COM host's toggle-button events to .NET code in two forms. DispToggleButtonEvents is
 * the dispatch interface that DispToggleButtonEvents_SinkHelper implements.
 * DispToggleButtonEvents_Event is the .NET event view, which ComEventInterface ties to
 * DispToggleButtonEvents_EventProvider. Subscribing through that view runs the provider's explicit
 * accessors, which pass each handler to the matching add_ or remove_ method. The provider keeps a
 * connection point and a list of sink helpers, each holding a cookie and one delegate field per
 * event. When finalized, it unadvises every listed helper by cookie and releases the connection
 * point, under a lock on itself.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Dispatch-only event interface implemented by DispToggleButtonEvents_SinkHelper. A ref
    /// parameter lets the implementer write back into the argument it was given, so a cancel value
    /// changed during BeforeUpdate, DblClick or Exit is what the caller reads afterwards.
    /// </summary>
    [ComImport()]
    [Guid("2E705266-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispToggleButtonEvents {
        void AfterUpdate();
        void BeforeUpdate(ref short cancel);
        void Click();
        void DblClick(ref short cancel);
        void Enter();
        void Exit(ref short cancel);
        void GotFocus();
        /// <summary>
        /// keyCode, shift and keyAscii are ref, as are all four arguments of each mouse member, so
        /// any change made by the sink flows back to the host.
        /// </summary>
        void KeyDown(ref short keyCode, ref short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, ref short shift);
        void LostFocus();
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// ComVisible(false) keeps this .NET-only view out of COM. ComEventInterface names
    /// DispToggleButtonEvents as the source interface and DispToggleButtonEvents_EventProvider as
    /// the type the runtime uses to supply these events for a COM object cast to this interface.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispToggleButtonEvents), typeof(DispToggleButtonEvents_EventProvider))]
    public interface DispToggleButtonEvents_Event {
        event DispToggleButtonEvents_AfterUpdateEventHandler AfterUpdate;
        event DispToggleButtonEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispToggleButtonEvents_ClickEventHandler Click;
        event DispToggleButtonEvents_DblClickEventHandler DblClick;
        event DispToggleButtonEvents_EnterEventHandler Enter;
        event DispToggleButtonEvents_ExitEventHandler Exit;
        event DispToggleButtonEvents_GotFocusEventHandler GotFocus;
        event DispToggleButtonEvents_KeyDownEventHandler KeyDown;
        event DispToggleButtonEvents_KeyPressEventHandler KeyPress;
        event DispToggleButtonEvents_KeyUpEventHandler KeyUp;
        event DispToggleButtonEvents_LostFocusEventHandler LostFocus;
        event DispToggleButtonEvents_MouseDownEventHandler MouseDown;
        event DispToggleButtonEvents_MouseMoveEventHandler MouseMove;
        event DispToggleButtonEvents_MouseUpEventHandler MouseUp;
    }

    internal sealed partial class DispToggleButtonEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Connection point the sink helpers are advised on. Finalize treats null as nothing to
        /// tear down and resets it to null after release, so a repeat run does nothing.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Entries are cast to DispToggleButtonEvents_SinkHelper in Finalize and unadvised by their
        /// cookies. Finalize reads Count without a null check, so the list must exist whenever
        /// m_ConnectionPoint is set.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Each explicit accessor only forwards the handler to the provider's add_ or remove_
        /// method for the same event and keeps no state of its own.
        /// </summary>
        event DispToggleButtonEvents_AfterUpdateEventHandler DispToggleButtonEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event DispToggleButtonEvents_BeforeUpdateEventHandler DispToggleButtonEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event DispToggleButtonEvents_ClickEventHandler DispToggleButtonEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispToggleButtonEvents_DblClickEventHandler DispToggleButtonEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispToggleButtonEvents_EnterEventHandler DispToggleButtonEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispToggleButtonEvents_ExitEventHandler DispToggleButtonEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispToggleButtonEvents_GotFocusEventHandler DispToggleButtonEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispToggleButtonEvents_KeyDownEventHandler DispToggleButtonEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispToggleButtonEvents_KeyPressEventHandler DispToggleButtonEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispToggleButtonEvents_KeyUpEventHandler DispToggleButtonEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event DispToggleButtonEvents_LostFocusEventHandler DispToggleButtonEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispToggleButtonEvents_MouseDownEventHandler DispToggleButtonEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispToggleButtonEvents_MouseMoveEventHandler DispToggleButtonEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispToggleButtonEvents_MouseUpEventHandler DispToggleButtonEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// Runs only while m_ConnectionPoint is set. It unadvises each helper's cookie in list
        /// order, releases the connection point and nulls both fields. With helpers holding cookies
        /// 5 and 9, it calls Unadvise(5), then Unadvise(9), then ReleaseComObject.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // Count is read once. An empty list makes no Unadvise call and goes straight
                    // to releasing the connection point.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispToggleButtonEvents_SinkHelper helper = (DispToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // The empty catch ends the teardown silently on any exception: later helpers stay
                // advised and both fields keep their values. The lock is still released here.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispToggleButtonEvents_SinkHelper : DispToggleButtonEvents {
        /// <summary>
        /// Cookie for this helper's subscription, which the provider's Finalize passes to Unadvise.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One delegate field per DispToggleButtonEvents member, declared in the interface's order.
        /// </summary>
        internal DispToggleButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispToggleButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispToggleButtonEvents_ClickEventHandler m_ClickDelegate;
        internal DispToggleButtonEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispToggleButtonEvents_EnterEventHandler m_EnterDelegate;
        internal DispToggleButtonEvents_ExitEventHandler m_ExitDelegate;
        internal DispToggleButtonEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispToggleButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispToggleButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispToggleButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal DispToggleButtonEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispToggleButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispToggleButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispToggleButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
