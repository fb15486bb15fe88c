/*
 * Declares the COM source interface for a list box's update, focus, keyboard, click and mouse
 * events, together with the .NET event interface and delegate types bound to it. It also holds the
 * provider and sink helper state. The provider keeps a connection point and a list of sink
 * helpers; its finalizer unadvises each helper's cookie and releases the connection point while
 * holding a lock on the provider. Each sink helper holds a cookie and one delegate field per
 * event, fourteen in all.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The declared method order defines the vtable slots COM calls. The sink helper declares its
    /// fields in a different order, which has no effect, but this list must not be reordered.
    /// </summary>
    [ComImport()]
    [Guid("BC9E434B-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ListBoxEvents {
        void AfterUpdate();
        /// <summary>
        /// BeforeUpdate, DblClick and Exit each pass Cancel by reference, so the value the handler
        /// sets reaches the caller.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void Click();
        void DblClick(ref short Cancel);
        void Enter();
        void Exit(ref short Cancel);
        void GotFocus();
        /// <summary>
        /// The key events pass KeyCode, Shift and KeyAscii by reference, so any change a handler
        /// makes is returned to the caller.
        /// </summary>
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
        void LostFocus();
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
    }

    /// <summary>
    /// ComEventInterface links these events to the source interface and to the provider type that
    /// handles subscription.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_ListBoxEvents), typeof(_ListBoxEvents_EventProvider))]
    public interface _ListBoxEvents_Event {
        event _ListBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event _ListBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
        event _ListBoxEvents_ClickEventHandler Click;
        event _ListBoxEvents_DblClickEventHandler DblClick;
        event _ListBoxEvents_EnterEventHandler Enter;
        event _ListBoxEvents_ExitEventHandler Exit;
        event _ListBoxEvents_GotFocusEventHandler GotFocus;
        event _ListBoxEvents_KeyDownEventHandler KeyDown;
        event _ListBoxEvents_KeyPressEventHandler KeyPress;
        event _ListBoxEvents_KeyUpEventHandler KeyUp;
        event _ListBoxEvents_LostFocusEventHandler LostFocus;
        event _ListBoxEvents_MouseDownEventHandler MouseDown;
        event _ListBoxEvents_MouseMoveEventHandler MouseMove;
        event _ListBoxEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void _ListBoxEvents_AfterUpdateEventHandler();

    /// <summary>
    /// As with DblClick and Exit, the out parameter means handlers must assign Cancel and never see
    /// its incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ListBoxEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ListBoxEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _ListBoxEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ListBoxEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void _ListBoxEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ListBoxEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ListBoxEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _ListBoxEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _ListBoxEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _ListBoxEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ListBoxEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ListBoxEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ListBoxEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    internal sealed partial class _ListBoxEvents_EventProvider {
        /// <summary>
        /// The finalizer tests this field before touching the helper list and does nothing when it
        /// is null.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Each element is expected to be a _ListBoxEvents_SinkHelper; the finalizer casts it and
        /// reads m_dwCookie.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// If the helper list is empty, the loop does nothing and the connection point is still
        /// released. An exception from a cast or from Unadvise is swallowed, which leaves the later
        /// cookies advised and both fields set.
        /// </summary>
        ~_ListBoxEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    // Count is read once before the loop; with two helpers, the cookies at index 0
                    // and index 1 are unadvised in list order.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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
                // The lock is released in finally, whatever happens in the block above.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class _ListBoxEvents_SinkHelper {
        /// <summary>
        /// Cookie for this helper's connection, which the provider's finalizer passes to Unadvise.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One delegate per event; a null field means that event has no handler on this helper.
        /// </summary>
        internal _ListBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _ListBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _ListBoxEvents_EnterEventHandler m_EnterDelegate;
        internal _ListBoxEvents_ExitEventHandler m_ExitDelegate;
        internal _ListBoxEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _ListBoxEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _ListBoxEvents_ClickEventHandler m_ClickDelegate;
        internal _ListBoxEvents_DblClickEventHandler m_DblClickDelegate;
        internal _ListBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _ListBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _ListBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _ListBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _ListBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _ListBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
