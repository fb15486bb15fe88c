/*
 * Acts as an event sink for a report control's event interface and carries a cookie that starts at
 * zero when the sink is created.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    
    
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class __ControlInReportEvents_SinkHelper : __ControlInReportEvents {
        internal __ControlInReportEvents_SinkHelper() {
            m_dwCookie = 0;
        }
    }
}
