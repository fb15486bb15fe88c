/*
 * Maps a smaller toggle button event interface, with only focus, mouse and key events, onto .NET
 * events. The COM sink interface and the C# event interface list the same members in the same
 * order with matching signatures. ComEventInterface names
 * _ToggleButtonInOptionEvents_EventProvider as the class behind the events. That provider
 * implements each event explicitly by forwarding add and remove to add_ and remove_ methods of the
 * same name. Its Finalize method unadvises the stored helpers and releases the connection point
 * under the instance lock.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Member order is the vtable layout the COM object calls into. Unlike _ToggleButtonEvents,
    /// this interface has no Click, update, Enter, Exit or DblClick members, so none of those can
    /// be subscribed through it.
    /// </summary>
    [ComImport()]
    [Guid("BC9E435F-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ToggleButtonInOptionEvents {
        void GotFocus();
        void LostFocus();
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_ToggleButtonInOptionEvents), typeof(_ToggleButtonInOptionEvents_EventProvider))]
    public interface _ToggleButtonInOptionEvents_Event {
        event _ToggleButtonInOptionEvents_GotFocusEventHandler GotFocus;
        event _ToggleButtonInOptionEvents_LostFocusEventHandler LostFocus;
        event _ToggleButtonInOptionEvents_MouseDownEventHandler MouseDown;
        event _ToggleButtonInOptionEvents_MouseMoveEventHandler MouseMove;
        event _ToggleButtonInOptionEvents_MouseUpEventHandler MouseUp;
        event _ToggleButtonInOptionEvents_KeyDownEventHandler KeyDown;
        event _ToggleButtonInOptionEvents_KeyPressEventHandler KeyPress;
        event _ToggleButtonInOptionEvents_KeyUpEventHandler KeyUp;
    }

    /// <summary>
    /// Unlike the update, exit and double-click handlers of _ToggleButtonEvents, none of these
    /// delegates has an out parameter; mouse and key values arrive by reference.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ToggleButtonInOptionEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ToggleButtonInOptionEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ToggleButtonInOptionEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ToggleButtonInOptionEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ToggleButtonInOptionEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ToggleButtonInOptionEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _ToggleButtonInOptionEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _ToggleButtonInOptionEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    internal sealed partial class _ToggleButtonInOptionEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation: the event is reachable only through a
        /// _ToggleButtonInOptionEvents_Event reference, and it passes the same handler on to
        /// add_GotFocus or remove_GotFocus.
        /// </summary>
        event _ToggleButtonInOptionEvents_GotFocusEventHandler _ToggleButtonInOptionEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event _ToggleButtonInOptionEvents_LostFocusEventHandler _ToggleButtonInOptionEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event _ToggleButtonInOptionEvents_MouseDownEventHandler _ToggleButtonInOptionEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _ToggleButtonInOptionEvents_MouseMoveEventHandler _ToggleButtonInOptionEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _ToggleButtonInOptionEvents_MouseUpEventHandler _ToggleButtonInOptionEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _ToggleButtonInOptionEvents_KeyDownEventHandler _ToggleButtonInOptionEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event _ToggleButtonInOptionEvents_KeyPressEventHandler _ToggleButtonInOptionEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event _ToggleButtonInOptionEvents_KeyUpEventHandler _ToggleButtonInOptionEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        /// <summary>
        /// Both fields are nulled after the release, so a second call finds m_ConnectionPoint null
        /// and makes no COM calls.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            // Exceptions from Unadvise or the release are caught and ignored, and the finally
            // still exits the monitor.
            try {
                if (this.m_ConnectionPoint != null) {
                    // The size is read once; the loop only reads entries.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ToggleButtonInOptionEvents_SinkHelper helper = (_ToggleButtonInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // ReleaseComObject drops the runtime wrapper's reference, so the COM
                    // connection point can be freed without waiting for a collection.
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

    public sealed partial class _ToggleButtonInOptionEvents_SinkHelper {
        /// <summary>
        /// One handler field per event of this smaller interface.
        /// </summary>
        internal _ToggleButtonInOptionEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _ToggleButtonInOptionEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _ToggleButtonInOptionEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _ToggleButtonInOptionEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _ToggleButtonInOptionEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _ToggleButtonInOptionEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _ToggleButtonInOptionEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _ToggleButtonInOptionEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
