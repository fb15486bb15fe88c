/*
 * Connects text box COM callbacks to .NET events, covering update, focus, mouse, key, Dirty and
 * Undo. The hidden source interface declares seventeen callbacks in vtable order. The event
 * interface is linked to it and to the provider by ComEventInterface, and it exposes one event per
 * callback. Each sink helper holds a cookie and seventeen delegate slots. On finalization, the
 * provider holds a lock on itself while it unadvises each helper by cookie and releases the
 * connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("BC9E4340-F037-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _TextBoxEvents {
        /// <summary>
        /// Order sets the vtable slots of this IUnknown-based interface, so inserting or moving a
        /// method shifts every later slot the COM object calls.
        /// </summary>
        void BeforeUpdate(ref short cancel);
        void AfterUpdate();
        void Change();
        void Enter();
        void Exit(ref short cancel);
        void GotFocus();
        void LostFocus();
        void Click();
        void DblClick(ref short cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short keyCode, ref short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, ref short shift);
        /// <summary>
        /// Dirty and Undo carry a cancel flag like BeforeUpdate and Exit, and their delegates
        /// receive it as out.
        /// </summary>
        void Dirty(ref short cancel);
        void Undo(ref short cancel);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_TextBoxEvents), typeof(_TextBoxEvents_EventProvider))]
    public interface _TextBoxEvents_Event {
        /// <summary>
        /// Each event uses the delegate type of the same name; five of them pass cancel as out.
        /// </summary>
        event _TextBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
        event _TextBoxEvents_AfterUpdateEventHandler AfterUpdate;
        event _TextBoxEvents_ChangeEventHandler Change;
        event _TextBoxEvents_EnterEventHandler Enter;
        event _TextBoxEvents_ExitEventHandler Exit;
        event _TextBoxEvents_GotFocusEventHandler GotFocus;
        event _TextBoxEvents_LostFocusEventHandler LostFocus;
        event _TextBoxEvents_ClickEventHandler Click;
        event _TextBoxEvents_DblClickEventHandler DblClick;
        event _TextBoxEvents_MouseDownEventHandler MouseDown;
        event _TextBoxEvents_MouseMoveEventHandler MouseMove;
        event _TextBoxEvents_MouseUpEventHandler MouseUp;
        event _TextBoxEvents_KeyDownEventHandler KeyDown;
        event _TextBoxEvents_KeyPressEventHandler KeyPress;
        event _TextBoxEvents_KeyUpEventHandler KeyUp;
        event _TextBoxEvents_DirtyEventHandler Dirty;
        event _TextBoxEvents_UndoEventHandler Undo;
    }

    /// <summary>
    /// cancel is out here though ref in the source interface, so a BeforeUpdate handler must assign
    /// it; the same holds for Exit, DblClick, Dirty and Undo.
    /// </summary>
    [ComVisible(false)]
    public delegate void _TextBoxEvents_BeforeUpdateEventHandler(out short cancel);

    [ComVisible(false)]
    public delegate void _TextBoxEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void _TextBoxEvents_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void _TextBoxEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void _TextBoxEvents_ExitEventHandler(out short cancel);

    [ComVisible(false)]
    public delegate void _TextBoxEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _TextBoxEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _TextBoxEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _TextBoxEvents_DblClickEventHandler(out short cancel);

    /// <summary>
    /// Mouse arguments stay ref in the delegate, so handlers get writable Button, Shift, X and Y.
    /// </summary>
    [ComVisible(false)]
    public delegate void _TextBoxEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _TextBoxEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _TextBoxEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _TextBoxEvents_KeyDownEventHandler(ref short keyCode, ref short shift);

    [ComVisible(false)]
    public delegate void _TextBoxEvents_KeyPressEventHandler(ref short keyAscii);

    [ComVisible(false)]
    public delegate void _TextBoxEvents_KeyUpEventHandler(ref short keyCode, ref short shift);

    [ComVisible(false)]
    public delegate void _TextBoxEvents_DirtyEventHandler(out short cancel);

    [ComVisible(false)]
    public delegate void _TextBoxEvents_UndoEventHandler(out short cancel);

    internal sealed partial class _TextBoxEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Helpers walked by the finalizer. Each must be a _TextBoxEvents_SinkHelper, since
        /// otherwise the cast throws, the exception is discarded and cleanup halts.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Once m_ConnectionPoint is nulled, the body is skipped, so a repeat run does nothing.
        /// Example: helpers with cookies 2, 4 and 6 lead to Unadvise(2), Unadvise(4) and
        /// Unadvise(6), then ReleaseComObject, and then both fields are cleared.
        /// </summary>
        ~_TextBoxEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _TextBoxEvents_SinkHelper helper = (_TextBoxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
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

    public sealed partial class _TextBoxEvents_SinkHelper {
        /// <summary>
        /// Cookie passed to Unadvise for this helper during provider finalization.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Seventeen delegate slots, one per source callback and in the same order.
        /// </summary>
        internal _TextBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _TextBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _TextBoxEvents_ChangeEventHandler m_ChangeDelegate;
        internal _TextBoxEvents_EnterEventHandler m_EnterDelegate;
        internal _TextBoxEvents_ExitEventHandler m_ExitDelegate;
        internal _TextBoxEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _TextBoxEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _TextBoxEvents_ClickEventHandler m_ClickDelegate;
        internal _TextBoxEvents_DblClickEventHandler m_DblClickDelegate;
        internal _TextBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _TextBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _TextBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _TextBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _TextBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _TextBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal _TextBoxEvents_DirtyEventHandler m_DirtyDelegate;
        internal _TextBoxEvents_UndoEventHandler m_UndoDelegate;
    }
}
