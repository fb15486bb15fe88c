/*
 * Declares the event surface of a navigation control in four pieces. A dispatch interface is what
 * the COM source calls, and a managed event interface with one delegate type per event is what
 * subscribers use. A provider maps the managed event accessors onto add_ and remove_ methods, and
 * a sink helper holds a connection cookie plus one delegate field per event. Because the sink
 * helper implements the dispatch interface, it can serve as the object the source calls. The
 * provider's destructor reads each helper's m_dwCookie for Unadvise while holding a monitor on the
 * provider.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Dispatch-only source interface. Besides focus, click, mouse and key members it carries
    /// update, change, dirty and undo notifications, and five of its members take a Cancel flag by
    /// reference.
    /// </summary>
    [ComImport()]
    [Guid("3B06E992-E47C-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispNavigationControlEvents {
        /// <summary>
        /// The sink receives Cancel by reference, so a value it writes is returned to the source
        /// when the call ends. Exit, DblClick, Dirty and Undo pass Cancel the same way.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Change();
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void Click();
        void DblClick(ref short Cancel);
        /// <summary>
        /// The mouse members pass button state, shift state and both coordinates by reference.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        /// <summary>
        /// KeyDown and KeyUp carry a key code and a shift state, while KeyPress carries only a
        /// character code, all by reference.
        /// </summary>
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
        void Dirty(ref short Cancel);
        void Undo(ref short Cancel);
    }

    /// <summary>
    /// ComEventInterface links this event interface to DispNavigationControlEvents and to
    /// DispNavigationControlEvents_EventProvider. The runtime uses that provider to implement these
    /// events for a COM object.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispNavigationControlEvents), typeof(DispNavigationControlEvents_EventProvider))]
    public interface DispNavigationControlEvents_Event {
        /// <summary>
        /// Seventeen events, one for each member of the dispatch interface and declared in the same
        /// order.
        /// </summary>
        event DispNavigationControlEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispNavigationControlEvents_AfterUpdateEventHandler AfterUpdate;
        event DispNavigationControlEvents_ChangeEventHandler Change;
        event DispNavigationControlEvents_EnterEventHandler Enter;
        event DispNavigationControlEvents_ExitEventHandler Exit;
        event DispNavigationControlEvents_GotFocusEventHandler GotFocus;
        event DispNavigationControlEvents_LostFocusEventHandler LostFocus;
        event DispNavigationControlEvents_ClickEventHandler Click;
        event DispNavigationControlEvents_DblClickEventHandler DblClick;
        event DispNavigationControlEvents_MouseDownEventHandler MouseDown;
        event DispNavigationControlEvents_MouseMoveEventHandler MouseMove;
        event DispNavigationControlEvents_MouseUpEventHandler MouseUp;
        event DispNavigationControlEvents_KeyDownEventHandler KeyDown;
        event DispNavigationControlEvents_KeyPressEventHandler KeyPress;
        event DispNavigationControlEvents_KeyUpEventHandler KeyUp;
        event DispNavigationControlEvents_DirtyEventHandler Dirty;
        event DispNavigationControlEvents_UndoEventHandler Undo;
    }

    /// <summary>
    /// Each Cancel-carrying delegate in this set turns the ref parameter into out. A handler
    /// therefore starts without a readable value and must assign Cancel before it returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// The mouse and key delegates keep ref parameters, so a handler can both read the values and
    /// change them.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    /// <summary>
    /// Dirty and Undo use out Cancel like BeforeUpdate.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_DirtyEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispNavigationControlEvents_UndoEventHandler(out short Cancel);

    internal sealed partial class DispNavigationControlEvents_EventProvider : DispNavigationControlEvents_Event {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Connection point for the events; the destructor treats null as nothing to release.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// The destructor casts entries to DispNavigationControlEvents_SinkHelper. An entry of
        /// another type would throw inside the try and end the teardown early.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit interface implementation. Callers reach BeforeUpdate only through
        /// DispNavigationControlEvents_Event, and the accessors pass the handler unchanged to
        /// add_BeforeUpdate and remove_BeforeUpdate.
        /// </summary>
        event DispNavigationControlEvents_BeforeUpdateEventHandler DispNavigationControlEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event DispNavigationControlEvents_AfterUpdateEventHandler DispNavigationControlEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event DispNavigationControlEvents_ChangeEventHandler DispNavigationControlEvents_Event.Change {
            add { this.add_Change(value); }
            remove { this.remove_Change(value); }
        }

        event DispNavigationControlEvents_EnterEventHandler DispNavigationControlEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispNavigationControlEvents_ExitEventHandler DispNavigationControlEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispNavigationControlEvents_GotFocusEventHandler DispNavigationControlEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispNavigationControlEvents_LostFocusEventHandler DispNavigationControlEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispNavigationControlEvents_ClickEventHandler DispNavigationControlEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispNavigationControlEvents_DblClickEventHandler DispNavigationControlEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispNavigationControlEvents_MouseDownEventHandler DispNavigationControlEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispNavigationControlEvents_MouseMoveEventHandler DispNavigationControlEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispNavigationControlEvents_MouseUpEventHandler DispNavigationControlEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispNavigationControlEvents_KeyDownEventHandler DispNavigationControlEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispNavigationControlEvents_KeyPressEventHandler DispNavigationControlEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispNavigationControlEvents_KeyUpEventHandler DispNavigationControlEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        /// <summary>
        /// Dirty and Undo complete the seventeen accessor pairs, one pair for each event of
        /// DispNavigationControlEvents_Event.
        /// </summary>
        event DispNavigationControlEvents_DirtyEventHandler DispNavigationControlEvents_Event.Dirty {
            add { this.add_Dirty(value); }
            remove { this.remove_Dirty(value); }
        }

        event DispNavigationControlEvents_UndoEventHandler DispNavigationControlEvents_Event.Undo {
            add { this.add_Undo(value); }
            remove { this.remove_Undo(value); }
        }

        /// <summary>
        /// A C# destructor, so it runs on the finalizer thread once the provider is unreachable. It
        /// takes the provider's monitor, unadvises the cookie of each listed helper in list order,
        /// then releases the connection point wrapper and nulls both fields.
        /// </summary>
        ~DispNavigationControlEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                // A null connection point is read as nothing to release, so the list is not
                // touched; the same check makes a second pass do nothing.
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispNavigationControlEvents_SinkHelper helper = (DispNavigationControlEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Released only after the loop, because Unadvise is called on this connection
                    // point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // A failure in Unadvise or ReleaseComObject is caught and dropped so the
                // destructor does not throw on the finalizer thread. The monitor is still released
                // here, but the rest of the teardown is skipped.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispNavigationControlEvents_SinkHelper : DispNavigationControlEvents {
        /// <summary>
        /// Connection cookie that the provider's destructor passes to Unadvise for this helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One field per event of DispNavigationControlEvents_Event, each typed with that event's
        /// delegate. They are internal, so only code in this assembly can set or read them.
        /// </summary>
        internal DispNavigationControlEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispNavigationControlEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispNavigationControlEvents_ChangeEventHandler m_ChangeDelegate;
        internal DispNavigationControlEvents_EnterEventHandler m_EnterDelegate;
        internal DispNavigationControlEvents_ExitEventHandler m_ExitDelegate;
        internal DispNavigationControlEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispNavigationControlEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispNavigationControlEvents_ClickEventHandler m_ClickDelegate;
        internal DispNavigationControlEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispNavigationControlEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispNavigationControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispNavigationControlEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispNavigationControlEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispNavigationControlEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispNavigationControlEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal DispNavigationControlEvents_DirtyEventHandler m_DirtyDelegate;
        internal DispNavigationControlEvents_UndoEventHandler m_UndoDelegate;
    }
}
