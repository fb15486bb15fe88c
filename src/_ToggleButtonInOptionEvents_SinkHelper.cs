/*
 * Applies the same sink pattern to toggle-button-in-option events. A COM source calls one of eight
 * callbacks, and each forwards its arguments to the matching delegate field when that field is
 * set, doing nothing otherwise. Reference arguments pass straight through, so handlers can change
 * them. The constructor zeroes the cookie and clears every delegate slot, so a new helper forwards
 * nothing until a slot is filled.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _ToggleButtonInOptionEvents_SinkHelper : _ToggleButtonInOptionEvents
    {
        /// <summary>
        /// This class only sets it to zero and never reads it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so helpers can be created only within this assembly.
        /// </summary>
        internal _ToggleButtonInOptionEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_GotFocusDelegate = null;
            m_LostFocusDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
        }

        #region "Event Handlers
        public void GotFocus()
        {
            if (m_GotFocusDelegate != null)
                m_GotFocusDelegate();
        }

        public void LostFocus()
        {
            if (m_LostFocusDelegate != null)
                m_LostFocusDelegate();
        }

        /// <summary>
        /// Button, Shift, X and Y pass by reference to the handler and back to the caller.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref KeyCode, ref Shift);
        }

        /// <summary>
        /// A null slot leaves KeyAscii as the caller passed it.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref KeyAscii);
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref KeyCode, ref Shift);
        }
        #endregion
    }
}
