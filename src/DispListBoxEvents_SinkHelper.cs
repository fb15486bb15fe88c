using System;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
    #region Event SinkHelper Class
    /// <summary>
    /// SinkHelper class for DispListBoxEvents events.
    /// This class implements the method calls for each event as defined inside the 
    /// DispListBoxEvents dispinterface.  Each method will raise an event when called
    /// by the COM object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None),
     TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class DispListBoxEvents_SinkHelper : DispListBoxEvents
    {
        #region Methods
        public void BeforeUpdate (ref  System.Int16 Cancel) 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_BeforeUpdateDelegate)
                this.m_BeforeUpdateDelegate (out Cancel);
        }

        public void AfterUpdate () 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_AfterUpdateDelegate)
                this.m_AfterUpdateDelegate ();
        }

        public void Enter () 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_EnterDelegate)
                this.m_EnterDelegate ();
        }

        public void Exit (ref  System.Int16 Cancel) 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_ExitDelegate)
                this.m_ExitDelegate (out Cancel);
        }

        public void GotFocus () 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_GotFocusDelegate)
                this.m_GotFocusDelegate ();
        }

        public void LostFocus () 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_LostFocusDelegate)
                this.m_LostFocusDelegate ();
        }

        public void Click () 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_ClickDelegate)
                this.m_ClickDelegate ();
        }

        public void DblClick (ref  System.Int16 Cancel) 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_DblClickDelegate)
                this.m_DblClickDelegate (out Cancel);
        }

        public void MouseDown (ref  System.Int16 Button, ref  System.Int16 Shift, ref  float X, ref  float Y) 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_MouseDownDelegate)
                this.m_MouseDownDelegate (ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseMove (ref  System.Int16 Button, ref  System.Int16 Shift, ref  float X, ref  float Y) 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_MouseMoveDelegate)
                this.m_MouseMoveDelegate (ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseUp (ref  System.Int16 Button, ref  System.Int16 Shift, ref  float X, ref  float Y) 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_MouseUpDelegate)
                this.m_MouseUpDelegate (ref Button, ref Shift, ref X, ref Y);
        }

        public void KeyDown (ref  System.Int16 KeyCode, ref  System.Int16 Shift) 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_KeyDownDelegate)
                this.m_KeyDownDelegate (ref KeyCode, ref Shift);
        }

        public void KeyPress (ref  System.Int16 KeyAscii) 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_KeyPressDelegate)
                this.m_KeyPressDelegate (ref KeyAscii);
        }

        public void KeyUp (ref  System.Int16 KeyCode, ref  System.Int16 Shift) 
        {
            // Check if there is at least one delegate attached to this event
            if (null != this.m_KeyUpDelegate)
                this.m_KeyUpDelegate (ref KeyCode, ref Shift);
        }
        #endregion

        #region Constructor
        internal DispListBoxEvents_SinkHelper ()
        {
            m_dwCookie = 0;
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
        #endregion

        #region Fields
        internal int m_dwCookie;
        internal DispListBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispListBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispListBoxEvents_EnterEventHandler m_EnterDelegate;
        internal DispListBoxEvents_ExitEventHandler m_ExitDelegate;
        internal DispListBoxEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispListBoxEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispListBoxEvents_ClickEventHandler m_ClickDelegate;
        internal DispListBoxEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispListBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispListBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispListBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispListBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispListBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispListBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        #endregion
    }
    #endregion //Event SinkHelper Class
}
