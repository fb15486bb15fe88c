/*
 * A COM event sink for palette-button events. The source calls these methods, and each one
 * forwards to its delegate field when that field is set, otherwise it returns without doing
 * anything. Parameters passed by reference go through unchanged, so values a handler writes go
 * back to the COM caller. ClassInterfaceType.None exposes only the _PaletteButtonEvents interface
 * to COM. The constructor starts with a zero cookie and every delegate null, so a new helper
 * ignores all events until one slot is filled.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices ;
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _PaletteButtonEvents_SinkHelper : _PaletteButtonEvents
    {
        public void Click()
        {
            // A helper subscribed for a different event has no Click delegate and simply returns.
            if (m_ClickDelegate!=null)
            {
                m_ClickDelegate();
                return ;
            }
	   		 	    
        }
        /// <summary>
        /// Cancel is passed to the handler as an out argument, so the handler must assign it, and
        /// that value is what the COM caller reads back. With no handler, Cancel is left as the
        /// caller sent it.
        /// </summary>
        public void BeforeUpdate(ref short Cancel)
        {
            if (m_BeforeUpdateDelegate!=null)
            {
                m_BeforeUpdateDelegate(out Cancel);
                return ;
            }
	   		 	    
        }
        public void AfterUpdate()
        {
            if (m_AfterUpdateDelegate!=null)
            {
                m_AfterUpdateDelegate();
                return ;
            }
	   		 	    
        }
        public void Enter()
        {
            if (m_EnterDelegate!=null)
            {
                m_EnterDelegate();
                return ;
            }
	   		 	    
        }
        /// <summary>
        /// As with BeforeUpdate, the handler writes Cancel through an out argument, and that value
        /// goes back to the COM caller.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if (m_ExitDelegate!=null)
            {
                m_ExitDelegate(out Cancel);
                return ;
            }
	   		 	    
        }
        public void GotFocus()
        {
            if (m_GotFocusDelegate!=null)
            {
                m_GotFocusDelegate();
                return ;
            }
	   		 	    
        }
        public void LostFocus()
        {
            if (m_LostFocusDelegate!=null)
            {
                m_LostFocusDelegate();
                return ;
            }
	   		 	    
        }
        /// <summary>
        /// Cancel goes out to the handler, and the value it assigns is returned to the source.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if (m_DblClickDelegate!=null)
            {
                m_DblClickDelegate(out Cancel);
                return ;
            }
	   		 	    
        }
        /// <summary>
        /// All four values are passed by reference, so the handler reads the button, shift state
        /// and coordinates, and any change it makes goes back to the caller.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (m_MouseDownDelegate!=null)
            {
                m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
                return ;
            }
	   		 	    
        }
        public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (m_MouseMoveDelegate!=null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
                return ;
            }
	   		 	    
        }
        public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (m_MouseUpDelegate!=null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
                return ;
            }
	   		 	    
        }
        /// <summary>
        /// KeyCode and Shift are passed by reference, so a handler can change the key the source
        /// receives back.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if (m_KeyDownDelegate!=null)
            {
                m_KeyDownDelegate(ref KeyCode, ref Shift);
                return ;
            }
	   		 	    
        }
        /// <summary>
        /// KeyAscii is passed by reference, so the handler's change goes back to the source.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate!=null)
            {
                m_KeyPressDelegate(ref KeyAscii);
                return ;
            }
	   		 	    
        }
        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if (m_KeyUpDelegate!=null)
            {
                m_KeyUpDelegate(ref KeyCode, ref Shift);
                return ;
            }
	   		 	    
        }
	
        // Default constructor
        internal _PaletteButtonEvents_SinkHelper()
        {
            // Zero until Advise supplies the real cookie for this helper.
            m_dwCookie=0;
            // Every delegate starts null, so each event method is a no-op until a slot is set.
            m_ClickDelegate = null;
            m_BeforeUpdateDelegate = null;
            m_AfterUpdateDelegate = null;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
            m_GotFocusDelegate = null;
            m_LostFocusDelegate = null;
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
