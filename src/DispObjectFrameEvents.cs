/*
 * Declares the events of an object frame: a dispatch interface the source calls, a managed event
 * interface with matching delegates, and the fields and accessors of the provider and sink helper
 * that connect them. The provider's explicit accessors forward to add_ and remove_ methods, which
 * advise a new DispObjectFrameEvents_SinkHelper per handler and keep it in m_aEventSinkHelpers.
 * Each helper's m_dwCookie records its connection for Unadvise. Finalize walks that list under the
 * provider's monitor to cancel the connections and release the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Dispatch-only source interface identified by its Guid. Members with a Code or Cancel
    /// argument take it by reference so the sink can write a value back.
    /// </summary>
    [ComImport()]
    [Guid("2E70526D-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispObjectFrameEvents {
        void Updated(ref short Code);
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        void LostFocus();
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// ComEventInterface names DispObjectFrameEvents_EventProvider as the class that implements
    /// these ten events on behalf of a COM object.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispObjectFrameEvents), typeof(DispObjectFrameEvents_EventProvider))]
    public interface DispObjectFrameEvents_Event {
        event DispObjectFrameEvents_UpdatedEventHandler Updated;
        event DispObjectFrameEvents_EnterEventHandler Enter;
        event DispObjectFrameEvents_ExitEventHandler Exit;
        event DispObjectFrameEvents_GotFocusEventHandler GotFocus;
        event DispObjectFrameEvents_LostFocusEventHandler LostFocus;
        event DispObjectFrameEvents_ClickEventHandler Click;
        event DispObjectFrameEvents_DblClickEventHandler DblClick;
        event DispObjectFrameEvents_MouseDownEventHandler MouseDown;
        event DispObjectFrameEvents_MouseMoveEventHandler MouseMove;
        event DispObjectFrameEvents_MouseUpEventHandler MouseUp;
    }

    /// <summary>
    /// Updated keeps Code as ref, unlike the Cancel delegates, so a handler can read the code the
    /// source sent.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_UpdatedEventHandler(ref short Code);

    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_EnterEventHandler();

    /// <summary>
    /// Exit and DblClick turn Cancel into out, so a handler must assign it and cannot read the
    /// value the source passed.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispObjectFrameEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class DispObjectFrameEvents_EventProvider {
        /// <summary>
        /// Set from the constructor argument; Init asks it for the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first add_ call runs Init, and reset to null when the last helper is
        /// removed or Finalize runs. The add_ methods use this null check to decide whether to call
        /// Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set and cleared together with m_ConnectionPoint, and holds one helper per added handler
        /// in the order the handlers were added.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation; the accessors pass the handler to add_Updated or
        /// remove_Updated, which take the lock.
        /// </summary>
        event DispObjectFrameEvents_UpdatedEventHandler DispObjectFrameEvents_Event.Updated {
            add { this.add_Updated(value); }
            remove { this.remove_Updated(value); }
        }

        event DispObjectFrameEvents_EnterEventHandler DispObjectFrameEvents_Event.Enter {
            add { this.add_Enter(value); }
            remove { this.remove_Enter(value); }
        }

        event DispObjectFrameEvents_ExitEventHandler DispObjectFrameEvents_Event.Exit {
            add { this.add_Exit(value); }
            remove { this.remove_Exit(value); }
        }

        event DispObjectFrameEvents_GotFocusEventHandler DispObjectFrameEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event DispObjectFrameEvents_LostFocusEventHandler DispObjectFrameEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event DispObjectFrameEvents_ClickEventHandler DispObjectFrameEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event DispObjectFrameEvents_DblClickEventHandler DispObjectFrameEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event DispObjectFrameEvents_MouseDownEventHandler DispObjectFrameEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event DispObjectFrameEvents_MouseMoveEventHandler DispObjectFrameEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event DispObjectFrameEvents_MouseUpEventHandler DispObjectFrameEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// Called by Dispose. Under the provider's monitor it unadvises each listed helper's
        /// cookie, releases the connection point wrapper and nulls both fields. A caught exception
        /// ends the teardown early without reaching the caller.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispObjectFrameEvents_SinkHelper helper = (DispObjectFrameEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class DispObjectFrameEvents_SinkHelper : DispObjectFrameEvents {
        /// <summary>
        /// Cookie returned by Advise. The add_ methods store it, and remove_ methods and Finalize
        /// pass it back to Unadvise.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// A helper has one delegate field per event, but an add_ method sets only one of them. The
        /// helper therefore forwards a single event and ignores the others through its null checks.
        /// </summary>
        internal DispObjectFrameEvents_UpdatedEventHandler m_UpdatedDelegate;
        internal DispObjectFrameEvents_EnterEventHandler m_EnterDelegate;
        internal DispObjectFrameEvents_ExitEventHandler m_ExitDelegate;
        internal DispObjectFrameEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispObjectFrameEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispObjectFrameEvents_ClickEventHandler m_ClickDelegate;
        internal DispObjectFrameEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispObjectFrameEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispObjectFrameEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispObjectFrameEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
