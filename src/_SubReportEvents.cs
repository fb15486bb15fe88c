/*
 * Declares subreport Enter and Exit events with their delegates; an Exit handler receives Cancel
 * as out and must assign it.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface _SubReportEvents_Event {
        event _SubReportEvents_EnterEventHandler Enter;
        event _SubReportEvents_ExitEventHandler Exit;
    }

    [ComVisible(false)]
    public delegate void _SubReportEvents_EnterEventHandler();

    [ComVisible(false)]
    public delegate void _SubReportEvents_ExitEventHandler(out short Cancel);
}
