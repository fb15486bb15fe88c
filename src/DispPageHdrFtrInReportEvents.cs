/*
 * Maps the COM event source of a page header or footer in a report, which covers Format, Print,
 * Paint, Click, DblClick and the mouse events, to .NET events. DispPageHdrFtrInReportEvents_Event
 * is the .NET face, and ComEventInterface links it to the provider. Each sink helper stores the
 * Unadvise cookie and one delegate per event. The provider's finalizer disconnects all listed
 * helpers under a lock and then releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    [ComImport()]
    [Guid("2E705280-92D1-43CC-A57B-ED48BCCC711D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DispPageHdrFtrInReportEvents {
        /// <summary>
        /// Format and Print each pass Cancel and a count by ref, so the callee can change both;
        /// Paint takes no arguments.
        /// </summary>
        void Format(ref short Cancel, ref short FormatCount);
        void Print(ref short Cancel, ref short PrintCount);
        void Click();
        void DblClick(ref short Cancel);
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void Paint();
    }

    /// <summary>
    /// ComVisible(false) keeps this interface out of COM; ComEventInterface sends subscriptions
    /// through DispPageHdrFtrInReportEvents_EventProvider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(DispPageHdrFtrInReportEvents), typeof(DispPageHdrFtrInReportEvents_EventProvider))]
    public interface DispPageHdrFtrInReportEvents_Event {
        event DispPageHdrFtrInReportEvents_FormatEventHandler Format;
        event DispPageHdrFtrInReportEvents_PrintEventHandler Print;
        event DispPageHdrFtrInReportEvents_ClickEventHandler Click;
        event DispPageHdrFtrInReportEvents_DblClickEventHandler DblClick;
        event DispPageHdrFtrInReportEvents_MouseDownEventHandler MouseDown;
        event DispPageHdrFtrInReportEvents_MouseMoveEventHandler MouseMove;
        event DispPageHdrFtrInReportEvents_MouseUpEventHandler MouseUp;
        event DispPageHdrFtrInReportEvents_PaintEventHandler Paint;
    }

    internal sealed partial class DispPageHdrFtrInReportEvents_EventProvider {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// It locks this, unadvises every helper's cookie, releases the connection point and nulls
        /// both fields, so a second run finds them null and does nothing.
        /// </summary>
        ~DispPageHdrFtrInReportEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                // The helper list is read without a null check, so it must be set whenever the
                // connection point is.
                if (this.m_ConnectionPoint != null) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        DispPageHdrFtrInReportEvents_SinkHelper helper = (DispPageHdrFtrInReportEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Runs only after all Unadvise calls succeed, because an exception jumps to
                    // the empty catch and skips this release.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class DispPageHdrFtrInReportEvents_SinkHelper : DispPageHdrFtrInReportEvents {
        /// <summary>
        /// The cookie passed to Unadvise; the eight delegate fields hold one handler for each event
        /// of the source interface.
        /// </summary>
        internal int m_dwCookie;
        internal DispPageHdrFtrInReportEvents_FormatEventHandler m_FormatDelegate;
        internal DispPageHdrFtrInReportEvents_PrintEventHandler m_PrintDelegate;
        internal DispPageHdrFtrInReportEvents_ClickEventHandler m_ClickDelegate;
        internal DispPageHdrFtrInReportEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispPageHdrFtrInReportEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispPageHdrFtrInReportEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispPageHdrFtrInReportEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispPageHdrFtrInReportEvents_PaintEventHandler m_PaintDelegate;
    }
}
