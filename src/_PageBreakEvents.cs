/*
 * Declares an event interface with no events, hidden from COM.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface _PageBreakEvents_Event {
    }
}
