// Stand-in for the host application, a COM server that these machines do not have. A host object
// (a form, report, section or control) sources the event interfaces it is built with through
// connection points, and raises events into the sinks advised on them, as the host does through
// the vtable or IDispatch.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class HostObject : IConnectionPointContainer {
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Dictionary<Guid, HostConnectionPoint> points = new Dictionary<Guid, HostConnectionPoint>();

        public HostObject(params Type[] eventInterfaces) {
            foreach (Type eventInterface in eventInterfaces) {
                this.points[eventInterface.GUID] = new HostConnectionPoint(this, eventInterface);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            if (!this.points.TryGetValue(riid, out HostConnectionPoint point)) {
                throw new COMException("The object sources no such event interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotSupportedException("Nothing in the library enumerates connection points.");
        }

        // The sinks advised on that interface's connection point, in Advise order.
        public IReadOnlyList<object> Sinks(Type eventInterface) {
            return this.points[eventInterface.GUID].Sinks;
        }

        // Calls the event on every advised sink, in Advise order, through the event interface. By-ref
        // values the sinks set come back in args. Returns how many sinks were called.
        public int Raise(Type eventInterface, string eventName, params object[] args) {
            MethodInfo method = eventInterface.GetMethod(eventName);
            IReadOnlyList<object> sinks = this.Sinks(eventInterface);
            foreach (object sink in sinks) {
                method.Invoke(sink, BindingFlags.DoNotWrapExceptions, null, args, null);
            }
            return sinks.Count;
        }
    }

    public sealed class HostConnectionPoint : IConnectionPoint {
        private const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);
        private readonly HostObject container;
        private readonly Type eventInterface;
        private readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        internal HostConnectionPoint(HostObject container, Type eventInterface) {
            this.container = container;
            this.eventInterface = eventInterface;
        }

        internal IReadOnlyList<object> Sinks {
            get { return new List<object>(this.sinks.Values); }
        }

        public void GetConnectionInterface(out Guid pIID) {
            pIID = this.eventInterface.GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
            ppCPC = this.container;
        }

        // Accepts a sink only if it answers for the interface's IID, as a QueryInterface would.
        public void Advise(object pUnkSink, out int pdwCookie) {
            if (pUnkSink == null || !Array.Exists(pUnkSink.GetType().GetInterfaces(), i => i.GUID == this.eventInterface.GUID)) {
                throw new COMException("The sink does not implement the event interface.", CONNECT_E_CANNOTCONNECT);
            }
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie) {
            if (!this.sinks.Remove(dwCookie)) {
                throw new COMException("No sink is advised with that cookie.", HostObject.CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum) {
            throw new NotSupportedException("Nothing in the library enumerates connections.");
        }
    }
}
