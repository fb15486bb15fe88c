/*
 * Lets .NET code handle the events a COM command button raises. The COM side calls the dispatch
 * interface DispCommandButtonEvents. DispCommandButtonEvents_Event offers the same twelve
 * notifications as .NET events, using the delegate types below, and its ComEventInterface
 * attribute links the two to DispCommandButtonEvents_EventProvider. The provider sends each
 * subscribe and unsubscribe to its add_ and remove_ methods and holds the connection point and a
 * list of sink helpers. Its finalizer unadvises each listed helper by its cookie and then releases
 * the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// ComImport with InterfaceIsIDispatch means the COM side reaches these methods through
    /// IDispatch, and FHidden marks the interface as hidden in the type library.
    /// </summary>
    [ComImport()]
    [Guid("2E70526B-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispCommandButtonEvents {
        void Click();
        void Enter();
        /// <summary>
        /// Cancel is passed by reference, so a value the sink writes into it goes back to the COM
        /// caller when the call returns.
        /// </summary>
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void DblClick(ref short Cancel);
        /// <summary>
        /// MouseMove, MouseUp and the three matching delegates use this same four-argument shape,
        /// so a change to it has to be made in all of them.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
    }

    /// <summary>
    /// ComVisible(false) keeps this interface out of COM type export. The runtime reads
    /// ComEventInterface to find the source interface these events mirror and the provider type
    /// that implements their add and remove.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispCommandButtonEvents), typeof(DispCommandButtonEvents_EventProvider))]
    public interface DispCommandButtonEvents_Event {
        /// <summary>
        /// Each event has the same name and parameter order as a DispCommandButtonEvents method.
        /// </summary>
        event DispCommandButtonEvents_ClickEventHandler Click;
        event DispCommandButtonEvents_EnterEventHandler Enter;
        event DispCommandButtonEvents_ExitEventHandler Exit;
        event DispCommandButtonEvents_GotFocusEventHandler GotFocus;
        event DispCommandButtonEvents_LostFocusEventHandler LostFocus;
        event DispCommandButtonEvents_DblClickEventHandler DblClick;
        event DispCommandButtonEvents_MouseDownEventHandler MouseDown;
        event DispCommandButtonEvents_MouseMoveEventHandler MouseMove;
        event DispCommandButtonEvents_MouseUpEventHandler MouseUp;
        event DispCommandButtonEvents_KeyDownEventHandler KeyDown;
        event DispCommandButtonEvents_KeyPressEventHandler KeyPress;
        event DispCommandButtonEvents_KeyUpEventHandler KeyUp;
    }

    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_EnterEventHandler();

    /// <summary>
    /// Cancel is out here but ref in the source method. Because it is out, every handler must
    /// assign Cancel before returning, and a handler cannot read the value the caller passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_LostFocusEventHandler();

    /// <summary>
    /// Same out Cancel rule as the Exit handler: each handler has to assign it.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// The mouse parameters are by ref, as in the source interface, so a handler can read the
    /// incoming values and also overwrite them.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispCommandButtonEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    internal sealed partial class DispCommandButtonEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// The connection point the sink helpers are advised on. The finalizer treats null as
        /// nothing to undo.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// An untyped list whose entries the finalizer casts to DispCommandButtonEvents_SinkHelper
        /// to read each cookie. An entry of any other type makes the cast throw, and the catch then
        /// ends the cleanup.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation of the event interface. Subscribing and unsubscribing through
        /// DispCommandButtonEvents_Event go to add_Click and remove_Click, and the other eleven
        /// events follow the same pattern.
        /// </summary>
        event DispCommandButtonEvents_ClickEventHandler DispCommandButtonEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispCommandButtonEvents_EnterEventHandler DispCommandButtonEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispCommandButtonEvents_ExitEventHandler DispCommandButtonEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispCommandButtonEvents_GotFocusEventHandler DispCommandButtonEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispCommandButtonEvents_LostFocusEventHandler DispCommandButtonEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispCommandButtonEvents_DblClickEventHandler DispCommandButtonEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispCommandButtonEvents_MouseDownEventHandler DispCommandButtonEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispCommandButtonEvents_MouseMoveEventHandler DispCommandButtonEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispCommandButtonEvents_MouseUpEventHandler DispCommandButtonEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispCommandButtonEvents_KeyDownEventHandler DispCommandButtonEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispCommandButtonEvents_KeyPressEventHandler DispCommandButtonEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispCommandButtonEvents_KeyUpEventHandler DispCommandButtonEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        /// <summary>
        /// This finalizer runs on the garbage collector's finalizer thread. It locks on the
        /// instance, so the cleanup cannot overlap other code that locks on this provider.
        /// </summary>
        ~DispCommandButtonEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                // A null connection point means nothing was advised or the cleanup already ran, so
                // the block is skipped. Clearing the field below turns any later pass into a
                // no-op.
                if (this.m_ConnectionPoint != null) {
                    // The count is read once. With three helpers, for example, Unadvise gets the
                    // cookies at indexes 0, 1 and 2, in that order.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispCommandButtonEvents_SinkHelper helper = (DispCommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The connection point is released only after the loop, because each Unadvise
                    // call needs it.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // Exiting in finally always releases the lock. The empty catch above swallows
                // every failure, because an exception escaping a finalizer ends the process. It
                // also means one throwing Unadvise skips the remaining helpers and the release,
                // and leaves both fields set.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispCommandButtonEvents_SinkHelper : DispCommandButtonEvents {
        /// <summary>
        /// The cookie returned when this sink was advised. The provider passes it to Unadvise to
        /// detach exactly this helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// These fields hold the handlers for the twelve events, one field per delegate type.
        /// </summary>
        internal DispCommandButtonEvents_ClickEventHandler m_ClickDelegate;
        internal DispCommandButtonEvents_EnterEventHandler m_EnterDelegate;
        internal DispCommandButtonEvents_ExitEventHandler m_ExitDelegate;
        internal DispCommandButtonEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispCommandButtonEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispCommandButtonEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispCommandButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispCommandButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispCommandButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispCommandButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispCommandButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispCommandButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
