/*
 * Declares the managed view of a toggle button's outgoing COM event interface and the types that
 * connect it to .NET events. _ToggleButtonEvents is the sink interface the COM object calls.
 * _ToggleButtonEvents_Event, linked to it through ComEventInterface, exposes matching C# events
 * using the delegates declared below. The provider's finalizer unadvises every stored sink helper
 * by its cookie and releases the connection point. _ToggleButtonEvents_SinkHelper holds that
 * cookie and one delegate field per event.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The interface is IUnknown-based, so methods are reached through the vtable in declared
    /// order. Reordering or inserting members changes which method each COM call lands on.
    /// </summary>
    [ComImport()]
    [Guid("BC9E434F-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ToggleButtonEvents {
        void Click();
        /// <summary>
        /// Cancel is passed by reference, so a value the sink writes goes back to the COM caller.
        /// </summary>
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Enter();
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
    /// ComEventInterface links these events to the source interface above and to
    /// _ToggleButtonEvents_EventProvider, the class that implements adding and removing handlers.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_ToggleButtonEvents), typeof(_ToggleButtonEvents_EventProvider))]
    public interface _ToggleButtonEvents_Event {
        event _ToggleButtonEvents_ClickEventHandler Click;
        event _ToggleButtonEvents_BeforeUpdateEventHandler BeforeUpdate;
        event _ToggleButtonEvents_AfterUpdateEventHandler AfterUpdate;
        event _ToggleButtonEvents_EnterEventHandler Enter;
        event _ToggleButtonEvents_ExitEventHandler Exit;
        event _ToggleButtonEvents_GotFocusEventHandler GotFocus;
        event _ToggleButtonEvents_LostFocusEventHandler LostFocus;
        event _ToggleButtonEvents_DblClickEventHandler DblClick;
        event _ToggleButtonEvents_MouseDownEventHandler MouseDown;
        event _ToggleButtonEvents_MouseMoveEventHandler MouseMove;
        event _ToggleButtonEvents_MouseUpEventHandler MouseUp;
        event _ToggleButtonEvents_KeyDownEventHandler KeyDown;
        event _ToggleButtonEvents_KeyPressEventHandler KeyPress;
        event _ToggleButtonEvents_KeyUpEventHandler KeyUp;
    }

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_ClickEventHandler();

    /// <summary>
    /// Cancel is an out parameter here, though it is ref on the COM interface, so every handler
    /// must assign it before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// Mouse and key delegates keep ref parameters that match the sink methods, so a handler can
    /// change the values passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _ToggleButtonEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    internal sealed partial class _ToggleButtonEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Runs under the instance lock. If the connection point is still open, it unadvises each
        /// stored helper by cookie, then releases the connection point and nulls both fields.
        /// </summary>
        ~_ToggleButtonEvents_EventProvider() {
            Monitor.Enter(this);
            // Any exception from Unadvise or the release is caught and ignored, so nothing
            // propagates out of the finalizer; the finally still exits the monitor.
            try {
                if (this.m_ConnectionPoint != null) {
                    // The size is read once; the loop only reads entries, so the count stays valid
                    // throughout.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _ToggleButtonEvents_SinkHelper helper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class _ToggleButtonEvents_SinkHelper {
        /// <summary>
        /// Cookie returned by Advise, passed back to Unadvise to disconnect this helper.
        /// </summary>
        internal int m_dwCookie;
        internal _ToggleButtonEvents_ClickEventHandler m_ClickDelegate;
        internal _ToggleButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _ToggleButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _ToggleButtonEvents_EnterEventHandler m_EnterDelegate;
        internal _ToggleButtonEvents_ExitEventHandler m_ExitDelegate;
        internal _ToggleButtonEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _ToggleButtonEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _ToggleButtonEvents_DblClickEventHandler m_DblClickDelegate;
        internal _ToggleButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _ToggleButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _ToggleButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _ToggleButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _ToggleButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _ToggleButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
