/*
 * Receives command-button events as plain method calls and passes each one to the matching
 * delegate field. Each instance holds a cookie and one delegate per event. Every method checks its
 * own delegate for null, so an event with no handler is dropped without effect. Parameters passed
 * by reference go to the delegate by reference, so whatever a handler writes flows back to the
 * caller.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class DispCommandButtonEvents_SinkHelper
    {
        public void Click()
        {
            // A null check on each call means an unset slot costs nothing and raises no exception.
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void Enter()
        {
            if (this.m_EnterDelegate != null)
            {
                this.m_EnterDelegate();
            }
        }

        /// <summary>
        /// Cancel goes to the delegate as an out argument, so the handler must assign it and cannot
        /// read the value the caller passed in. What the handler assigns is returned through the
        /// ref parameter.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if (this.m_ExitDelegate != null)
            {
                this.m_ExitDelegate(out Cancel);
            }
        }

        public void GotFocus()
        {
            if (this.m_GotFocusDelegate != null)
            {
                this.m_GotFocusDelegate();
            }
        }

        public void LostFocus()
        {
            if (this.m_LostFocusDelegate != null)
            {
                this.m_LostFocusDelegate();
            }
        }

        /// <summary>
        /// Like Exit, Cancel is handed over as out, so the handler's assignment replaces the
        /// caller's value.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Button, Shift, X and Y pass by reference, so a handler that changes them changes what
        /// the caller sees after the call.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// KeyAscii passes by reference, so a handler can replace the key value the caller ends up
        /// with.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// Only code in the same assembly can create helpers. The cookie starts at 0 and every
        /// delegate at null, so no event reaches a handler until a field is assigned.
        /// </summary>
        internal DispCommandButtonEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_GotFocusDelegate = null;
            this.m_LostFocusDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
        }
    }
}
