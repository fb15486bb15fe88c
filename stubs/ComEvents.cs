// Stand-in for the runtime's part of a cast of a COM object to an X_Event interface: the runtime
// reads the interface's [ComEventInterface] and builds the event provider it names on the object.
// Without COM, the cast is this call.
namespace Stubs {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class ComEvents {
        public static T Cast<T>(object comObject) where T : class {
            ComEventInterfaceAttribute binding = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            if (binding == null) {
                throw new InvalidCastException(typeof(T) + " names no event provider.");
            }
            return (T)Activator.CreateInstance(binding.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
        }
    }
}
