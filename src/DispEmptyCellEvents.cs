/*
 * Holds the connection cookie for an empty-cell event sink helper.
 */
namespace Microsoft.Office.Interop.Access {
    public sealed partial class DispEmptyCellEvents_SinkHelper {
        internal int m_dwCookie;
    }
}
