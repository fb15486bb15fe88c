/*
 * Receives the nine callbacks from COM and passes each to its delegate field when that field is
 * set. A helper with only one field filled, as the event provider makes them, ignores the other
 * eight callbacks.
 */
namespace Microsoft.Office.Interop.Access {
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class _TabControlEvents_SinkHelper : _TabControlEvents {
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
            }
        }
        
        /// <summary>
        /// Cancel goes to the handler as out, so the handler must assign it and never sees the
        /// incoming value. The assigned value returns to the caller through the ref parameter.
        /// </summary>
        public void DblClick(ref short Cancel) {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate(out Cancel);
            }
        }
        
        /// <summary>
        /// All four arguments pass by reference, so the handler's changes reach the COM caller;
        /// MouseMove and MouseUp below do the same.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
        
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
        
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }
        
        /// <summary>
        /// KeyCode and Shift are passed by reference, so a handler can change them for the caller.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }
        
        /// <summary>
        /// A handler can overwrite KeyAscii, and the new value goes back to the caller.
        /// </summary>
        public void KeyPress(ref short KeyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref KeyAscii);
            }
        }
        
        public void KeyUp(ref short KeyCode, ref short Shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }
        
        
        public void Change() {
            if ((this.m_ChangeDelegate != null)) {
                this.m_ChangeDelegate();
            }
        }
        
        /// <summary>
        /// Cookie 0 and all nine delegates null, so every callback does nothing until the provider
        /// sets the cookie and one field.
        /// </summary>
        internal _TabControlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_ChangeDelegate = null;
        }
    }
}
