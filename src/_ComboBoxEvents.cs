/*
 * Declares the COM event interface _ComboBoxEvents, the .NET event interface with one delegate
 * type per event, the provider's explicit event accessors and destructor, and the sink helper's
 * fields. Each accessor forwards to the provider's add_ or remove_ method in
 * _ComboBoxEvents_EventProvider.cs. An add_ method advises a new sink helper for each handler,
 * sets only that event's delegate field on it and keeps the helper in m_aEventSinkHelpers. The
 * destructor unadvises every helper still listed and releases the shared connection point, and
 * Dispose reaches it by reflection.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The GUID must match the interface the source calls. With InterfaceIsIUnknown each method is
    /// reached by its vtable slot, so these members must keep this order and these signatures, or
    /// calls will reach the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("BC9E434C-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ComboBoxEvents {
        /// <summary>
        /// Cancel is passed by reference, so a value the receiver writes into it reaches the source
        /// once the call returns.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Change();
        /// <summary>
        /// Both NewData and Response are by reference, so the receiver can read either value and
        /// overwrite it.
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
    /// The runtime uses this attribute to pair _ComboBoxEvents with _ComboBoxEvents_EventProvider,
    /// which handles adding and removing handlers for these events.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_ComboBoxEvents), typeof(_ComboBoxEvents_EventProvider))]
    public interface _ComboBoxEvents_Event {
        event _ComboBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
        event _ComboBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event _ComboBoxEvents_ChangeEventHandler Change;
        event _ComboBoxEvents_NotInListEventHandler NotInList;
        event _ComboBoxEvents_EnterEventHandler Enter;
        event _ComboBoxEvents_ExitEventHandler Exit;
        event _ComboBoxEvents_GotFocusEventHandler GotFocus;
        event _ComboBoxEvents_LostFocusEventHandler LostFocus;
        event _ComboBoxEvents_ClickEventHandler Click;
        event _ComboBoxEvents_DblClickEventHandler DblClick;
        event _ComboBoxEvents_MouseDownEventHandler MouseDown;
        event _ComboBoxEvents_MouseMoveEventHandler MouseMove;
        event _ComboBoxEvents_MouseUpEventHandler MouseUp;
        event _ComboBoxEvents_KeyDownEventHandler KeyDown;
        event _ComboBoxEvents_KeyPressEventHandler KeyPress;
        event _ComboBoxEvents_KeyUpEventHandler KeyUp;
        event _ComboBoxEvents_DirtyEventHandler Dirty;
        event _ComboBoxEvents_UndoEventHandler Undo;
    }

    /// <summary>
    /// Cancel is out here, though it is ref in the interface method, so each handler must assign it
    /// before returning and cannot read the value the source passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ComboBoxEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_ChangeEventHandler();

    /// <summary>
    /// NewData stays ref, so a handler can read and replace it. Response is out, so every handler
    /// must assign it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ComboBoxEvents_NotInListEventHandler(ref string NewData, out short Response);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_ClickEventHandler();

    /// <summary>
    /// Like the other Cancel parameters in these delegates, this one is out and must be assigned by
    /// the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ComboBoxEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// The mouse delegates keep ref, so handlers may read the incoming values and need not assign
    /// them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ComboBoxEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_DirtyEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ComboBoxEvents_UndoEventHandler(out short Cancel);

    internal sealed partial class _ComboBoxEvents_EventProvider {
        /// <summary>
        /// These fields are shared by every add_ and remove_ method. The constructor sets the
        /// container, the first add finds the connection point from it, and the list holds one
        /// advised helper for each handler.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Adding through the event interface lands in add_BeforeUpdate, which gives each handler
        /// its own lock-guarded connection, looking up the connection point first if none is held.
        /// </summary>
        event _ComboBoxEvents_BeforeUpdateEventHandler _ComboBoxEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event _ComboBoxEvents_AfterUpdateEventHandler _ComboBoxEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event _ComboBoxEvents_ChangeEventHandler _ComboBoxEvents_Event.Change {
            add { this.add_Change(value); }
            remove { this.remove_Change(value); }
        }

        event _ComboBoxEvents_NotInListEventHandler _ComboBoxEvents_Event.NotInList {
            add { this.add_NotInList(value); }
            remove { this.remove_NotInList(value); }
        }

        event _ComboBoxEvents_EnterEventHandler _ComboBoxEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event _ComboBoxEvents_ExitEventHandler _ComboBoxEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event _ComboBoxEvents_GotFocusEventHandler _ComboBoxEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event _ComboBoxEvents_LostFocusEventHandler _ComboBoxEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event _ComboBoxEvents_ClickEventHandler _ComboBoxEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _ComboBoxEvents_DblClickEventHandler _ComboBoxEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _ComboBoxEvents_MouseDownEventHandler _ComboBoxEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _ComboBoxEvents_MouseMoveEventHandler _ComboBoxEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _ComboBoxEvents_MouseUpEventHandler _ComboBoxEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _ComboBoxEvents_KeyDownEventHandler _ComboBoxEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event _ComboBoxEvents_KeyPressEventHandler _ComboBoxEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event _ComboBoxEvents_KeyUpEventHandler _ComboBoxEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event _ComboBoxEvents_DirtyEventHandler _ComboBoxEvents_Event.Dirty {
            add { this.add_Dirty(value); }
            remove { this.remove_Dirty(value); }
        }

        /// <summary>
        /// Removing through any of these accessors drops only the first matching connection, as the
        /// remove_ methods do.
        /// </summary>
        event _ComboBoxEvents_UndoEventHandler _ComboBoxEvents_Event.Undo {
            add { this.add_Undo(value); }
            remove { this.remove_Undo(value); }
        }

        /// <summary>
        /// C# exposes this destructor as the nonpublic Finalize method, which Dispose looks up by
        /// reflection and calls. It also runs at collection unless Dispose has suppressed that.
        /// </summary>
        ~_ComboBoxEvents_EventProvider() {
            Monitor.Enter(this);
            // The empty catch swallows exceptions from Unadvise or ReleaseComObject. If one is
            // thrown partway through the loop, the later cookies stay advised and both fields keep
            // their values.
            try {
                if (this.m_ConnectionPoint != null) {
                    // Count is read without a null check. Init sets the list right after the
                    // connection point, and the remove_ methods clear both together, so the list
                    // is set whenever the connection point is.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ComboBoxEvents_SinkHelper helper = (_ComboBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Each helper has its own cookie, whichever event it was added for, so
                        // every listed connection is ended one at a time.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes only after every Unadvise call, since those calls go
                    // through this connection point. Clearing both fields afterwards makes a
                    // repeat run, or any later remove_ call, do nothing.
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

    public sealed partial class _ComboBoxEvents_SinkHelper {
        /// <summary>
        /// The Advise cookie. The remove_ methods and the destructor pass it to Unadvise.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Each add_ method assigns exactly one of these delegate fields and leaves the rest null.
        /// That is how a remove_ method tells which event a helper belongs to.
        /// </summary>
        internal _ComboBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _ComboBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _ComboBoxEvents_ChangeEventHandler m_ChangeDelegate;
        internal _ComboBoxEvents_NotInListEventHandler m_NotInListDelegate;
        internal _ComboBoxEvents_EnterEventHandler m_EnterDelegate;
        internal _ComboBoxEvents_ExitEventHandler m_ExitDelegate;
        internal _ComboBoxEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _ComboBoxEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _ComboBoxEvents_ClickEventHandler m_ClickDelegate;
        internal _ComboBoxEvents_DblClickEventHandler m_DblClickDelegate;
        internal _ComboBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _ComboBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _ComboBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _ComboBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _ComboBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _ComboBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal _ComboBoxEvents_DirtyEventHandler m_DirtyDelegate;
        internal _ComboBoxEvents_UndoEventHandler m_UndoDelegate;
    }
}
