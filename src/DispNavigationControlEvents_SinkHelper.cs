/*
 * Forwards each event method to the matching delegate field, and does nothing when that delegate
 * is null. The class exposes no COM class interface and is hidden in the type library, so callers
 * reach it only through the event methods it implements. A creator sets one or more delegate
 * fields and the cookie after construction. From then on, each method either hands its arguments
 * to its delegate or returns without touching them.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Office.Interop.Access {
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class DispNavigationControlEvents_SinkHelper
    {
        /// <summary>
        /// Cancel comes in by reference but is passed to the delegate as an out argument. A set
        /// handler must therefore assign it, and the value it writes replaces the caller's. With no
        /// handler, Cancel keeps the value it came in with.
        /// </summary>
        public void BeforeUpdate(ref short Cancel)
        {
            if (m_BeforeUpdateDelegate != null)
            {
                m_BeforeUpdateDelegate(out Cancel);
                return;
            }
        }

        public void AfterUpdate()
        {
            if (m_AfterUpdateDelegate != null)
            {
                m_AfterUpdateDelegate();
                return;
            }
        }

        public void Change()
        {
            if (m_ChangeDelegate != null)
            {
                m_ChangeDelegate();
                return;
            }
        }

        public void Enter()
        {
            if (m_EnterDelegate != null)
            {
                m_EnterDelegate();
                return;
            }
        }

        /// <summary>
        /// Exit follows the same out-argument rule as BeforeUpdate, and so do DblClick, Dirty and
        /// Undo below. A handler must write Cancel, and that value goes back to the caller.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if (m_ExitDelegate != null)
            {
                m_ExitDelegate(out Cancel);
                return;
            }
        }

        public void GotFocus()
        {
            if (m_GotFocusDelegate != null)
            {
                m_GotFocusDelegate();
                return;
            }
        }

        public void LostFocus()
        {
            if (m_LostFocusDelegate != null)
            {
                m_LostFocusDelegate();
                return;
            }
        }

        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
                return;
            }
        }

        public void DblClick(ref short Cancel)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out Cancel);
                return;
            }
        }

        /// <summary>
        /// Button, Shift, X and Y are passed through by reference. The handler sees the caller's
        /// values, and any change it makes is visible to the caller afterwards. Unlike the Cancel
        /// events, the handler is not forced to assign them.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }
        }

        /// <summary>
        /// KeyCode and Shift travel by reference in the same way, so a handler can read or rewrite
        /// the key before the caller sees it again.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref KeyCode, ref Shift);
                return;
            }
        }

        /// <summary>
        /// KeyAscii is the only by-reference value here. A handler that leaves it alone hands it
        /// back unchanged.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref KeyAscii);
                return;
            }
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, ref Shift);
                return;
            }
        }

        /// <summary>
        /// Dirty and Undo reuse the out pattern. With no delegate set, the caller's Cancel value is
        /// returned as it arrived.
        /// </summary>
        public void Dirty(ref short Cancel)
        {
            if (m_DirtyDelegate != null)
            {
                m_DirtyDelegate(out Cancel);
                return;
            }
        }

        public void Undo(ref short Cancel)
        {
            if (m_UndoDelegate != null)
            {
                m_UndoDelegate(out Cancel);
                return;
            }
        }


        /// <summary>
        /// Internal, so only code in the same assembly creates helpers. Every delegate starts null
        /// and the cookie starts at zero, so each event method is a no-op until a field is
        /// assigned.
        /// </summary>
        internal DispNavigationControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BeforeUpdateDelegate = null;
            m_AfterUpdateDelegate = null;
            m_ChangeDelegate = null;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
            m_GotFocusDelegate = null;
            m_LostFocusDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_DirtyDelegate = null;
            m_UndoDelegate = null;
        }
    }
}
