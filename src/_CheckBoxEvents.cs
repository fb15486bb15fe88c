/*
 * Declares the check box event interface, one delegate type per event, and a sink helper that
 * stores a connection cookie plus one delegate field per event. Cancel flags are passed by
 * reference on the interface but as out parameters on the delegates. Handlers for BeforeUpdate,
 * Exit and DblClick must therefore always assign cancel.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Cancel, key and mouse arguments are all passed by reference, so a sink's changes to them
    /// reach the caller.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _CheckBoxEvents {
        void Click();
        void BeforeUpdate(ref short cancel);
        void AfterUpdate();
        void Enter();
        void Exit(ref short cancel);
        void GotFocus();
        void LostFocus();
        void DblClick(ref short cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short keyCode, ref short shift);
        void KeyPress(ref short keyAscii);
        void KeyUp(ref short keyCode, ref short shift);
    }

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_ClickEventHandler();

    /// <summary>
    /// Here cancel is out rather than ref as on _CheckBoxEvents.BeforeUpdate, so a handler can't
    /// read an incoming value and must set one.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CheckBoxEvents_BeforeUpdateEventHandler(out short cancel);

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_EnterEventHandler();

    /// <summary>
    /// Exit follows the same out-cancel rule as BeforeUpdate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CheckBoxEvents_ExitEventHandler(out short cancel);

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_LostFocusEventHandler();

    /// <summary>
    /// DblClick follows the same out-cancel rule as BeforeUpdate and Exit.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CheckBoxEvents_DblClickEventHandler(out short cancel);

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_KeyDownEventHandler(ref short keyCode, ref short shift);

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_KeyPressEventHandler(ref short keyAscii);

    [ComVisible(false)]
    public delegate void _CheckBoxEvents_KeyUpEventHandler(ref short keyCode, ref short shift);

    public sealed partial class _CheckBoxEvents_SinkHelper {
        /// <summary>
        /// The cookie that identifies this helper's registration with a connection point.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// One field per event, each typed to its own delegate; null means this helper holds no
        /// handler for that event.
        /// </summary>
        internal _CheckBoxEvents_ClickEventHandler m_ClickDelegate;
        internal _CheckBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _CheckBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _CheckBoxEvents_EnterEventHandler m_EnterDelegate;
        internal _CheckBoxEvents_ExitEventHandler m_ExitDelegate;
        internal _CheckBoxEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _CheckBoxEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _CheckBoxEvents_DblClickEventHandler m_DblClickDelegate;
        internal _CheckBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _CheckBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _CheckBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _CheckBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _CheckBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _CheckBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
