/*
 * Forwards section events raised on a report to delegates held in the instance's fields, and skips
 * any event whose delegate is null. The constructor starts with a zero cookie and all nine
 * delegates cleared, so an event that arrives before a delegate is assigned is silently dropped.
 */
namespace Microsoft.Office.Interop.Access
{

    /// Define an event sink helper class that will be responsible for firing events on the IDL interface to the listeners subscribed to them.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class DispSectionInReportEvents_SinkHelper
    {
        public void Format(ref short Cancel, ref short FormatCount)
        {
            if (m_FormatDelegate != null)
            {
                // Cancel is passed to the delegate as out, so the handler gets no incoming value
                // and must assign one. That value flows back to the caller through this method's
                // ref parameter; FormatCount is passed by ref both ways.
                m_FormatDelegate(out Cancel, ref FormatCount);
            }
        }

        public void Print(ref short Cancel, ref short PrintCount)
        {
            if (m_PrintDelegate != null)
            {
                // Print works like Format: the handler must assign Cancel, and PrintCount goes
                // both ways.
                m_PrintDelegate(out Cancel, ref PrintCount);
            }
        }

        public void Retreat()
        {
            if (m_RetreatDelegate != null)
            {
                m_RetreatDelegate();
            }
        }

        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        public void DblClick(ref short Cancel)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out Cancel);
            }
        }

        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseDownDelegate != null)
            {
                // Button, Shift, X and Y are passed by ref, so any change the handler makes is
                // visible to the caller once this returns.
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void Paint()
        {
            if (m_PaintDelegate != null)
            {
                m_PaintDelegate();
            }
        }

        internal DispSectionInReportEvents_SinkHelper()
        {
            // A zero cookie marks a helper that has not yet been given a connection cookie.
            m_dwCookie = 0;
            m_FormatDelegate = null;
            m_PrintDelegate = null;
            m_RetreatDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_PaintDelegate = null;
        } // DispSectionInReportEvents_SinkHelper()
    }

}
