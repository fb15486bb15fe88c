#pragma warning disable 1591

namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;
    
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _CheckBoxInOptionEvents_SinkHelper : Microsoft.Office.Interop.Access._CheckBoxInOptionEvents
    {
        
        internal int m_dwCookie;
        
        internal _CheckBoxInOptionEvents_GotFocusEventHandler m_GotFocusDelegate;
        
        internal _CheckBoxInOptionEvents_LostFocusEventHandler m_LostFocusDelegate;
        
        internal _CheckBoxInOptionEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        internal _CheckBoxInOptionEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        internal _CheckBoxInOptionEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        internal _CheckBoxInOptionEvents_KeyDownEventHandler m_KeyDownDelegate;

        internal _CheckBoxInOptionEvents_KeyPressEventHandler m_KeyPressDelegate;

        internal _CheckBoxInOptionEvents_KeyUpEventHandler m_KeyUpDelegate;

        public void GotFocus()
        {
            if ((this.m_GotFocusDelegate != null))
            {
                this.m_GotFocusDelegate();
            }
        }

        public void LostFocus()
        {
            if ((this.m_LostFocusDelegate != null))
            {
                this.m_LostFocusDelegate();
            }
        }

        public void MouseDown(ref short a, ref short b, ref float c, ref float d)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(ref a, ref b, ref c, ref d);
            }
        }

        public void MouseMove(ref short a, ref short b, ref float c, ref float d)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
            }
        }

        public void MouseUp(ref short a, ref short b, ref float c, ref float d)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(ref a, ref b, ref c, ref d);
            }
        }

        public void KeyDown(ref short a, ref short b)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref a, ref b);
            }
        }

        public void KeyPress(ref short a)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref a);
            }
        }

        public void KeyUp(ref short a, ref short b)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref a, ref b);
            }
        }

        internal _CheckBoxInOptionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_GotFocusDelegate = null;
            this.m_LostFocusDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
        }
    }
}
