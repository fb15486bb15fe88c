/*
 * Receives the navigation-button event calls that a COM source makes on an advised sink and passes
 * each one to the matching managed delegate. The event provider creates one instance per
 * subscription, advises it, stores the returned cookie in m_dwCookie and fills only one delegate
 * slot. So each callback either runs that one delegate or does nothing. Reference arguments pass
 * straight through, so handlers can change them.
 */
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Office.Interop.Access
{
    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM sees only the implemented event
    /// interface. FHidden marks the type as hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class DispNavigationButtonEvents_SinkHelper : DispNavigationButtonEvents
    {
        /// <summary>
        /// Cookie that Advise returned for this helper; the provider passes it to Unadvise on
        /// removal.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// One slot per event. In the shown provider, each helper gets only one slot set.
        /// </summary>
        public DispNavigationButtonEvents_ClickEventHandler m_ClickDelegate;
        public DispNavigationButtonEvents_EnterEventHandler m_EnterDelegate;
        public DispNavigationButtonEvents_ExitEventHandler m_ExitDelegate;
        public DispNavigationButtonEvents_GotFocusEventHandler m_GotFocusDelegate;
        public DispNavigationButtonEvents_LostFocusEventHandler m_LostFocusDelegate;
        public DispNavigationButtonEvents_DblClickEventHandler m_DblClickDelegate;
        public DispNavigationButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        public DispNavigationButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public DispNavigationButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
        public DispNavigationButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        public DispNavigationButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        public DispNavigationButtonEvents_KeyUpEventHandler m_KeyUpDelegate;

        /// <summary>
        /// Internal, so only code in this assembly creates helpers. Every slot starts null, which
        /// the callbacks treat as having no subscriber.
        /// </summary>
        internal DispNavigationButtonEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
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

        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        public void Enter()
        {
            if (m_EnterDelegate != null)
                m_EnterDelegate();
        }

        /// <summary>
        /// Cancel arrives by reference but goes to the handler as out, so the handler must assign
        /// it, and that is the value the caller gets back. With no handler set, Cancel keeps the
        /// caller's value.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if (m_ExitDelegate != null)
                m_ExitDelegate(out Cancel);
        }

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

        public void DblClick(ref short Cancel)
        {
            if (m_DblClickDelegate != null)
                m_DblClickDelegate(out Cancel);
        }

        /// <summary>
        /// All four arguments go by reference, so the handler sees the caller's variables and can
        /// change them.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
        }

        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref KeyCode, ref Shift);
        }

        /// <summary>
        /// KeyAscii is passed by reference, so a handler's new value is returned to the caller.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref KeyAscii);
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref KeyCode, ref Shift);
        }
    }
}
