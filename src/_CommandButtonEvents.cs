/*
 * Declares the command button event contract in two forms and the object that joins them.
 * _CommandButtonEvents is the COM source interface, and _CommandButtonEvents_Event restates its
 * twelve events as .NET events with one delegate type each; the ComEventInterface attribute names
 * _CommandButtonEvents_EventProvider as the class implementing that event view. The provider keeps
 * a connection point container, one connection point and a list of sink helpers, each helper
 * holding a cookie and one delegate per event. On teardown, under a lock on itself, the provider
 * unadvises every helper's cookie and then releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface; being
    /// IUnknown-based, its methods map to vtable slots in declaration order, so the member order
    /// below must not change.
    /// </summary>
    [ComImport()]
    [Guid("BC9E4345-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _CommandButtonEvents {
        void Click();
        void Enter();
        /// <summary>
        /// Cancel is ref at the COM boundary, but the matching delegate declares it out, so a
        /// handler must assign it.
        /// </summary>
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
    }

    /// <summary>
    /// ComVisible(false) keeps this .NET event view out of COM, and ComEventInterface ties it to
    /// the source interface and to the provider that implements its events.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_CommandButtonEvents), typeof(_CommandButtonEvents_EventProvider))]
    public interface _CommandButtonEvents_Event {
        event _CommandButtonEvents_ClickEventHandler Click;
        event _CommandButtonEvents_EnterEventHandler Enter;
        event _CommandButtonEvents_ExitEventHandler Exit;
        event _CommandButtonEvents_GotFocusEventHandler GotFocus;
        event _CommandButtonEvents_LostFocusEventHandler LostFocus;
        event _CommandButtonEvents_DblClickEventHandler DblClick;
        event _CommandButtonEvents_MouseDownEventHandler MouseDown;
        event _CommandButtonEvents_MouseMoveEventHandler MouseMove;
        event _CommandButtonEvents_MouseUpEventHandler MouseUp;
        event _CommandButtonEvents_KeyDownEventHandler KeyDown;
        event _CommandButtonEvents_KeyPressEventHandler KeyPress;
        event _CommandButtonEvents_KeyUpEventHandler KeyUp;
    }

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_EnterEventHandler();

    /// <summary>
    /// Cancel is out, so the handler cannot read the value the caller passed and must set one
    /// before returning; the DblClick delegate has the same shape.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CommandButtonEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// Button, Shift, X and Y are ref, so a handler's edits can flow back to the caller; MouseMove
    /// and MouseUp match.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CommandButtonEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _CommandButtonEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    internal sealed partial class _CommandButtonEvents_EventProvider {
        /// <summary>
        /// Container from which the connection point is obtained.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Single connection point; teardown runs only while this is non-null, and it is released
        /// and nulled at the end.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Sink helpers whose cookies teardown passes to Unadvise, walked in list order.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Each explicit event accessor forwards to the add_ or remove_ method of the same event on
        /// this provider; the eleven events below follow the same pattern.
        /// </summary>
        event _CommandButtonEvents_ClickEventHandler _CommandButtonEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _CommandButtonEvents_EnterEventHandler _CommandButtonEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event _CommandButtonEvents_ExitEventHandler _CommandButtonEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event _CommandButtonEvents_GotFocusEventHandler _CommandButtonEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event _CommandButtonEvents_LostFocusEventHandler _CommandButtonEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event _CommandButtonEvents_DblClickEventHandler _CommandButtonEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _CommandButtonEvents_MouseDownEventHandler _CommandButtonEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _CommandButtonEvents_MouseMoveEventHandler _CommandButtonEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _CommandButtonEvents_MouseUpEventHandler _CommandButtonEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _CommandButtonEvents_KeyDownEventHandler _CommandButtonEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event _CommandButtonEvents_KeyPressEventHandler _CommandButtonEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event _CommandButtonEvents_KeyUpEventHandler _CommandButtonEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        /// <summary>
        /// Tears down the connection while holding this provider's monitor. Example: with three
        /// helpers, count is read once as 3, Unadvise runs for the cookies at indexes 0, 1 and 2,
        /// and then ReleaseComObject runs once.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                // A null connection point means nothing is connected or teardown already ran, so
                // the block is skipped and a repeat call does nothing.
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        // Every list entry must be a _CommandButtonEvents_SinkHelper; any other
                        // object makes the cast throw, and the catch below absorbs it.
                        _CommandButtonEvents_SinkHelper helper = (_CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes only after all Unadvise calls, since the loop uses the
                    // connection point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Nulling both fields makes any later call see a null connection point and
                    // skip teardown.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // Runs whether or not a step threw; any exception is discarded by the empty catch,
                // and the steps after the failing one are skipped.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class _CommandButtonEvents_SinkHelper {
        /// <summary>
        /// Cookie passed to the connection point's Unadvise during teardown.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One delegate per event; a null field means that event has no handler.
        /// </summary>
        internal _CommandButtonEvents_ClickEventHandler m_ClickDelegate;
        internal _CommandButtonEvents_EnterEventHandler m_EnterDelegate;
        internal _CommandButtonEvents_ExitEventHandler m_ExitDelegate;
        internal _CommandButtonEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _CommandButtonEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _CommandButtonEvents_DblClickEventHandler m_DblClickDelegate;
        internal _CommandButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _CommandButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _CommandButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _CommandButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _CommandButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _CommandButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
