/*
 * Declares the fourteen callbacks of a COM event source interface, covering click, update, enter
 * and exit, focus, mouse and keyboard. It adds one .NET delegate for each callback and a sink
 * helper that has a connection cookie plus one field of each delegate type. Delegates for
 * callbacks that carry Cancel declare it out, while the mouse and key delegates keep their
 * arguments by reference.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The interface methods and the delegates below follow the same order, one delegate per
    /// method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _PaletteButtonEvents {
        void Click();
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
        /// <summary>
        /// KeyCode and Shift are passed by reference, so a sink may write new values into them.
        /// </summary>
        void KeyDown(ref short KeyCode, ref short Shift);
        /// <summary>
        /// KeyAscii is a 16-bit value passed by reference, like the other key arguments.
        /// </summary>
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
    }

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_ClickEventHandler();

    /// <summary>
    /// Cancel is out, so each handler must assign it and cannot read what the source passed.
    /// </summary>
    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_ExitEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_LostFocusEventHandler();

    /// <summary>
    /// DblClick follows the same rule: its handler has to assign Cancel before returning.
    /// </summary>
    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_DblClickEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    /// <summary>
    /// The key delegates keep ref, so handlers can read the incoming KeyCode and Shift and may
    /// overwrite them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _PaletteButtonEvents_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    public sealed partial class _PaletteButtonEvents_SinkHelper {
        /// <summary>
        /// Identifies this helper's advise connection, for use when it is unadvised.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// Each of the fourteen delegate fields corresponds to one callback of the interface above.
        /// </summary>
        internal _PaletteButtonEvents_ClickEventHandler m_ClickDelegate;
        internal _PaletteButtonEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _PaletteButtonEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _PaletteButtonEvents_EnterEventHandler m_EnterDelegate;
        internal _PaletteButtonEvents_ExitEventHandler m_ExitDelegate;
        internal _PaletteButtonEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal _PaletteButtonEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal _PaletteButtonEvents_DblClickEventHandler m_DblClickDelegate;
        internal _PaletteButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal _PaletteButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _PaletteButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal _PaletteButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal _PaletteButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal _PaletteButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
    }
}
