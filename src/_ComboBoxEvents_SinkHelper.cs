/*
 * Forwards each combo box event call that arrives through the _ComboBoxEvents COM interface to one
 * delegate field for that event, and does nothing when the field is null. Ref arguments are handed
 * to the delegate by reference, so values a handler writes travel back to the caller. A new helper
 * starts with every delegate null and a zero cookie, so all events are no-ops until handlers are
 * assigned to the internal fields.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///TargetInterface: Microsoft.Office.Interop.Access._ComboBoxEvents
    ///</summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class _ComboBoxEvents_SinkHelper : Microsoft.Office.Interop.Access._ComboBoxEvents {
        /// <summary>
        /// Cancel is passed to the delegate as out, so a handler cannot see the incoming value and
        /// must assign one, which is written through to the caller's ref. Example: a handler that
        /// sets Cancel to 1 hands 1 back, while with no handler the caller's value, say 0, stays as
        /// it was.
        /// </summary>
        public void BeforeUpdate(ref short Cancel) {
            if ((this.m_BeforeUpdateDelegate != null)) {
                this.m_BeforeUpdateDelegate(out Cancel);
                return;
            }
        }
        
        public void AfterUpdate() {
            if ((this.m_AfterUpdateDelegate != null)) {
                this.m_AfterUpdateDelegate();
                return;
            }
        }
        
        public void Change() {
            if ((this.m_ChangeDelegate != null)) {
                this.m_ChangeDelegate();
                return;
            }
        }
        
        /// <summary>
        /// NewData stays a ref, so the handler sees the text and may replace it, while Response
        /// goes as out and must be assigned by the handler.
        /// </summary>
        public void NotInList(ref string NewData, ref short Response) {
            if ((this.m_NotInListDelegate != null)) {
                this.m_NotInListDelegate(ref NewData, out Response);
                return;
            }
        }
        
        public void Enter() {
            if ((this.m_EnterDelegate != null)) {
                this.m_EnterDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Exit, DblClick, Dirty and Undo use the same out-Cancel pattern as BeforeUpdate: an
        /// assigned handler always overwrites the caller's value.
        /// </summary>
        public void Exit(ref short Cancel) {
            if ((this.m_ExitDelegate != null)) {
                this.m_ExitDelegate(out Cancel);
                return;
            }
        }
        
        public void GotFocus() {
            if ((this.m_GotFocusDelegate != null)) {
                this.m_GotFocusDelegate();
                return;
            }
        }
        
        public void LostFocus() {
            if ((this.m_LostFocusDelegate != null)) {
                this.m_LostFocusDelegate();
                return;
            }
        }
        
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
                return;
            }
        }
        
        public void DblClick(ref short Cancel) {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate(out Cancel);
                return;
            }
        }
        
        /// <summary>
        /// Button, Shift, X and Y are forwarded by reference, so any change a handler makes reaches
        /// the caller; MouseMove and MouseUp do the same.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }
        }
        
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }
        }
        
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }
        }
        
        /// <summary>
        /// KeyCode and Shift go by reference in both directions; KeyUp below has the same shape.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref KeyCode, ref Shift);
                return;
            }
        }
        
        /// <summary>
        /// KeyAscii is passed by reference, so a handler may change the value the caller sees after
        /// the call.
        /// </summary>
        public void KeyPress(ref short KeyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref KeyAscii);
                return;
            }
        }
        
        public void KeyUp(ref short KeyCode, ref short Shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref KeyCode, ref Shift);
                return;
            }
        }
        
        public void Dirty(ref short Cancel) {
            if ((this.m_DirtyDelegate != null)) {
                this.m_DirtyDelegate(out Cancel);
                return;
            }
        }
        
        public void Undo(ref short Cancel) {
            if ((this.m_UndoDelegate != null)) {
                this.m_UndoDelegate(out Cancel);
                return;
            }
        }
        
        /// <summary>
        /// Internal, so instances can be created only inside this assembly. Every delegate starts
        /// null, which makes each event method a no-op, and the cookie starts at zero.
        /// </summary>
        internal _ComboBoxEvents_SinkHelper() {
            m_dwCookie = 0;
            m_BeforeUpdateDelegate = null;
            m_AfterUpdateDelegate = null;
            m_ChangeDelegate = null;
            m_NotInListDelegate = null;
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
