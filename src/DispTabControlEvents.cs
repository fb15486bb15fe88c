/*
 * Declares the IDispatch source interface for tab control events, a managed event interface
 * mirroring its nine methods, the provider that implements that interface explicitly, and the sink
 * helper. Each event accessor on the provider forwards to an add_ or remove_ method named after
 * the event. The provider tracks one connection point and a list of helpers, each carrying a
 * cookie and nine handler fields. Its Finalize method unadvises each listed helper before
 * releasing the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("2E705281-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispTabControlEvents {
        /// <summary>
        /// Click and Change take no arguments. DblClick's Cancel, the mouse button, shift and
        /// coordinates, and the key arguments all travel by reference, so changes a handler makes
        /// reach the COM caller.
        /// </summary>
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
        void Change();
    }

    /// <summary>
    /// Not visible to COM. Managed code subscribes here, and ComEventInterface points the runtime
    /// at the source interface and at DispTabControlEvents_EventProvider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispTabControlEvents), typeof(DispTabControlEvents_EventProvider))]
    public interface DispTabControlEvents_Event {
        event DispTabControlEvents_ClickEventHandler Click;
        event DispTabControlEvents_DblClickEventHandler DblClick;
        event DispTabControlEvents_MouseDownEventHandler MouseDown;
        event DispTabControlEvents_MouseMoveEventHandler MouseMove;
        event DispTabControlEvents_MouseUpEventHandler MouseUp;
        event DispTabControlEvents_KeyDownEventHandler KeyDown;
        event DispTabControlEvents_KeyPressEventHandler KeyPress;
        event DispTabControlEvents_KeyUpEventHandler KeyUp;
        event DispTabControlEvents_ChangeEventHandler Change;
    }

    internal sealed partial class DispTabControlEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Entries are DispTabControlEvents_SinkHelper objects; Finalize casts each one to read its
        /// cookie.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementations: adding a handler to Click calls add_Click and removing it
        /// calls remove_Click. The eight pairs after this one do the same for their events.
        /// </summary>
        event DispTabControlEvents_ClickEventHandler DispTabControlEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispTabControlEvents_DblClickEventHandler DispTabControlEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispTabControlEvents_MouseDownEventHandler DispTabControlEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispTabControlEvents_MouseMoveEventHandler DispTabControlEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispTabControlEvents_MouseUpEventHandler DispTabControlEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispTabControlEvents_KeyDownEventHandler DispTabControlEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispTabControlEvents_KeyPressEventHandler DispTabControlEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispTabControlEvents_KeyUpEventHandler DispTabControlEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event DispTabControlEvents_ChangeEventHandler DispTabControlEvents_Event.Change {
            add { this.add_Change(value); }
            remove { this.remove_Change(value); }
        }

        /// <summary>
        /// Locks this instance. Only if m_ConnectionPoint is set does it unadvise each helper's
        /// cookie, release the connection point with Marshal.ReleaseComObject, and set it and the
        /// helper list to null. Because of that null check, a later call finds nothing to do.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // With an empty list the loop body never runs, and the connection point is
                    // released straight away.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispTabControlEvents_SinkHelper helper = (DispTabControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // Monitor.Exit in finally releases the lock whether or not the catch swallowed an
                // exception.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispTabControlEvents_SinkHelper : DispTabControlEvents {
        /// <summary>
        /// The cookie that Finalize hands to Unadvise for this helper.
        /// </summary>
        internal int m_dwCookie;
        internal DispTabControlEvents_ClickEventHandler m_ClickDelegate;
        internal DispTabControlEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispTabControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispTabControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispTabControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispTabControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispTabControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispTabControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal DispTabControlEvents_ChangeEventHandler m_ChangeDelegate;
    }
}
