/*
 * Declares the older report event set in three forms: a hidden interface whose methods take short
 * values by reference, one delegate per event, and a sink class holding a cookie and one delegate
 * slot per event. Where the interface passes Cancel by ref, the matching delegate takes it as out,
 * so a handler must assign it.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ReportEventsOld {
        void Open(ref short Cancel);
        void Close();
        void Activate();
        void Deactivate();
        /// <summary>
        /// Error passes DataErr and Response by reference, but its delegate keeps only DataErr as
        /// ref and makes Response out, so a handler can read DataErr yet must set Response.
        /// </summary>
        void Error(ref short DataErr, ref short Response);
        void NoData(ref short Cancel);
        void Page();
    }

    [ComVisible(false)]
    public delegate void _ReportEventsOld_OpenEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ReportEventsOld_CloseEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEventsOld_ActivateEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEventsOld_DeactivateEventHandler();

    [ComVisible(false)]
    public delegate void _ReportEventsOld_ErrorEventHandler(ref short DataErr, out short Response);

    [ComVisible(false)]
    public delegate void _ReportEventsOld_NoDataEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _ReportEventsOld_PageEventHandler();

    public sealed partial class _ReportEventsOld_SinkHelper {
        internal int m_dwCookie;
        internal _ReportEventsOld_OpenEventHandler m_OpenDelegate;
        internal _ReportEventsOld_CloseEventHandler m_CloseDelegate;
        internal _ReportEventsOld_ActivateEventHandler m_ActivateDelegate;
        internal _ReportEventsOld_DeactivateEventHandler m_DeactivateDelegate;
        internal _ReportEventsOld_ErrorEventHandler m_ErrorDelegate;
        internal _ReportEventsOld_NoDataEventHandler m_NoDataDelegate;
        internal _ReportEventsOld_PageEventHandler m_PageDelegate;
    }
}
