/*
 * Defines the dispatch event contract of an attachment control, together with the managed layer
 * that lets .NET code subscribe to it as ordinary events. DispAttachmentEvents is the IDispatch
 * source interface that the COM object calls into. DispAttachmentEvents_Event presents the same
 * notifications as .NET events, and ComEventInterface ties it to
 * DispAttachmentEvents_EventProvider. The provider passes each subscription to its add_ and
 * remove_ methods and holds the connection point plus a list of sink helpers. Each helper carries
 * an advise cookie, and teardown unadvises them all under a lock.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// InterfaceIsIDispatch makes the COM side call these members through IDispatch rather than
    /// through vtable slots. TypeLibTypeFlags.FHidden keeps the interface out of type-library
    /// browsers.
    /// </summary>
    [ComImport()]
    [Guid("3B06E981-E47C-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispAttachmentEvents {
        /// <summary>
        /// A member with ref short Cancel lets the sink write back a value that the COM caller
        /// reads after the call returns. The mouse and key members pass their arguments by
        /// reference in the same way.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Enter();
        void Exit(ref short Cancel);
        void Dirty(ref short Cancel);
        void Change();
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
        void AttachmentCurrent();
    }

    /// <summary>
    /// ComVisible(false) keeps this interface managed-only. ComEventInterface names the source
    /// interface and the provider class that the runtime uses to supply these events.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispAttachmentEvents), typeof(DispAttachmentEvents_EventProvider))]
    public interface DispAttachmentEvents_Event {
        event DispAttachmentEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispAttachmentEvents_AfterUpdateEventHandler AfterUpdate;
        event DispAttachmentEvents_EnterEventHandler Enter;
        event DispAttachmentEvents_ExitEventHandler Exit;
        event DispAttachmentEvents_DirtyEventHandler Dirty;
        event DispAttachmentEvents_ChangeEventHandler Change;
        event DispAttachmentEvents_GotFocusEventHandler GotFocus;
        event DispAttachmentEvents_LostFocusEventHandler LostFocus;
        event DispAttachmentEvents_ClickEventHandler Click;
        event DispAttachmentEvents_DblClickEventHandler DblClick;
        event DispAttachmentEvents_MouseDownEventHandler MouseDown;
        event DispAttachmentEvents_MouseMoveEventHandler MouseMove;
        event DispAttachmentEvents_MouseUpEventHandler MouseUp;
        event DispAttachmentEvents_KeyDownEventHandler KeyDown;
        event DispAttachmentEvents_KeyPressEventHandler KeyPress;
        event DispAttachmentEvents_KeyUpEventHandler KeyUp;
        event DispAttachmentEvents_AttachmentCurrentEventHandler AttachmentCurrent;
    }

    /// <summary>
    /// These delegates declare Cancel as out, while the source interface passes it by ref. With
    /// out, C# requires every handler to assign Cancel before it returns, so even a handler with
    /// nothing to say must still set it.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispAttachmentEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_DirtyEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// Mouse handlers receive all four values by reference, so a handler can change Button, Shift,
    /// X or Y in place.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispAttachmentEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    /// <summary>
    /// Key handlers receive KeyCode, KeyAscii and Shift by reference, so a handler can change a key
    /// value before it returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispAttachmentEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispAttachmentEvents_AttachmentCurrentEventHandler();

    internal sealed partial class DispAttachmentEvents_EventProvider : DispAttachmentEvents_Event {
        /// <summary>
        /// The connection-point container of the source object. Finalize never reads or releases
        /// it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The connection point for DispAttachmentEvents. Finalize treats null here as meaning
        /// nothing is advised and skips all teardown.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finalize reads each element as a DispAttachmentEvents_SinkHelper and uses its
        /// m_dwCookie. Any element of another type makes the cast throw.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Every explicit event accessor here only forwards to this class's add_ or remove_ method
        /// of the same name. All subscription work lives in those methods, and these blocks add no
        /// state.
        /// </summary>
        event DispAttachmentEvents_BeforeUpdateEventHandler DispAttachmentEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event DispAttachmentEvents_AfterUpdateEventHandler DispAttachmentEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event DispAttachmentEvents_EnterEventHandler DispAttachmentEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispAttachmentEvents_ExitEventHandler DispAttachmentEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispAttachmentEvents_DirtyEventHandler DispAttachmentEvents_Event.Dirty {
            add { this.add_Dirty(value); }
            remove { this.remove_Dirty(value); }
        }

        event DispAttachmentEvents_ChangeEventHandler DispAttachmentEvents_Event.Change {
            add { this.add_Change(value); }
            remove { this.remove_Change(value); }
        }

        event DispAttachmentEvents_GotFocusEventHandler DispAttachmentEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispAttachmentEvents_LostFocusEventHandler DispAttachmentEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispAttachmentEvents_ClickEventHandler DispAttachmentEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispAttachmentEvents_DblClickEventHandler DispAttachmentEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispAttachmentEvents_MouseDownEventHandler DispAttachmentEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispAttachmentEvents_MouseMoveEventHandler DispAttachmentEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispAttachmentEvents_MouseUpEventHandler DispAttachmentEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispAttachmentEvents_KeyDownEventHandler DispAttachmentEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispAttachmentEvents_KeyPressEventHandler DispAttachmentEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispAttachmentEvents_KeyUpEventHandler DispAttachmentEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event DispAttachmentEvents_AttachmentCurrentEventHandler DispAttachmentEvents_Event.AttachmentCurrent {
            add { this.add_AttachmentCurrent(value); }
            remove { this.remove_AttachmentCurrent(value); }
        }

        /// <summary>
        /// Teardown runs under Monitor on this instance, so it does not overlap any other code that
        /// locks the same provider.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                // When the connection point is null, the method does nothing and leaves the helper
                // list untouched.
                if (this.m_ConnectionPoint != null) {
                    // The count is read once before the loop. With three helpers, the cookies at
                    // indices 0, 1 and 2 are unadvised in that order.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispAttachmentEvents_SinkHelper helper = (DispAttachmentEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The connection point is released only after every cookie has been unadvised.
                    // Both fields are then set to null, so a second call finds m_ConnectionPoint
                    // null and does nothing.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // The catch above discards any exception from a cast, Unadvise or
                // ReleaseComObject, and the loop stops at that point. This finally still exits the
                // monitor, so a failure cannot leave the lock held.
                Monitor.Exit(this);
            }
        }
    }
}
