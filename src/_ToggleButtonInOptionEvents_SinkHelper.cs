using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _ToggleButtonInOptionEvents_SinkHelper : _ToggleButtonInOptionEvents
    {
        public int m_dwCookie;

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

        public void MouseDown(ref short a, ref short b, ref float c, ref float d)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(ref a, ref b, ref c, ref d);
        }

        public void MouseMove(ref short a, ref short b, ref float c, ref float d)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
        }

        public void MouseUp(ref short a, ref short b, ref float c, ref float d)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(ref a, ref b, ref c, ref d);
        }

        public void KeyDown(ref short a, ref short b)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref a, ref b);
        }

        public void KeyPress(ref short a)
        {
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref a);
        }

        public void KeyUp(ref short a, ref short b)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref a, ref b);
        }
        #endregion
    }
}
