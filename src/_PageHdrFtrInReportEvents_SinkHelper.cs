/*
 * Receives event calls from a COM source through the page header/footer events interface and
 * passes each one to the delegate field for that event. Every method returns at once when its
 * delegate field is null, leaving the caller's ref arguments as they were. Otherwise it calls the
 * delegate with the same arguments, so values the handler writes flow back to the caller. The
 * constructor starts with a zero cookie and every delegate cleared, so a new instance handles
 * nothing until its owner stores a cookie and a delegate.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Access;

namespace Microsoft.Office.Interop.Access
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _PageHdrFtrInReportEvents_SinkHelper : _PageHdrFtrInReportEvents
    {
        public void Format(ref short Cancel, ref short FormatCount)
        {
            if (this.m_FormatDelegate == null)
                return;
            // Cancel is handed on as out, so the handler must assign it, and that value replaces
            // the caller's; FormatCount is shared by ref.
            this.m_FormatDelegate(out Cancel, ref FormatCount);
        }

        public void Print(ref short Cancel, ref short PrintCount)
        {
            if (this.m_PrintDelegate == null)
                return;
            this.m_PrintDelegate(out Cancel, ref PrintCount);
        }

        public void Click()
        {
            if (this.m_ClickDelegate == null)
                return;
            this.m_ClickDelegate();
        }

        public void DblClick(ref short Cancel)
        {
            if (this.m_DblClickDelegate == null)
                return;
            this.m_DblClickDelegate(out Cancel);
        }

        public void MouseDown(ref short Button, ref short Shift, ref float x, ref float Y)
        {
            if (this.m_MouseDownDelegate == null)
                return;
            this.m_MouseDownDelegate(ref Button, ref Shift, ref x, ref Y);
        }

        public void MouseMove(ref short Button, ref short Shift, ref float x, ref float Y)
        {
            if (this.m_MouseMoveDelegate == null)
                return;
            this.m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref Y);
        }

        public void MouseUp(ref short Button, ref short Shift, ref float x, ref float Y)
        {
            if (this.m_MouseUpDelegate == null)
                return;
            this.m_MouseUpDelegate(ref Button, ref Shift, ref x, ref Y);
        }

        internal _PageHdrFtrInReportEvents_SinkHelper()
            : base()
        {
            this.m_dwCookie = 0;
            this.m_FormatDelegate = null;
            this.m_PrintDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
}
