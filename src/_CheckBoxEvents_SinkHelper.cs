/*
 * Receives check-box events through the _CheckBoxEvents interface and passes each one on to its
 * own delegate field. Each event method reads its field and calls the delegate when it is not
 * null. Otherwise it returns with no effect, so an event with no handler is a no-op. Parameters
 * keep their by-reference passing, so values a handler writes reach the caller. The constructor
 * sets every delegate to null and m_dwCookie to 0, so no event is forwarded until a field is
 * assigned.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed partial class _CheckBoxEvents_SinkHelper : _CheckBoxEvents {
        
        /// <summary>
        /// Click takes no arguments, so the delegate simply runs, and with no handler the click is
        /// ignored.
        /// </summary>
        public void Click() {
            if ((this.m_ClickDelegate != null)) {
                this.m_ClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// cancel arrives by ref but goes to the delegate as out, so the handler must assign it and
        /// the caller's incoming value is thrown away. With a null delegate, cancel keeps what the
        /// caller passed, so 0 stays 0.
        /// </summary>
        public void BeforeUpdate(ref short cancel) {
            if ((this.m_BeforeUpdateDelegate != null)) {
                this.m_BeforeUpdateDelegate(out cancel);
                return;
            }
        }
        
        public void AfterUpdate() {
            if ((this.m_AfterUpdateDelegate != null)) {
                this.m_AfterUpdateDelegate();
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
        /// Exit passes cancel on as out, as BeforeUpdate does, so a set handler alone decides the
        /// value the caller gets back.
        /// </summary>
        public void Exit(ref short cancel) {
            if ((this.m_ExitDelegate != null)) {
                this.m_ExitDelegate(out cancel);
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
        
        /// <summary>
        /// DblClick passes cancel on as out in the same way, so the handler's value replaces the
        /// caller's.
        /// </summary>
        public void DblClick(ref short cancel) {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate(out cancel);
                return;
            }
        }
        
        /// <summary>
        /// All four values pass by ref, so a handler that changes button, shift, x or y changes the
        /// caller's variables too.
        /// </summary>
        public void MouseDown(ref short button, ref short shift, ref float x, ref float y) {
            if ((this.m_MouseDownDelegate != null)) {
                this.m_MouseDownDelegate(ref button, ref shift, ref x, ref y);
                return;
            }
        }
        
        public void MouseMove(ref short button, ref short shift, ref float x, ref float y) {
            if ((this.m_MouseMoveDelegate != null)) {
                this.m_MouseMoveDelegate(ref button, ref shift, ref x, ref y);
                return;
            }
        }
        
        public void MouseUp(ref short button, ref short shift, ref float x, ref float y) {
            if ((this.m_MouseUpDelegate != null)) {
                this.m_MouseUpDelegate(ref button, ref shift, ref x, ref y);
                return;
            }
        }
        
        public void KeyDown(ref short keyCode, ref short shift) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref keyCode, ref shift);
                return;
            }
        }
        
        /// <summary>
        /// keyAscii is shared by ref, so a handler can replace the key value the caller sees
        /// afterwards.
        /// </summary>
        public void KeyPress(ref short keyAscii) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref keyAscii);
                return;
            }
        }
        
        public void KeyUp(ref short keyCode, ref short shift) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref keyCode, ref shift);
                return;
            }
        }
        
        /// <summary>
        /// Being internal, this constructor can be called only from within its own assembly. It
        /// clears all fourteen delegate fields.
        /// </summary>
        internal _CheckBoxEvents_SinkHelper() {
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
