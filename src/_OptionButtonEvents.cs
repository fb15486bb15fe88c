/*
 * Declares the COM event interface of an option button, a .NET event interface bound to it through
 * ComEventInterface, one delegate type per event, and the state and teardown of an event provider
 * plus the fields of a sink helper. The provider's explicit event accessors pass each subscription
 * to add_ and remove_ methods named after the event. The provider holds a connection point and a
 * list of sink helpers, each carrying the cookie of its advise and one delegate slot per event.
 * Its Finalize uses those cookies to unadvise every helper and then releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Being IUnknown-based, this interface is called through its vtable, so the fourteen methods
    /// must keep the order the COM source uses; reordering or inserting a member would route calls
    /// to the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("BC9E4346-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _OptionButtonEvents {
        void AfterUpdate();
        /// <summary>
        /// Cancel is passed by reference, so a value the sink writes is seen by the COM caller
        /// after the call returns.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void Click();
        void DblClick(ref short Cancel);
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        /// <summary>
        /// KeyCode and Shift are by reference, so a sink can change them and the caller sees the
        /// new values.
        /// </summary>
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
        void LostFocus();
        /// <summary>
        /// All four mouse arguments are by reference, and X and Y are single-precision floats,
        /// matching the mouse delegate signatures below.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// ComEventInterface names the source interface and the provider type the runtime uses to
    /// handle add and remove on these events; ComVisible(false) keeps this .NET-side interface out
    /// of COM exports.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_OptionButtonEvents), typeof(_OptionButtonEvents_EventProvider))]
    public interface _OptionButtonEvents_Event {
        event _OptionButtonEvents_AfterUpdateEventHandler AfterUpdate;
        event _OptionButtonEvents_BeforeUpdateEventHandler BeforeUpdate;
        event _OptionButtonEvents_ClickEventHandler Click;
        event _OptionButtonEvents_DblClickEventHandler DblClick;
        event _OptionButtonEvents_EnterEventHandler Enter;
        event _OptionButtonEvents_ExitEventHandler Exit;
        event _OptionButtonEvents_GotFocusEventHandler GotFocus;
        event _OptionButtonEvents_KeyDownEventHandler KeyDown;
        event _OptionButtonEvents_KeyPressEventHandler KeyPress;
        event _OptionButtonEvents_KeyUpEventHandler KeyUp;
        event _OptionButtonEvents_LostFocusEventHandler LostFocus;
        event _OptionButtonEvents_MouseDownEventHandler MouseDown;
        event _OptionButtonEvents_MouseMoveEventHandler MouseMove;
        event _OptionButtonEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_AfterUpdateEventHandler();

    /// <summary>
    /// Cancel is declared out here, so a C# handler must assign it on every path before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void _OptionButtonEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_ClickEventHandler();

    /// <summary>
    /// Same out rule for Cancel as BeforeUpdate; Exit below follows it too.
    /// </summary>
    [ComVisible(false)]
    public delegate void _OptionButtonEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_GotFocusEventHandler();

    /// <summary>
    /// The ref parameters let a handler change KeyCode and Shift in place for the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _OptionButtonEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _OptionButtonEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class _OptionButtonEvents_EventProvider {
        /// <summary>
        /// Held next to the connection point; Finalize never reads it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Non-null only while advises are live; Finalize treats null as nothing to tear down and
        /// resets it to null when done.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finalize casts every entry to _OptionButtonEvents_SinkHelper, so any other object in the
        /// list makes the cast throw, which the catch absorbs.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Each explicit accessor pair only forwards to the add_ or remove_ method named after the
        /// event; the same pattern repeats for all fourteen events.
        /// </summary>
        event _OptionButtonEvents_AfterUpdateEventHandler _OptionButtonEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event _OptionButtonEvents_BeforeUpdateEventHandler _OptionButtonEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event _OptionButtonEvents_ClickEventHandler _OptionButtonEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _OptionButtonEvents_DblClickEventHandler _OptionButtonEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _OptionButtonEvents_EnterEventHandler _OptionButtonEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event _OptionButtonEvents_ExitEventHandler _OptionButtonEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event _OptionButtonEvents_GotFocusEventHandler _OptionButtonEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event _OptionButtonEvents_KeyDownEventHandler _OptionButtonEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event _OptionButtonEvents_KeyPressEventHandler _OptionButtonEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event _OptionButtonEvents_KeyUpEventHandler _OptionButtonEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event _OptionButtonEvents_LostFocusEventHandler _OptionButtonEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event _OptionButtonEvents_MouseDownEventHandler _OptionButtonEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _OptionButtonEvents_MouseMoveEventHandler _OptionButtonEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _OptionButtonEvents_MouseUpEventHandler _OptionButtonEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// Takes the instance monitor so teardown cannot interleave with other code that locks this
        /// object, then unadvises each helper by its cookie and releases the connection point. Any
        /// exception is caught and discarded, ending the teardown at that point.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // Count is read once; nothing inside the loop changes the list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _OptionButtonEvents_SinkHelper helper = (_OptionButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Releases the runtime callable wrapper for the connection point; both fields
                    // are then nulled, so a second call finds nothing to do.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // Exit sits in finally so the monitor is released even when the try body throws.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class _OptionButtonEvents_SinkHelper {
        /// <summary>
        /// Cookie returned by Advise for this helper; Finalize passes it to Unadvise, so it must
        /// belong to the advise that registered this helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Delegate slots, fourteen in all, one for each event of the interface above.
        /// </summary>
        internal _OptionButtonEvents_ClickEventHandler m_ClickDelegate;
        internal _OptionButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _OptionButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _OptionButtonEvents_EnterEventHandler m_EnterDelegate;
        internal _OptionButtonEvents_ExitEventHandler m_ExitDelegate;
        internal _OptionButtonEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _OptionButtonEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _OptionButtonEvents_DblClickEventHandler m_DblClickDelegate;
        internal _OptionButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _OptionButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _OptionButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _OptionButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _OptionButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _OptionButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
