/*
 * Declares the COM dispatch interface for a combo box control's events, its .NET event interface,
 * the delegate types, the event provider's fields and finalizer, and the sink helper that
 * implements the dispatch interface. The provider keeps a list of sink helpers, each advised on
 * one connection point with its own cookie. Each helper created by an add_ method carries its
 * handler in one delegate field. The add_ and remove_ methods, Dispose and the finalizer all lock
 * on the provider instance while they read or change that list. The finalizer disconnects whatever
 * is still listed only when Dispose has not run, because Dispose calls GC.SuppressFinalize.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// An existing COM dispatch interface identified by the Guid, invoked through IDispatch.
    /// DispComboBoxEvents_SinkHelper implements it, so a helper object is what each add_ method
    /// passes to Advise.
    /// </summary>
    [ComImport()]
    [Guid("2E705276-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispComboBoxEvents {
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Change();
        /// <summary>
        /// NewData and Response are both by reference, so the receiver can replace the text and set
        /// a response that the caller then reads back.
        /// </summary>
        void NotInList(ref string NewData, ref short Response);
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
        void Dirty(ref short Cancel);
        void Undo(ref short Cancel);
    }

    /// <summary>
    /// ComEventInterface ties these events to DispComboBoxEvents as the source and to
    /// DispComboBoxEvents_EventProvider as their implementation. That provider's constructor casts
    /// the object it receives to IConnectionPointContainer.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispComboBoxEvents), typeof(DispComboBoxEvents_EventProvider))]
    public interface DispComboBoxEvents_Event {
        event DispComboBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispComboBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event DispComboBoxEvents_ChangeEventHandler Change;
        event DispComboBoxEvents_NotInListEventHandler NotInList;
        event DispComboBoxEvents_EnterEventHandler Enter;
        event DispComboBoxEvents_ExitEventHandler Exit;
        event DispComboBoxEvents_GotFocusEventHandler GotFocus;
        event DispComboBoxEvents_LostFocusEventHandler LostFocus;
        event DispComboBoxEvents_ClickEventHandler Click;
        event DispComboBoxEvents_DblClickEventHandler DblClick;
        event DispComboBoxEvents_MouseDownEventHandler MouseDown;
        event DispComboBoxEvents_MouseMoveEventHandler MouseMove;
        event DispComboBoxEvents_MouseUpEventHandler MouseUp;
        event DispComboBoxEvents_KeyDownEventHandler KeyDown;
        event DispComboBoxEvents_KeyPressEventHandler KeyPress;
        event DispComboBoxEvents_KeyUpEventHandler KeyUp;
        event DispComboBoxEvents_DirtyEventHandler Dirty;
        event DispComboBoxEvents_UndoEventHandler Undo;
    }

    /// <summary>
    /// Cancel is out here, although the interface takes it by ref. Every handler must assign it
    /// before returning, and the Exit, DblClick, Dirty and Undo delegates follow the same rule.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispComboBoxEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_ChangeEventHandler();

    /// <summary>
    /// NewData stays ref, so a handler may read and replace the text. Response is out, so every
    /// handler must assign it.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispComboBoxEvents_NotInListEventHandler(ref string NewData, out short Response);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_DirtyEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispComboBoxEvents_UndoEventHandler(out short Cancel);

    internal sealed partial class DispComboBoxEvents_EventProvider {
        /// <summary>
        /// Set by the constructor and never cleared. That is why Init can look up the connection
        /// point again for a subscription made after Dispose or after the last removal.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Set by Init on the first subscription. It is released and set to null when the last sink
        /// is removed, and by Dispose or the finalizer.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Null exactly when m_ConnectionPoint is null. Entries are in subscription order, one
        /// DispComboBoxEvents_SinkHelper per successful add_ call.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Each explicit accessor forwards to the add_ or remove_ method of the same name.
        /// Subscribing one handler twice through the interface therefore creates two sinks, because
        /// add_ advises a new helper on every call.
        /// </summary>
        event DispComboBoxEvents_BeforeUpdateEventHandler DispComboBoxEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event DispComboBoxEvents_AfterUpdateEventHandler DispComboBoxEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event DispComboBoxEvents_ChangeEventHandler DispComboBoxEvents_Event.Change {
            add { this.add_Change(value); }
            remove { this.remove_Change(value); }
        }

        event DispComboBoxEvents_NotInListEventHandler DispComboBoxEvents_Event.NotInList {
            add { this.add_NotInList(value); }
            remove { this.remove_NotInList(value); }
        }

        event DispComboBoxEvents_EnterEventHandler DispComboBoxEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispComboBoxEvents_ExitEventHandler DispComboBoxEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispComboBoxEvents_GotFocusEventHandler DispComboBoxEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispComboBoxEvents_LostFocusEventHandler DispComboBoxEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispComboBoxEvents_ClickEventHandler DispComboBoxEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispComboBoxEvents_DblClickEventHandler DispComboBoxEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispComboBoxEvents_MouseDownEventHandler DispComboBoxEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispComboBoxEvents_MouseMoveEventHandler DispComboBoxEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispComboBoxEvents_MouseUpEventHandler DispComboBoxEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispComboBoxEvents_KeyDownEventHandler DispComboBoxEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispComboBoxEvents_KeyPressEventHandler DispComboBoxEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispComboBoxEvents_KeyUpEventHandler DispComboBoxEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event DispComboBoxEvents_DirtyEventHandler DispComboBoxEvents_Event.Dirty {
            add { this.add_Dirty(value); }
            remove { this.remove_Dirty(value); }
        }

        event DispComboBoxEvents_UndoEventHandler DispComboBoxEvents_Event.Undo {
            add { this.add_Undo(value); }
            remove { this.remove_Undo(value); }
        }

        /// <summary>
        /// Runs at garbage collection only if Dispose has not suppressed it. It repeats Dispose's
        /// cleanup, but swallows any exception instead of letting it escape.
        /// </summary>
        ~DispComboBoxEvents_EventProvider() {
            // Takes the same lock as the add_, remove_ and Dispose methods, so this cleanup never
            // overlaps a subscription or removal in progress.
            Monitor.Enter(this);
            try {
                // Null when nothing is subscribed, or after the last removal or a completed
                // Dispose. In those cases the body is skipped.
                if (this.m_ConnectionPoint != null) {
                    // Read once, because this loop only unadvises and never removes entries from
                    // the list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispComboBoxEvents_SinkHelper helper = (DispComboBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // If this throws, the catch below swallows the exception. The remaining
                        // cookies, the release and the clearing of the fields are then skipped.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Reached only after every listed cookie has been unadvised without an
                    // exception.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // In finally, so the lock is released even when an exception was swallowed.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispComboBoxEvents_SinkHelper : DispComboBoxEvents {
        /// <summary>
        /// Cookie returned by Advise for this helper. The add_ methods store it before the helper
        /// enters the provider's list. The remove_ methods, Dispose and the finalizer pass it to
        /// Unadvise.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Each add_ method fills exactly one of these delegate fields and leaves the others null.
        /// A remove_ method skips helpers whose field for its own event is null, so a handler is
        /// matched only against the event it was added to.
        /// </summary>
        internal DispComboBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispComboBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispComboBoxEvents_ChangeEventHandler m_ChangeDelegate;
        /// <summary>
        /// Holds a NotInList handler, whose Response is an out parameter that the handler must
        /// assign.
        /// </summary>
        internal DispComboBoxEvents_NotInListEventHandler m_NotInListDelegate;
        internal DispComboBoxEvents_EnterEventHandler m_EnterDelegate;
        internal DispComboBoxEvents_ExitEventHandler m_ExitDelegate;
        internal DispComboBoxEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispComboBoxEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispComboBoxEvents_ClickEventHandler m_ClickDelegate;
        internal DispComboBoxEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispComboBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispComboBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispComboBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispComboBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispComboBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispComboBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal DispComboBoxEvents_DirtyEventHandler m_DirtyDelegate;
        internal DispComboBoxEvents_UndoEventHandler m_UndoDelegate;
    }
}
