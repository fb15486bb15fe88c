/*
 * Forwards the eight focus, mouse and keyboard callbacks of the _CheckBoxInOptionEvents interface
 * to delegates held in internal fields. Each callback checks its own field and returns without
 * doing anything when that field is null. Arguments are passed by ref, so a handler can change
 * values and the caller gets the changed values back. Other code in the assembly creates the
 * helper and fills the fields.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// FHidden marks the type as hidden in the type library, and ClassInterfaceType.None stops a
    /// class interface from being generated, so COM sees the object only through
    /// _CheckBoxInOptionEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public sealed class _CheckBoxInOptionEvents_SinkHelper : Microsoft.Office.Interop.Access._CheckBoxInOptionEvents
    {
        
        /// <summary>
        /// Starts at zero, and no method of this class reads or changes it.
        /// </summary>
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
            // With no handler set, the event is dropped instead of throwing a
            // NullReferenceException. The other seven callbacks use the same check.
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

        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                // Because the parameters go on by ref, a handler that sets Button to 0 changes the
                // value handed back to the caller.
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        public void KeyPress(ref short KeyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                // A handler can replace KeyAscii, and the caller sees the new key value.
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }

        internal _CheckBoxInOptionEvents_SinkHelper()
        {
            // Every handler starts unset, so each event is ignored until its delegate is assigned.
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
