/*
 * Acts as the sink that a section event source calls. Each _SectionEvents method forwards to its
 * delegate when one is set and otherwise does nothing. The provider creates one helper per
 * subscription, stores the Advise cookie in m_dwCookie for Unadvise, and sets just one delegate,
 * so each instance forwards a single event kind.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _SectionEvents_SinkHelper : _SectionEvents
    {
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void DblClick(ref short Cancel)
        {
            if (this.m_DblClickDelegate != null)
            {
                // Cancel is handed over as out, so the handler must assign it and never sees the
                // incoming value. Its assignment becomes the ref result.
                this.m_DblClickDelegate(out Cancel);
            }
        }

        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                // The arguments pass by reference, so a handler's changes go back to the caller.
                // The same holds for MouseMove and MouseUp.
                this.m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void Paint()
        {
            if (this.m_PaintDelegate != null)
            {
                this.m_PaintDelegate();
            }
        }

        /// <summary>
        /// With cookie 0 and null delegates, a helper forwards nothing until the provider advises
        /// it and sets one field.
        /// </summary>
        internal _SectionEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_PaintDelegate = null;
        }
    }
}
