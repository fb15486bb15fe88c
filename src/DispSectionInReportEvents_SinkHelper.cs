namespace Microsoft.Office.Interop.Access
{

    /// Define an event sink helper class that will be responsible for firing events on the IDL interface to the listeners subscribed to them.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class DispSectionInReportEvents_SinkHelper
    {
        public void Format(ref short a, ref short b)
        {
            if (m_FormatDelegate != null)
            {
                m_FormatDelegate(out a, ref b);
            }
        }

        public void Print(ref short a, ref short b)
        {
            if (m_PrintDelegate != null)
            {
                m_PrintDelegate(out a, ref b);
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

        public void DblClick(ref short a)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out a);
            }
        }

        public void MouseDown(ref short a, ref short b, ref float c, ref float d)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(ref a, ref b, ref c, ref d);
            }
        }

        public void MouseMove(ref short a, ref short b, ref float c, ref float d)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
            }
        }

        public void MouseUp(ref short a, ref short b, ref float c, ref float d)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref a, ref b, ref c, ref d);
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
