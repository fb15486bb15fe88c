// Stand-in for the outside type library that the sources import as Microsoft.Office.Core.
// IAccessible is only the base of _Page, which redeclares its members, so an empty interface is all
// the library needs.
namespace Microsoft.Office.Core {
    public interface IAccessible {
    }
}
