// Builds, for any event of the library, a handler that records what it receives and writes new
// values into its ref and out parameters, and the sample arguments a host sends with the event.
namespace Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Access;
    using Stubs;

    // An object for the parameters typed as one of the outside libraries' interfaces.
    public sealed class Stand : ADODB.Connection, Reference {
    }

    public sealed class Recorder {
        public readonly List<object[]> Calls = new List<object[]>();

        public void Record(object[] values) {
            this.Calls.Add(values);
        }
    }

    public sealed class Family {
        public readonly Type EventInterface;
        public readonly Type SourceInterface;

        public Family(string name) {
            this.EventInterface = typeof(_FormEvents_Event).Assembly.GetType(typeof(_FormEvents_Event).Namespace + "." + name);
            this.SourceInterface = this.EventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;
        }

        // Every X_Event interface with events whose family has a provider.
        public static IEnumerable<object[]> All() {
            Assembly library = typeof(_FormEvents_Event).Assembly;
            return library.GetTypes()
                .Where(t => t.IsInterface && t.Name.EndsWith("_Event") && t.GetEvents().Length > 0)
                .Where(t => library.GetType(t.FullName.Substring(0, t.FullName.Length - "_Event".Length) + "_EventProvider") != null)
                .OrderBy(t => t.Name)
                .Select(t => new object[] { t.Name });
        }

        public IEnumerable<EventInfo> Events {
            get { return this.EventInterface.GetEvents(); }
        }

        // The provider the runtime binds to the host object for this interface.
        public object Cast(HostObject host) {
            return typeof(ComEvents).GetMethod("Cast").MakeGenericMethod(this.EventInterface).Invoke(null, BindingFlags.DoNotWrapExceptions, null, new object[] { host }, null);
        }

        public static void Add(EventInfo e, object provider, Delegate handler) {
            e.GetAddMethod().Invoke(provider, BindingFlags.DoNotWrapExceptions, null, new object[] { handler }, null);
        }

        public static void Remove(EventInfo e, object provider, Delegate handler) {
            e.GetRemoveMethod().Invoke(provider, BindingFlags.DoNotWrapExceptions, null, new object[] { handler }, null);
        }

        // The arguments of the sink method, as the host sends them (changed: as a handler writes them).
        public object[] Arguments(EventInfo e, bool changed) {
            return this.SourceInterface.GetMethod(e.Name).GetParameters()
                .Select((p, i) => Value(p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType, i, changed))
                .ToArray();
        }

        private static object Value(Type type, int index, bool changed) {
            int n = (changed ? 100 : 10) + index;
            if (type == typeof(short)) return (short)n;
            if (type == typeof(int)) return n;
            if (type == typeof(float)) return n + 0.5f;
            if (type == typeof(bool)) return changed;
            if (type == typeof(string) || type == typeof(object)) return (changed ? "out" : "in") + index;
            // Reflection reads Missing.Value as an omitted argument, so another instance stands in.
            if (type == typeof(Missing)) return RuntimeHelpers.GetUninitializedObject(type);
            if (type.IsInterface) return new Stand();
            throw new NotSupportedException(type.ToString());
        }

        // A handler of the event's delegate type that records its arguments and writes the values
        // in written into its ref and out parameters.
        public static Delegate Handler(EventInfo e, Recorder recorder, object[] written) {
            ParameterInfo[] parameters = e.EventHandlerType.GetMethod("Invoke").GetParameters();
            ParameterExpression[] arguments = parameters.Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            List<Expression> body = new List<Expression> {
                Expression.Call(Expression.Constant(recorder), nameof(Recorder.Record), null,
                    Expression.NewArrayInit(typeof(object), arguments.Select(a => Expression.Convert(a, typeof(object)))))
            };
            for (int i = 0; i < parameters.Length; i++) {
                if (parameters[i].ParameterType.IsByRef) {
                    body.Add(Expression.Assign(arguments[i], Expression.Constant(written[i], arguments[i].Type)));
                }
            }
            return Expression.Lambda(e.EventHandlerType, Expression.Block(body), arguments).Compile();
        }
    }
}
