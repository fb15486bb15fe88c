/*
 * Declares the COM dispatch interface through which a check box control's events are called, a
 * .NET event interface with one event per method, the matching delegate types, and an event
 * provider that implements those events. Subscribing through DispCheckBoxEvents_Event reaches the
 * provider's explicit event accessors, which hand each handler to the add_ or remove_ method of
 * the same name. The provider's Finalize method locks the instance, unadvises every stored sink
 * cookie, releases the connection point and clears its fields.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// ComImport with InterfaceIsIDispatch means this interface describes an existing COM dispatch
    /// interface, identified by the Guid, whose members are invoked through IDispatch rather than
    /// defined in .NET.
    /// </summary>
    [ComImport()]
    [Guid("2E70526A-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispCheckBoxEvents {
        void Click();
        /// <summary>
        /// Cancel is passed by reference, so a value the receiver writes goes back to whoever
        /// raised the event.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
    }

    /// <summary>
    /// ComEventInterface names DispCheckBoxEvents as the source interface and
    /// DispCheckBoxEvents_EventProvider as the type that implements these events. ComVisible(false)
    /// keeps this interface from being exposed to COM.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispCheckBoxEvents), typeof(DispCheckBoxEvents_EventProvider))]
    public interface DispCheckBoxEvents_Event {
        event DispCheckBoxEvents_ClickEventHandler Click;
        event DispCheckBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispCheckBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event DispCheckBoxEvents_EnterEventHandler Enter;
        event DispCheckBoxEvents_ExitEventHandler Exit;
        event DispCheckBoxEvents_GotFocusEventHandler GotFocus;
        event DispCheckBoxEvents_LostFocusEventHandler LostFocus;
        event DispCheckBoxEvents_DblClickEventHandler DblClick;
        event DispCheckBoxEvents_MouseDownEventHandler MouseDown;
        event DispCheckBoxEvents_MouseMoveEventHandler MouseMove;
        event DispCheckBoxEvents_MouseUpEventHandler MouseUp;
        event DispCheckBoxEvents_KeyDownEventHandler KeyDown;
        event DispCheckBoxEvents_KeyPressEventHandler KeyPress;
        event DispCheckBoxEvents_KeyUpEventHandler KeyUp;
    }

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_ClickEventHandler();

    /// <summary>
    /// Cancel is out here, while the interface method takes it by ref. C# therefore requires every
    /// handler to assign Cancel before it returns, and the same holds for the Exit and DblClick
    /// delegates.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// The mouse and key delegates keep ref parameters, so a handler may read the values and may
    /// also leave them unassigned.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispCheckBoxEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    internal sealed partial class DispCheckBoxEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Finalize treats a non-null value here as meaning the list below is also non-null,
        /// because it reads Count without a null check of its own.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds DispCheckBoxEvents_SinkHelper objects, each cast back on use. Each one's
        /// m_dwCookie is the value Finalize passes to Unadvise.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Each explicit accessor only forwards to the add_ or remove_ method for the same event
        /// name. All subscription rules therefore live in those methods, not here.
        /// </summary>
        event DispCheckBoxEvents_ClickEventHandler DispCheckBoxEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispCheckBoxEvents_BeforeUpdateEventHandler DispCheckBoxEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event DispCheckBoxEvents_AfterUpdateEventHandler DispCheckBoxEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event DispCheckBoxEvents_EnterEventHandler DispCheckBoxEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispCheckBoxEvents_ExitEventHandler DispCheckBoxEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispCheckBoxEvents_GotFocusEventHandler DispCheckBoxEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispCheckBoxEvents_LostFocusEventHandler DispCheckBoxEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispCheckBoxEvents_DblClickEventHandler DispCheckBoxEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispCheckBoxEvents_MouseDownEventHandler DispCheckBoxEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispCheckBoxEvents_MouseMoveEventHandler DispCheckBoxEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispCheckBoxEvents_MouseUpEventHandler DispCheckBoxEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispCheckBoxEvents_KeyDownEventHandler DispCheckBoxEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispCheckBoxEvents_KeyPressEventHandler DispCheckBoxEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispCheckBoxEvents_KeyUpEventHandler DispCheckBoxEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        /// <summary>
        /// Disconnects every stored sink and releases the connection point. It holds the lock on
        /// this instance the whole time, so it cannot interleave with other code that locks the
        /// same instance.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                // A null connection point means nothing is connected, so the whole body is
                // skipped. A second call after a successful first one therefore does nothing.
                if (this.m_ConnectionPoint != null) {
                    // Count is read once, before the loop, and nothing inside the loop removes
                    // entries.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispCheckBoxEvents_SinkHelper helper = (DispCheckBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // If any Unadvise throws, the empty catch swallows it. The remaining
                        // cookies, the ReleaseComObject call and the clearing of both fields are
                        // then all skipped.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Both fields are cleared together, so a later call finds a null connection
                    // point and stops at the check above.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // Exit sits in finally, so the lock is released even after an exception was
                // swallowed.
                Monitor.Exit(this);
            }
        }
    }
}
