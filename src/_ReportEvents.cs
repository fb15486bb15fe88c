/*
 * Connects .NET handlers to the twenty-five callbacks of a COM event source interface, covering
 * open and close, activation, errors, focus, mouse, keyboard, timer, filter and wheel
 * notifications. _ReportEvents mirrors the COM interface slot for slot, and _ReportEvents_Event
 * exposes the same callbacks, in the same order, as .NET events. _ReportEvents_EventProvider
 * implements that interface by forwarding each explicit add and remove to its own add_ and remove_
 * methods. It keeps one connection point and a list of sink helpers, each with a cookie and one
 * delegate field per event. Its Finalize method unadvises all cookies and releases the connection
 * point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Calls bind by vtable slot on this IUnknown-based interface, so all twenty-five methods must
    /// keep exactly this order; moving one misroutes every callback after it.
    /// </summary>
    [ComImport()]
    [Guid("D7281A87-4B30-41C5-AB7B-FABF9A35442A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ReportEvents {
        void Open(ref short Cancel);
        void Close();
        void Activate();
        void Deactivate();
        /// <summary>
        /// Both Error arguments are passed by reference here, while the matching delegate keeps
        /// DataErr as ref and turns Response into out.
        /// </summary>
        void Error(ref short DataErr, ref short Response);
        void NoData(ref short Cancel);
        void Page();
        void Current();
        void Load();
        void Resize();
        void Unload(ref short Cancel);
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
        void Timer();
        /// <summary>
        /// FilterType and ApplyType are passed by reference alongside Cancel.
        /// </summary>
        void Filter(ref short Cancel, ref short FilterType);
        void ApplyFilter(ref short Cancel, ref short ApplyType);
        /// <summary>
        /// MouseWheel is the only callback whose arguments are passed by value, a bool and a 32-bit
        /// position, so nothing is written back.
        /// </summary>
        void MouseWheel(bool fAbove, int nPosition);
    }

    /// <summary>
    /// ComEventInterface ties this event interface to _ReportEvents and to the provider class that
    /// implements subscription.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_ReportEvents), typeof(_ReportEvents_EventProvider))]
    public interface _ReportEvents_Event {
        event _ReportEvents_OpenEventHandler Open;
        event _ReportEvents_CloseEventHandler Close;
        event _ReportEvents_ActivateEventHandler Activate;
        event _ReportEvents_DeactivateEventHandler Deactivate;
        event _ReportEvents_ErrorEventHandler Error;
        event _ReportEvents_NoDataEventHandler NoData;
        event _ReportEvents_PageEventHandler Page;
        event _ReportEvents_CurrentEventHandler Current;
        event _ReportEvents_LoadEventHandler Load;
        event _ReportEvents_ResizeEventHandler Resize;
        event _ReportEvents_UnloadEventHandler Unload;
        event _ReportEvents_GotFocusEventHandler GotFocus;
        event _ReportEvents_LostFocusEventHandler LostFocus;
        event _ReportEvents_ClickEventHandler Click;
        event _ReportEvents_DblClickEventHandler DblClick;
        event _ReportEvents_MouseDownEventHandler MouseDown;
        event _ReportEvents_MouseMoveEventHandler MouseMove;
        event _ReportEvents_MouseUpEventHandler MouseUp;
        event _ReportEvents_KeyDownEventHandler KeyDown;
        event _ReportEvents_KeyPressEventHandler KeyPress;
        event _ReportEvents_KeyUpEventHandler KeyUp;
        event _ReportEvents_TimerEventHandler Timer;
        event _ReportEvents_FilterEventHandler Filter;
        event _ReportEvents_ApplyFilterEventHandler ApplyFilter;
        event _ReportEvents_MouseWheelEventHandler MouseWheel;
    }

    /// <summary>
    /// Cancel is out, so every Open handler must assign it and cannot read the incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ReportEvents_OpenEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ReportEvents_CloseEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEvents_ActivateEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEvents_DeactivateEventHandler();

    /// <summary>
    /// DataErr stays ref, so the handler can read it; Response is out, so every handler must set it
    /// and never sees the incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ReportEvents_ErrorEventHandler(ref short DataErr, out short Response);

    [ComVisible(false)]
    public delegate void _ReportEvents_NoDataEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ReportEvents_PageEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEvents_CurrentEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEvents_LoadEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEvents_ResizeEventHandler();

    /// <summary>
    /// Unload follows the same out-Cancel rule as Open and NoData.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ReportEvents_UnloadEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ReportEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ReportEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ReportEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ReportEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ReportEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _ReportEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _ReportEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _ReportEvents_TimerEventHandler();

    /// <summary>
    /// Cancel is out but FilterType stays ref, so a handler can read FilterType while still having
    /// to assign Cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ReportEvents_FilterEventHandler(out short Cancel, ref short FilterType);

    /// <summary>
    /// This follows the same pattern with ApplyType: it is readable, while Cancel must be assigned.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ReportEvents_ApplyFilterEventHandler(out short Cancel, ref short ApplyType);

    /// <summary>
    /// Both arguments are by value, so the handler only observes the wheel event and cannot change
    /// anything for the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ReportEvents_MouseWheelEventHandler(bool fAbove, int nPosition);

    internal sealed partial class _ReportEvents_EventProvider : _ReportEvents_Event {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null means nothing is connected, and Finalize tests this first so that a repeated call
        /// does nothing.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Every entry must be a _ReportEvents_SinkHelper, because Finalize casts each one. The
        /// list must be non-null whenever m_ConnectionPoint is, or the Count read throws and the
        /// teardown is abandoned.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation, so the event is reachable only through _ReportEvents_Event;
        /// each of the twenty-five accessor pairs passes the handler unchanged to the matching add_
        /// or remove_ method.
        /// </summary>
        event _ReportEvents_OpenEventHandler _ReportEvents_Event.Open {
            add { this.add_Open(value); }
            remove { this.remove_Open(value); }
        }

        event _ReportEvents_CloseEventHandler _ReportEvents_Event.Close {
            add { this.add_Close(value); }
            remove { this.remove_Close(value); }
        }

        event _ReportEvents_ActivateEventHandler _ReportEvents_Event.Activate {
            add { this.add_Activate(value); }
            remove { this.remove_Activate(value); }
        }

        event _ReportEvents_DeactivateEventHandler _ReportEvents_Event.Deactivate {
            add { this.add_Deactivate(value); }
            remove { this.remove_Deactivate(value); }
        }

        event _ReportEvents_ErrorEventHandler _ReportEvents_Event.Error {
            add { this.add_Error(value); }
            remove { this.remove_Error(value); }
        }

        event _ReportEvents_NoDataEventHandler _ReportEvents_Event.NoData {
            add { this.add_NoData(value); }
            remove { this.remove_NoData(value); }
        }

        event _ReportEvents_PageEventHandler _ReportEvents_Event.Page {
            add { this.add_Page(value); }
            remove { this.remove_Page(value); }
        }

        event _ReportEvents_CurrentEventHandler _ReportEvents_Event.Current {
            add { this.add_Current(value); }
            remove { this.remove_Current(value); }
        }

        event _ReportEvents_LoadEventHandler _ReportEvents_Event.Load {
            add { this.add_Load(value); }
            remove { this.remove_Load(value); }
        }

        event _ReportEvents_ResizeEventHandler _ReportEvents_Event.Resize {
            add { this.add_Resize(value); }
            remove { this.remove_Resize(value); }
        }

        event _ReportEvents_UnloadEventHandler _ReportEvents_Event.Unload {
            add { this.add_Unload(value); }
            remove { this.remove_Unload(value); }
        }

        event _ReportEvents_GotFocusEventHandler _ReportEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event _ReportEvents_LostFocusEventHandler _ReportEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event _ReportEvents_ClickEventHandler _ReportEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _ReportEvents_DblClickEventHandler _ReportEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _ReportEvents_MouseDownEventHandler _ReportEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _ReportEvents_MouseMoveEventHandler _ReportEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _ReportEvents_MouseUpEventHandler _ReportEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        event _ReportEvents_KeyDownEventHandler _ReportEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event _ReportEvents_KeyPressEventHandler _ReportEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event _ReportEvents_KeyUpEventHandler _ReportEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event _ReportEvents_TimerEventHandler _ReportEvents_Event.Timer {
            add { this.add_Timer(value); }
            remove { this.remove_Timer(value); }
        }

        event _ReportEvents_FilterEventHandler _ReportEvents_Event.Filter {
            add { this.add_Filter(value); }
            remove { this.remove_Filter(value); }
        }

        event _ReportEvents_ApplyFilterEventHandler _ReportEvents_Event.ApplyFilter {
            add { this.add_ApplyFilter(value); }
            remove { this.remove_ApplyFilter(value); }
        }

        /// <summary>
        /// MouseWheel forwards the same way as the other events, even though its delegate takes
        /// value parameters.
        /// </summary>
        event _ReportEvents_MouseWheelEventHandler _ReportEvents_Event.MouseWheel {
            add { this.add_MouseWheel(value); }
            remove { this.remove_MouseWheel(value); }
        }

        /// <summary>
        /// When called, it takes the instance's monitor and unadvises each helper's cookie. It then
        /// releases the connection point and nulls both fields.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // The count is read once; with four helpers, indices 0 to 3 are unadvised in
                    // list order.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ReportEvents_SinkHelper helper = (_ReportEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release follows the loop because each Unadvise needs the live connection
                    // point; nulling afterwards makes later calls skip the block.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // Exit is in finally so the monitor is freed even when the body throws. The empty
                // catch discards any exception, so a failure partway leaves later cookies advised
                // and the fields unchanged.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class _ReportEvents_SinkHelper {
        /// <summary>
        /// This cookie identifies the helper's advise connection and is passed to Unadvise by the
        /// provider's teardown.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Each of the twenty-five delegate fields that follow matches one event, in the same order
        /// as the interface.
        /// </summary>
        internal _ReportEvents_OpenEventHandler m_OpenDelegate;
        internal _ReportEvents_CloseEventHandler m_CloseDelegate;
        internal _ReportEvents_ActivateEventHandler m_ActivateDelegate;
        internal _ReportEvents_DeactivateEventHandler m_DeactivateDelegate;
        internal _ReportEvents_ErrorEventHandler m_ErrorDelegate;
        internal _ReportEvents_NoDataEventHandler m_NoDataDelegate;
        internal _ReportEvents_PageEventHandler m_PageDelegate;
        internal _ReportEvents_CurrentEventHandler m_CurrentDelegate;
        internal _ReportEvents_LoadEventHandler m_LoadDelegate;
        internal _ReportEvents_ResizeEventHandler m_ResizeDelegate;
        internal _ReportEvents_UnloadEventHandler m_UnloadDelegate;
        internal _ReportEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _ReportEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _ReportEvents_ClickEventHandler m_ClickDelegate;
        internal _ReportEvents_DblClickEventHandler m_DblClickDelegate;
        internal _ReportEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _ReportEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _ReportEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _ReportEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _ReportEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _ReportEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal _ReportEvents_TimerEventHandler m_TimerDelegate;
        internal _ReportEvents_FilterEventHandler m_FilterDelegate;
        internal _ReportEvents_ApplyFilterEventHandler m_ApplyFilterDelegate;
        internal _ReportEvents_MouseWheelEventHandler m_MouseWheelDelegate;
    }
}
