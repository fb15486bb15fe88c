/*
 * Connects .NET event handlers to the events of an Access bound object frame raised over COM.
 * DispBoundObjectFrameEvents is the COM source interface. Through the ComEventInterface attribute,
 * DispBoundObjectFrameEvents_Event exposes the same events as .NET events and names
 * DispBoundObjectFrameEvents_EventProvider as their provider, so adding or removing a handler goes
 * through the provider's accessors. DispBoundObjectFrameEvents_SinkHelper implements the source
 * interface and keeps an advise cookie and one delegate field per event. The provider keeps its
 * sink helpers in a list, and its Finalize unadvises each of their cookies before it releases the
 * connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The source interface is imported from COM and is dispatch-only, so a sink that implements it
    /// is called through IDispatch, not a vtable; FHidden marks the type hidden in its type
    /// library.
    /// </summary>
    [ComImport()]
    [Guid("2E70526C-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispBoundObjectFrameEvents {
        /// <summary>
        /// Code is passed by reference, so a value the sink writes to it goes back to the COM
        /// caller after the call returns.
        /// </summary>
        void Updated(ref short Code);
        /// <summary>
        /// Cancel is passed by reference, so the caller reads back whatever the sink leaves in it;
        /// the meaning of particular values isn't given here.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void Click();
        void DblClick(ref short Cancel);
        /// <summary>
        /// All four arguments of MouseDown, MouseMove and MouseUp are by reference; X and Y arrive
        /// as single-precision floats.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
    }

    /// <summary>
    /// Hidden from COM; the ComEventInterface attribute pairs these .NET events with the source
    /// interface above and with the provider type that implements them.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispBoundObjectFrameEvents), typeof(DispBoundObjectFrameEvents_EventProvider))]
    public interface DispBoundObjectFrameEvents_Event {
        /// <summary>
        /// Each event has the same name as a method of the source interface, with a matching
        /// delegate type declared below.
        /// </summary>
        event DispBoundObjectFrameEvents_UpdatedEventHandler Updated;
        event DispBoundObjectFrameEvents_BeforeUpdateEventHandler BeforeUpdate;
        event DispBoundObjectFrameEvents_AfterUpdateEventHandler AfterUpdate;
        event DispBoundObjectFrameEvents_EnterEventHandler Enter;
        event DispBoundObjectFrameEvents_ExitEventHandler Exit;
        event DispBoundObjectFrameEvents_GotFocusEventHandler GotFocus;
        event DispBoundObjectFrameEvents_LostFocusEventHandler LostFocus;
        event DispBoundObjectFrameEvents_ClickEventHandler Click;
        event DispBoundObjectFrameEvents_DblClickEventHandler DblClick;
        event DispBoundObjectFrameEvents_MouseDownEventHandler MouseDown;
        event DispBoundObjectFrameEvents_MouseMoveEventHandler MouseMove;
        event DispBoundObjectFrameEvents_MouseUpEventHandler MouseUp;
        event DispBoundObjectFrameEvents_KeyDownEventHandler KeyDown;
        event DispBoundObjectFrameEvents_KeyPressEventHandler KeyPress;
        event DispBoundObjectFrameEvents_KeyUpEventHandler KeyUp;
    }

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_UpdatedEventHandler(ref short Code);

    /// <summary>
    /// Unlike the ref parameter on the source method, Cancel is an out parameter here, so every
    /// BeforeUpdate handler must assign it before it returns; Exit and DblClick follow the same
    /// pattern.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// The mouse and key delegates keep ref parameters, so a handler may read the incoming values
    /// and may also overwrite them.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispBoundObjectFrameEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    internal sealed partial class DispBoundObjectFrameEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Finalize takes a null connection point to mean there is nothing to tear down and skips
        /// every step.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Finalize casts every entry to DispBoundObjectFrameEvents_SinkHelper to read its cookie,
        /// so the list must hold only sink helpers.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit interface implementation that only forwards to add_Updated and remove_Updated;
        /// each event below uses the same two-line forwarding pattern.
        /// </summary>
        event DispBoundObjectFrameEvents_UpdatedEventHandler DispBoundObjectFrameEvents_Event.Updated {
            add { this.add_Updated(value); }
            remove { this.remove_Updated(value); }
        }

        event DispBoundObjectFrameEvents_BeforeUpdateEventHandler DispBoundObjectFrameEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event DispBoundObjectFrameEvents_AfterUpdateEventHandler DispBoundObjectFrameEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event DispBoundObjectFrameEvents_EnterEventHandler DispBoundObjectFrameEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispBoundObjectFrameEvents_ExitEventHandler DispBoundObjectFrameEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispBoundObjectFrameEvents_GotFocusEventHandler DispBoundObjectFrameEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispBoundObjectFrameEvents_LostFocusEventHandler DispBoundObjectFrameEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispBoundObjectFrameEvents_ClickEventHandler DispBoundObjectFrameEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispBoundObjectFrameEvents_DblClickEventHandler DispBoundObjectFrameEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispBoundObjectFrameEvents_MouseDownEventHandler DispBoundObjectFrameEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispBoundObjectFrameEvents_MouseMoveEventHandler DispBoundObjectFrameEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispBoundObjectFrameEvents_MouseUpEventHandler DispBoundObjectFrameEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event DispBoundObjectFrameEvents_KeyDownEventHandler DispBoundObjectFrameEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event DispBoundObjectFrameEvents_KeyPressEventHandler DispBoundObjectFrameEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event DispBoundObjectFrameEvents_KeyUpEventHandler DispBoundObjectFrameEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        /// <summary>
        /// Tears down every advise connection in order. It takes a lock on the instance, unadvises
        /// each sink helper's cookie, releases the connection point, and clears both fields so that
        /// a later call finds a null connection point and does nothing.
        /// </summary>
        void Finalize() {
            // Locking on this makes teardown wait for any other code that locks the same instance,
            // so the helper list can't change while it is being walked.
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // The count is read once before the loop. Example: with three helpers,
                    // Unadvise runs for the entries at indexes 0, 1 and 2.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispBoundObjectFrameEvents_SinkHelper helper = (DispBoundObjectFrameEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // If Unadvise throws, the empty catch discards the exception, so the
                        // remaining helpers are not unadvised and the release and nulling steps
                        // below are skipped for this call.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Drops the runtime's reference to the COM connection point. The field is
                    // nulled next so the released wrapper is not used again.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // This sits in finally, so the lock taken at the start is released even when
                // teardown stops early.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispBoundObjectFrameEvents_SinkHelper : DispBoundObjectFrameEvents {
        /// <summary>
        /// The cookie for this sink's advise connection; Finalize passes it to Unadvise to
        /// disconnect exactly this sink.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One delegate field per source event, Updated through KeyUp, each typed with that event's
        /// handler delegate.
        /// </summary>
        internal DispBoundObjectFrameEvents_UpdatedEventHandler m_UpdatedDelegate;
        internal DispBoundObjectFrameEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispBoundObjectFrameEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispBoundObjectFrameEvents_EnterEventHandler m_EnterDelegate;
        internal DispBoundObjectFrameEvents_ExitEventHandler m_ExitDelegate;
        internal DispBoundObjectFrameEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispBoundObjectFrameEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispBoundObjectFrameEvents_ClickEventHandler m_ClickDelegate;
        internal DispBoundObjectFrameEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispBoundObjectFrameEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispBoundObjectFrameEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispBoundObjectFrameEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispBoundObjectFrameEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispBoundObjectFrameEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispBoundObjectFrameEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
