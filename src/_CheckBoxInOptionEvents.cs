/*
 * Declares a COM event interface, a .NET event interface with one delegate type per event, and a
 * provider that joins the two. A handler added or removed through _CheckBoxInOptionEvents_Event
 * reaches one of the provider's explicit accessors, which forwards it to the provider's add_ or
 * remove_ method for that event. The provider's state is a connection point container, a
 * connection point and a list of sink helpers that hold Advise cookies. Its Finalize method uses
 * the last two to disconnect.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The GUID must match the event interface the source calls. With InterfaceIsIUnknown each
    /// method is called by its vtable slot, so these members must keep this order and these
    /// signatures, or calls will land on the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("BC9E435D-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _CheckBoxInOptionEvents {
        void GotFocus();
        void LostFocus();
        /// <summary>
        /// All four arguments are passed by reference, so a value the receiver writes back is
        /// visible to the source after the call.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
    }

    /// <summary>
    /// The runtime uses this attribute to pair the source interface with the provider type that
    /// turns adding and removing .NET handlers into connection point calls.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_CheckBoxInOptionEvents), typeof(_CheckBoxInOptionEvents_EventProvider))]
    public interface _CheckBoxInOptionEvents_Event {
        event _CheckBoxInOptionEvents_GotFocusEventHandler GotFocus;
        event _CheckBoxInOptionEvents_LostFocusEventHandler LostFocus;
        event _CheckBoxInOptionEvents_MouseDownEventHandler MouseDown;
        event _CheckBoxInOptionEvents_MouseMoveEventHandler MouseMove;
        event _CheckBoxInOptionEvents_MouseUpEventHandler MouseUp;
        event _CheckBoxInOptionEvents_KeyDownEventHandler KeyDown;
        event _CheckBoxInOptionEvents_KeyPressEventHandler KeyPress;
        event _CheckBoxInOptionEvents_KeyUpEventHandler KeyUp;
    }

    [ComVisible(false)]
    public delegate void _CheckBoxInOptionEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _CheckBoxInOptionEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _CheckBoxInOptionEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _CheckBoxInOptionEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _CheckBoxInOptionEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _CheckBoxInOptionEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _CheckBoxInOptionEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _CheckBoxInOptionEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    internal sealed partial class _CheckBoxInOptionEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit accessors make these events reachable only through the event interface, and
        /// they hand every handler to the matching add_ or remove_ method.
        /// </summary>
        event _CheckBoxInOptionEvents_GotFocusEventHandler _CheckBoxInOptionEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event _CheckBoxInOptionEvents_LostFocusEventHandler _CheckBoxInOptionEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event _CheckBoxInOptionEvents_MouseDownEventHandler _CheckBoxInOptionEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _CheckBoxInOptionEvents_MouseMoveEventHandler _CheckBoxInOptionEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _CheckBoxInOptionEvents_MouseUpEventHandler _CheckBoxInOptionEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _CheckBoxInOptionEvents_KeyDownEventHandler _CheckBoxInOptionEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event _CheckBoxInOptionEvents_KeyPressEventHandler _CheckBoxInOptionEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event _CheckBoxInOptionEvents_KeyUpEventHandler _CheckBoxInOptionEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        /// <summary>
        /// Takes the lock on this instance and acts only when a connection point is held. It then
        /// unadvises each listed helper's cookie, releases the connection point and sets both
        /// fields to null, so a second call finds nothing to do.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            // The empty catch swallows any exception from Unadvise or ReleaseComObject. If one is
            // thrown partway through the loop, the later cookies stay advised and both fields keep
            // their values.
            try {
                if (this.m_ConnectionPoint != null) {
                    // The list is read without a null check, so it must be set whenever the
                    // connection point is.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _CheckBoxInOptionEvents_SinkHelper helper = (_CheckBoxInOptionEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                Monitor.Exit(this);
            }
        }
    }
}
