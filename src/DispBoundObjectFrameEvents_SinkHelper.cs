/*
 * Forwards each incoming event call to the delegate field kept for that event, and drops the call
 * when that field is null, so one instance can carry handlers for any subset of these events. The
 * ref and out parameters let a handler hand values such as Cancel, KeyAscii or the mouse
 * coordinates back to the caller. The cookie field sits beside the delegates so that whoever
 * registers an instance can keep its registration token with it.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class DispBoundObjectFrameEvents_SinkHelper
    {
        public void Updated(ref Int16 Code)
        {
            // A null field means no handler was attached for this event on this helper, so the
            // call does nothing instead of throwing.
            if (null != m_UpdatedDelegate)
                m_UpdatedDelegate(ref Code);
        }

        public void BeforeUpdate(ref Int16 Cancel)
        {
            // The delegate takes Cancel as out, so it cannot read the incoming value and must
            // assign one; whatever it writes replaces what the caller passed.
            if (null != m_BeforeUpdateDelegate)
                m_BeforeUpdateDelegate(out Cancel);
        }

        public void AfterUpdate()
        {
            if (null != m_AfterUpdateDelegate)
                m_AfterUpdateDelegate();
        }

        public void Enter()
        {
            if (null != m_EnterDelegate)
                m_EnterDelegate();
        }

        public void Exit(ref Int16 Cancel)
        {
            // Cancel is handled as in BeforeUpdate: the handler's out value overwrites the
            // caller's value.
            if (null != m_ExitDelegate)
                m_ExitDelegate(out Cancel);
        }

        public void GotFocus()
        {
            if (null != m_GotFocusDelegate)
                m_GotFocusDelegate();
        }

        public void LostFocus()
        {
            if (null != m_LostFocusDelegate)
                m_LostFocusDelegate();
        }

        public void Click()
        {
            if (null != m_ClickDelegate)
                m_ClickDelegate();
        }

        public void DblClick(ref Int16 Cancel)
        {
            if (null != m_DblClickDelegate)
                m_DblClickDelegate(out Cancel);
        }

        public void MouseDown(ref Int16 Button, ref Int16 Shift, ref Single X, ref Single Y)
        {
            // Button, Shift, X and Y all go by ref, so the handler sees the caller's values and
            // any change it makes flows back.
            if (null != m_MouseDownDelegate)
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseMove(ref Int16 Button, ref Int16 Shift, ref Single X, ref Single Y)
        {
            if (null != m_MouseMoveDelegate)
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseUp(ref Int16 Button, ref Int16 Shift, ref Single X, ref Single Y)
        {
            if (null != m_MouseUpDelegate)
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void KeyDown(ref Int16 KeyCode, ref Int16 Shift)
        {
            if (null != m_KeyDownDelegate)
                m_KeyDownDelegate(ref KeyCode, ref Shift);
        }

        /// <summary>
        /// KeyAscii is passed by ref, so a handler can read the key and overwrite it before control
        /// returns to the caller.
        /// </summary>
        public void KeyPress(ref Int16 KeyAscii)
        {
            if (null != m_KeyPressDelegate)
                m_KeyPressDelegate(ref KeyAscii);
        }

        public void KeyUp(ref Int16 KeyCode, ref Int16 Shift)
        {
            if (null != m_KeyUpDelegate)
                m_KeyUpDelegate(ref KeyCode, ref Shift);
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; each starts with a zero cookie
        /// and every delegate null, so every event method is a no-op until a field is set.
        /// </summary>
        internal DispBoundObjectFrameEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_UpdatedDelegate = null;
            m_BeforeUpdateDelegate = null;
            m_AfterUpdateDelegate = null;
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
        }
    }
}
