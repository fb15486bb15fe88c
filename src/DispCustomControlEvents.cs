/*
 * Declares an event interface for custom controls, hidden from COM and with no events.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public interface DispCustomControlEvents_Event {
    }
}
