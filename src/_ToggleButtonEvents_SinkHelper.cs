namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _ToggleButtonEvents_SinkHelper : _ToggleButtonEvents
    {
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void BeforeUpdate(ref short a1)
        {
            if (this.m_BeforeUpdateDelegate != null)
            {
                this.m_BeforeUpdateDelegate(out a1);
            }
        }

        public void AfterUpdate()
        {
            if (this.m_AfterUpdateDelegate != null)
            {
                this.m_AfterUpdateDelegate();
            }
        }

        public void Enter()
        {
            if (this.m_EnterDelegate != null)
            {
                this.m_EnterDelegate();
            }
        }

        public void Exit(ref short a1)
        {
            if (this.m_ExitDelegate != null)
            {
                this.m_ExitDelegate(out a1);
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

        public void DblClick(ref short a1)
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate(out a1);
            }
        }

        public void MouseDown(ref short a1, ref short a2, ref float a3, ref float a4)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(ref a1, ref a2, ref a3, ref a4);
            }
        }

        public void MouseMove(ref short a1, ref short a2, ref float a3, ref float a4)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref a1, ref a2, ref a3, ref a4);
            }
        }

        public void MouseUp(ref short a1, ref short a2, ref float a3, ref float a4)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref a1, ref a2, ref a3, ref a4);
            }
        }

        public void KeyDown(ref short a1, ref short a2)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref a1, ref a2);
            }
        }

        public void KeyPress(ref short a1)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref a1);
            }
        }

        public void KeyUp(ref short a1, ref short a2)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref a1, ref a2);
            }
        }

        internal _ToggleButtonEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_BeforeUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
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
