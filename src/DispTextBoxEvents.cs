/*
 * Declares the IDispatch source interface for text box events, a managed event interface with one
 * event per method, the provider that implements that interface explicitly, and the sink helper.
 * Adding or removing a handler through DispTextBoxEvents_Event goes to the provider's accessor,
 * which forwards to the add_ or remove_ method named after the event. The provider keeps one
 * connection point and a list of sink helpers, and each helper carries a cookie and seventeen
 * handler fields. The provider's Finalize method unadvises each helper by cookie, then releases
 * the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// ComImport plus InterfaceIsIDispatch makes the runtime treat this as an IDispatch interface
    /// identified by the given GUID, and FHidden hides it from type library browsers.
    /// </summary>
    [ComImport()]
    [Guid("2E705275-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispTextBoxEvents {
        void AfterUpdate();
        /// <summary>
        /// BeforeUpdate, DblClick, Dirty, Exit and Undo each take Cancel by reference, so a value
        /// the handler stores is returned to the COM caller.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void Change();
        void Click();
        void DblClick(ref short Cancel);
        void Dirty(ref short Cancel);
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        /// <summary>
        /// KeyDown and KeyUp share KeyCode and Shift, while KeyPress carries only KeyAscii. All are
        /// ref parameters, so changes a handler makes are passed back.
        /// </summary>
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
        void LostFocus();
        /// <summary>
        /// The three mouse events share one signature: Button, Shift, X and Y, each by reference.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void Undo(ref short Cancel);
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-side interface out of COM. ComEventInterface names the
    /// source interface and the provider type for the runtime.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispTextBoxEvents), typeof(DispTextBoxEvents_EventProvider))]
    public interface DispTextBoxEvents_Event {
        event DispTextBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event DispTextBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispTextBoxEvents_ChangeEventHandler Change;
        event DispTextBoxEvents_ClickEventHandler Click;
        event DispTextBoxEvents_DblClickEventHandler DblClick;
        event DispTextBoxEvents_DirtyEventHandler Dirty;
        event DispTextBoxEvents_EnterEventHandler Enter;
        event DispTextBoxEvents_ExitEventHandler Exit;
        event DispTextBoxEvents_GotFocusEventHandler GotFocus;
        event DispTextBoxEvents_KeyDownEventHandler KeyDown;
        event DispTextBoxEvents_KeyPressEventHandler KeyPress;
        event DispTextBoxEvents_KeyUpEventHandler KeyUp;
        event DispTextBoxEvents_LostFocusEventHandler LostFocus;
        event DispTextBoxEvents_MouseDownEventHandler MouseDown;
        event DispTextBoxEvents_MouseMoveEventHandler MouseMove;
        event DispTextBoxEvents_MouseUpEventHandler MouseUp;
        event DispTextBoxEvents_UndoEventHandler Undo;
    }

    internal sealed partial class DispTextBoxEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Every entry must be a DispTextBoxEvents_SinkHelper, because Finalize casts each one to
        /// read its cookie.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Adding a handler to AfterUpdate calls add_AfterUpdate and removing it calls
        /// remove_AfterUpdate. The sixteen pairs below repeat this for the other events.
        /// </summary>
        event DispTextBoxEvents_AfterUpdateEventHandler DispTextBoxEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event DispTextBoxEvents_BeforeUpdateEventHandler DispTextBoxEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event DispTextBoxEvents_ChangeEventHandler DispTextBoxEvents_Event.Change {
            add { this.add_Change(value); }
            remove { this.remove_Change(value); }
        }

        event DispTextBoxEvents_ClickEventHandler DispTextBoxEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispTextBoxEvents_DblClickEventHandler DispTextBoxEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispTextBoxEvents_DirtyEventHandler DispTextBoxEvents_Event.Dirty {
            add { this.add_Dirty(value); }
            remove { this.remove_Dirty(value); }
        }

        event DispTextBoxEvents_EnterEventHandler DispTextBoxEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispTextBoxEvents_ExitEventHandler DispTextBoxEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispTextBoxEvents_GotFocusEventHandler DispTextBoxEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispTextBoxEvents_KeyDownEventHandler DispTextBoxEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispTextBoxEvents_KeyPressEventHandler DispTextBoxEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispTextBoxEvents_KeyUpEventHandler DispTextBoxEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event DispTextBoxEvents_LostFocusEventHandler DispTextBoxEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispTextBoxEvents_MouseDownEventHandler DispTextBoxEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispTextBoxEvents_MouseMoveEventHandler DispTextBoxEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispTextBoxEvents_MouseUpEventHandler DispTextBoxEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispTextBoxEvents_UndoEventHandler DispTextBoxEvents_Event.Undo {
            add { this.add_Undo(value); }
            remove { this.remove_Undo(value); }
        }

        /// <summary>
        /// Holds the lock on this instance while tearing down. A null m_ConnectionPoint skips the
        /// work. Otherwise each helper's cookie is unadvised in list order, the connection point is
        /// released and both fields are set to null, so calling again does nothing.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // Count is captured up front. For four helpers, indices 0 through 3 are
                    // unadvised before Marshal.ReleaseComObject runs.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispTextBoxEvents_SinkHelper helper = (DispTextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // The finally block frees the lock even if Unadvise or the cast threw and the
                // empty catch dropped the exception.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispTextBoxEvents_SinkHelper : DispTextBoxEvents {
        /// <summary>
        /// The cookie under which this helper is advised; Finalize passes it to Unadvise.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Seventeen handler fields follow, one for each event of DispTextBoxEvents, in an order
        /// that differs from the interface's.
        /// </summary>
        internal DispTextBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispTextBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispTextBoxEvents_ChangeEventHandler m_ChangeDelegate;
        internal DispTextBoxEvents_EnterEventHandler m_EnterDelegate;
        internal DispTextBoxEvents_ExitEventHandler m_ExitDelegate;
        internal DispTextBoxEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispTextBoxEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispTextBoxEvents_ClickEventHandler m_ClickDelegate;
        internal DispTextBoxEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispTextBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispTextBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispTextBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispTextBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispTextBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispTextBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal DispTextBoxEvents_DirtyEventHandler m_DirtyDelegate;
        internal DispTextBoxEvents_UndoEventHandler m_UndoDelegate;
    }
}
