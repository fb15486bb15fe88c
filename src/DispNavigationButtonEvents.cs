/*
 * Declares the event surface of a navigation button in two forms: a dispatch interface that the
 * COM source calls on a sink, and a managed event interface that subscribers use. The
 * ComEventInterface attribute ties the two together through
 * DispNavigationButtonEvents_EventProvider. Each explicit event accessor of the provider hands the
 * handler to an add_ or remove_ method of the same event name. The provider keeps a connection
 * point and a list of sink helpers under a monitor on itself, and its Finalize method unadvises
 * the cookies in that list before releasing the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// ComImport with an IDispatch-only layout, so the source invokes these members through
    /// IDispatch and not a vtable. The Guid is the identifier of this outgoing interface, and
    /// FHidden keeps it out of type library browsers.
    /// </summary>
    [ComImport()]
    [Guid("3B06E996-E47C-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispNavigationButtonEvents {
        void Click();
        void Enter();
        /// <summary>
        /// Cancel is passed by reference so that a value the sink writes is returned to the source
        /// when the call ends; DblClick's Cancel works the same way.
        /// </summary>
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void DblClick(ref short Cancel);
        /// <summary>
        /// Button and Shift arrive as short codes and X and Y as floats, all by reference.
        /// MouseMove and MouseUp share this four-argument shape.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
    }

    /// <summary>
    /// Managed counterpart of the dispatch interface. ComVisible(false) keeps it out of COM
    /// exports, and ComEventInterface names the source interface and the provider class that
    /// implements these events.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispNavigationButtonEvents), typeof(DispNavigationButtonEvents_EventProvider))]
    public interface DispNavigationButtonEvents_Event {
        event DispNavigationButtonEvents_ClickEventHandler Click;
        event DispNavigationButtonEvents_EnterEventHandler Enter;
        event DispNavigationButtonEvents_ExitEventHandler Exit;
        event DispNavigationButtonEvents_GotFocusEventHandler GotFocus;
        event DispNavigationButtonEvents_LostFocusEventHandler LostFocus;
        event DispNavigationButtonEvents_DblClickEventHandler DblClick;
        event DispNavigationButtonEvents_MouseDownEventHandler MouseDown;
        event DispNavigationButtonEvents_MouseMoveEventHandler MouseMove;
        event DispNavigationButtonEvents_MouseUpEventHandler MouseUp;
        event DispNavigationButtonEvents_KeyDownEventHandler KeyDown;
        event DispNavigationButtonEvents_KeyPressEventHandler KeyPress;
        event DispNavigationButtonEvents_KeyUpEventHandler KeyUp;
    }

    /// <summary>
    /// One delegate type per event, each hidden from COM and matching the managed event of the same
    /// name.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_EnterEventHandler();

    /// <summary>
    /// Cancel is out here but ref on the dispatch interface. Under C# rules a handler cannot read
    /// the incoming value and must assign one before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispNavigationButtonEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    internal sealed partial class DispNavigationButtonEvents_EventProvider : DispNavigationButtonEvents_Event {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The connection point that sinks are advised on; Finalize treats null as nothing to tear
        /// down.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finalize casts every entry to DispNavigationButtonEvents_SinkHelper and unadvises its
        /// m_dwCookie, so no entry of another type may be stored here.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation, so these events are reachable only through a
        /// DispNavigationButtonEvents_Event reference; both accessors pass the handler unchanged to
        /// add_Click and remove_Click.
        /// </summary>
        event DispNavigationButtonEvents_ClickEventHandler DispNavigationButtonEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispNavigationButtonEvents_EnterEventHandler DispNavigationButtonEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispNavigationButtonEvents_ExitEventHandler DispNavigationButtonEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispNavigationButtonEvents_GotFocusEventHandler DispNavigationButtonEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispNavigationButtonEvents_LostFocusEventHandler DispNavigationButtonEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispNavigationButtonEvents_DblClickEventHandler DispNavigationButtonEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispNavigationButtonEvents_MouseDownEventHandler DispNavigationButtonEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispNavigationButtonEvents_MouseMoveEventHandler DispNavigationButtonEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispNavigationButtonEvents_MouseUpEventHandler DispNavigationButtonEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispNavigationButtonEvents_KeyDownEventHandler DispNavigationButtonEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispNavigationButtonEvents_KeyPressEventHandler DispNavigationButtonEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispNavigationButtonEvents_KeyUpEventHandler DispNavigationButtonEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        /// <summary>
        /// Takes the same monitor as the subscription methods and unadvises the cookie of each
        /// listed helper in list order. It then releases the connection point's wrapper and nulls
        /// both fields, so a later call skips the if block.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispNavigationButtonEvents_SinkHelper helper = (DispNavigationButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // ReleaseComObject drops the wrapper's reference to the COM connection point
                    // at once, without waiting for garbage collection.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // The monitor is released here even when the catch has swallowed a failure from
                // Unadvise or ReleaseComObject; in that case the remaining cookies and both fields
                // are left as they were.
                Monitor.Exit(this);
            }
        }
    }
}
