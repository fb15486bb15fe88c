// Stand-in for the outside data-access type library that the sources import as ADODB. The library
// only passes a Connection by reference in five events of _FormEventsOld, so an empty interface is
// all it needs.
namespace ADODB {
    public interface Connection {
    }
}
