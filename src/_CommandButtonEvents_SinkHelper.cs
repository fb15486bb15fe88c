/*
 * Implements the command button's outgoing event interface, so an instance can be handed to a COM
 * connection point and receive its events. Each method forwards to its matching delegate field
 * only when that field is non-null. The constructor clears the cookie and every delegate, so a
 * fresh instance ignores every event until a field is set.
 */
namespace Microsoft.Office.Interop.Access
{

    /// Define an event sink helper class that will be responsible for firing events on the IDL interface to the listeners subscribed to them.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class _CommandButtonEvents_SinkHelper : _CommandButtonEvents
    {
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        public void Enter()
        {
            if (m_EnterDelegate != null)
            {
                m_EnterDelegate();
            }
        }

        /// <summary>
        /// The delegate takes Cancel as out, so it must assign a value, and that value is what the
        /// caller sees through this ref parameter. DblClick below works the same way.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if (m_ExitDelegate != null)
            {
                m_ExitDelegate(out Cancel);
            }
        }

        public void GotFocus()
        {
            if (m_GotFocusDelegate != null)
            {
                m_GotFocusDelegate();
            }
        }

        public void LostFocus()
        {
            if (m_LostFocusDelegate != null)
            {
                m_LostFocusDelegate();
            }
        }

        public void DblClick(ref short Cancel)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Mouse arguments are forwarded by ref, so a handler's changes to the button, shift state
        /// or coordinates reach the caller.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// KeyDown and KeyUp pass KeyCode and Shift by ref in the same way.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// KeyAscii is passed by ref, so a handler can replace the key value the caller will see.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }

        internal _CommandButtonEvents_SinkHelper()
        {
            // The cookie stays 0 until the value returned by Advise is stored in this field.
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
            m_GotFocusDelegate = null;
            m_LostFocusDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
        } // _CommandButtonEvents_SinkHelper()
    }

}
