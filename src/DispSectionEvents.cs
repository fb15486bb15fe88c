/*
 * Holds per-sink state for section events: an integer cookie and six handler delegate fields, one
 * each for Click, DblClick, the three mouse events and Paint.
 */
namespace Microsoft.Office.Interop.Access {
    public sealed partial class DispSectionEvents_SinkHelper {
        internal int m_dwCookie;
        internal DispSectionEvents_ClickEventHandler m_ClickDelegate;
        internal DispSectionEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispSectionEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispSectionEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispSectionEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispSectionEvents_PaintEventHandler m_PaintDelegate;
    }
}
