/*
 * Declares the delegate types for option button events and a sealed sink helper that stores one
 * delegate field per event next to an int cookie. Every type except the helper is marked
 * ComVisible(false), so COM does not see them. The delegates keep the parameter shapes of the
 * event source: ref for values a handler may change, and out for Cancel.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface DispOptionButtonEvents_Event {
    }

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_AfterUpdateEventHandler();

    /// <summary>
    /// Cancel is out, so every handler of this type must assign it before returning; the DblClick
    /// and Exit handlers follow the same rule.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_GotFocusEventHandler();

    /// <summary>
    /// KeyCode and Shift are ref, so a handler can overwrite the values it was given and the caller
    /// sees the new ones; KeyPress and KeyUp pass their values the same way.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_LostFocusEventHandler();

    /// <summary>
    /// Button, Shift, X and Y all arrive by ref, and X and Y are floats; MouseMove and MouseUp use
    /// the same four parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void DispOptionButtonEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    public sealed partial class DispOptionButtonEvents_SinkHelper {
        /// <summary>
        /// An int cookie with the same name and type that the option group and page sink helpers
        /// keep for IConnectionPoint.Unadvise.
        /// </summary>
        internal int m_dwCookie;
        internal DispOptionButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispOptionButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispOptionButtonEvents_ClickEventHandler m_ClickDelegate;
        internal DispOptionButtonEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispOptionButtonEvents_EnterEventHandler m_EnterDelegate;
        internal DispOptionButtonEvents_ExitEventHandler m_ExitDelegate;
        internal DispOptionButtonEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispOptionButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispOptionButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispOptionButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
        internal DispOptionButtonEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispOptionButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispOptionButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispOptionButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
