/*
 * Declares the COM source interface for bound object frame events, a managed event interface tied
 * to it, and one delegate type per event. It also holds the state that the event provider and its
 * sink helpers share. The provider's teardown walks the helper list, unregisters each helper's
 * cookie from the connection point, and then releases the connection point, leaving both fields
 * null. Each sink helper carries its cookie plus one delegate field per event.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Bound by IID with an IUnknown-based vtable, so the methods must stay in this order, because
    /// each method's position is the slot the COM source calls.
    /// </summary>
    [ComImport()]
    [Guid("BC9E4349-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _BoundObjectFrameEvents {
        void Updated(ref short Code);
        /// <summary>
        /// Cancel arrives by reference so that a sink can write a value back to the caller.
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
        /// Button, shift state and coordinates are all passed by reference, like every other
        /// argument of this interface.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short ShiftState);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short ShiftState);
    }

    /// <summary>
    /// ComEventInterface links these .NET events to the source interface and to the provider class
    /// that implements their add and remove.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_BoundObjectFrameEvents), typeof(_BoundObjectFrameEvents_EventProvider))]
    public interface _BoundObjectFrameEvents_Event {
        event _BoundObjectFrameEvents_UpdatedEventHandler Updated;
        event _BoundObjectFrameEvents_BeforeUpdateEventHandler BeforeUpdate;
        event _BoundObjectFrameEvents_AfterUpdateEventHandler AfterUpdate;
        event _BoundObjectFrameEvents_EnterEventHandler Enter;
        event _BoundObjectFrameEvents_ExitEventHandler Exit;
        event _BoundObjectFrameEvents_GotFocusEventHandler GotFocus;
        event _BoundObjectFrameEvents_LostFocusEventHandler LostFocus;
        event _BoundObjectFrameEvents_ClickEventHandler Click;
        event _BoundObjectFrameEvents_DblClickEventHandler DblClick;
        event _BoundObjectFrameEvents_MouseDownEventHandler MouseDown;
        event _BoundObjectFrameEvents_MouseMoveEventHandler MouseMove;
        event _BoundObjectFrameEvents_MouseUpEventHandler MouseUp;
        event _BoundObjectFrameEvents_KeyDownEventHandler KeyDown;
        event _BoundObjectFrameEvents_KeyPressEventHandler KeyPress;
        event _BoundObjectFrameEvents_KeyUpEventHandler KeyUp;
    }

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_UpdatedEventHandler(ref short Code);

    /// <summary>
    /// Cancel is out here but ref in the source interface, so every handler must assign it before
    /// returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_KeyDownEventHandler(ref short KeyCode, ref short ShiftState);

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _BoundObjectFrameEvents_KeyUpEventHandler(ref short KeyCode, ref short ShiftState);

    internal sealed partial class _BoundObjectFrameEvents_EventProvider {
        /// <summary>
        /// The source object that is asked for the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null means not connected; teardown releases the connection point and sets this back to
        /// null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one sink helper per Advise call. It is nulled together with m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Unadvises every stored cookie, then releases the connection point and nulls both fields.
        /// With m_ConnectionPoint already null it does nothing, so a repeated call is harmless.
        /// Exceptions from the body are caught and dropped, and finally releases the lock.
        /// </summary>
        void Finalize() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // count is read once; the loop doesn't change the list and runs under the
                    // lock.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _BoundObjectFrameEvents_SinkHelper helper = (_BoundObjectFrameEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release comes only after every cookie was unadvised, since each Unadvise
                    // goes through this connection point.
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

    public sealed partial class _BoundObjectFrameEvents_SinkHelper {
        /// <summary>
        /// The cookie from Advise, which the provider needs to unregister this helper.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One field per event, each typed to that event's delegate; a null field means this helper
        /// holds no handler for that event.
        /// </summary>
        internal _BoundObjectFrameEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _BoundObjectFrameEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _BoundObjectFrameEvents_ClickEventHandler m_ClickDelegate;
        internal _BoundObjectFrameEvents_DblClickEventHandler m_DblClickDelegate;
        internal _BoundObjectFrameEvents_EnterEventHandler m_EnterDelegate;
        internal _BoundObjectFrameEvents_ExitEventHandler m_ExitDelegate;
        internal _BoundObjectFrameEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _BoundObjectFrameEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _BoundObjectFrameEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _BoundObjectFrameEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal _BoundObjectFrameEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _BoundObjectFrameEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _BoundObjectFrameEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _BoundObjectFrameEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _BoundObjectFrameEvents_UpdatedEventHandler m_UpdatedDelegate;
    }
}
