// Stand-in for the runtime's part of a cast of a COM object to an X_Event interface: the runtime
// reads the interface's [ComEventInterface] and builds the event provider it names on the object,
// once per object and provider. Without COM, the cast is this call.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public static class ComEvents {
        private static readonly ConditionalWeakTable<object, Dictionary<Type, object>> providers = new ConditionalWeakTable<object, Dictionary<Type, object>>();

        public static T Cast<T>(object comObject) where T : class {
            ComEventInterfaceAttribute binding = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>();
            if (binding == null) {
                throw new InvalidCastException(typeof(T) + " names no event provider.");
            }
            Dictionary<Type, object> byProvider = providers.GetOrCreateValue(comObject);
            lock (byProvider) {
                if (!byProvider.TryGetValue(binding.EventProvider, out object provider)) {
                    provider = Activator.CreateInstance(binding.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { comObject }, null);
                    byProvider.Add(binding.EventProvider, provider);
                }
                return (T)provider;
            }
        }
    }
}
