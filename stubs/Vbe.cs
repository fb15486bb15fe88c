// Stand-in for the outside code-module type library that the sources import as Microsoft.Vbe.Interop
// (Module.cs under its other name, VBIDE). Module names vbext_ProcKind only as a parameter type, so
// an empty enum is all the library needs.
namespace Microsoft.Vbe.Interop {
    public enum vbext_ProcKind {
    }
}
