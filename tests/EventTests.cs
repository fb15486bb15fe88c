/*
 * Drives each event provider against a HostObject that sources its event interface. A cast builds
 * the provider, handlers go on and off through the event accessors, and Raise calls whatever sinks
 * are advised. The theories run once per family from Family.All and collect faults in a list
 * asserted empty at the end, so one run names every failing event.
 */
namespace Tests {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Microsoft.Office.Interop.Access;
    using Stubs;
    using Xunit;

    public class EventTests {
        [Fact]
        public void HandlersGetTheEventsOfAFormAndATextBoxAndCancelGoesBack() {
            HostObject form = new HostObject(typeof(_FormEvents));
            HostObject textBox = new HostObject(typeof(DispTextBoxEvents));
            _FormEvents_Event formEvents = ComEvents.Cast<_FormEvents_Event>(form);
            DispTextBoxEvents_Event textBoxEvents = ComEvents.Cast<DispTextBoxEvents_Event>(textBox);
            int seen = 0;
            // The host sends Cancel as 5; the handler records it and writes -1, which must come
            // back to the host through the by-ref parameter.
            formEvents.BeforeUpdate += (ref int Cancel) => { seen = Cancel; Cancel = -1; };
            textBoxEvents.KeyPress += (ref short KeyAscii) => KeyAscii = (short)char.ToUpperInvariant((char)KeyAscii);

            // Raise writes by-ref results back into the array it is given, so these arrays are
            // kept to read the results afterwards.
            object[] update = { 5 };
            object[] key = { (short)'q' };
            form.Raise(typeof(_FormEvents), "BeforeUpdate", update);
            textBox.Raise(typeof(DispTextBoxEvents), "KeyPress", key);

            Assert.Equal(5, seen);
            Assert.Equal(-1, update[0]);
            Assert.Equal((short)'Q', key[0]);
        }

        // Every event of every family: the handler gets the host's arguments, what it writes into
        // its ref and out parameters reaches the host, and once it is removed (the last one, so the
        // provider also releases the connection point) the host has no sink left to call.
        [Theory]
        [MemberData(nameof(Family.All), MemberType = typeof(Family))]
        public void EachEventReachesItsHandlerAndByRefValuesGoBack(string name) {
            Family family = new Family(name);
            List<string> faults = new List<string>();
            foreach (EventInfo e in family.Events) {
                // A fresh host and provider per event keep the sinks and released connection point
                // of one event from affecting the next.
                HostObject host = new HostObject(family.SourceInterface);
                object provider = family.Cast(host);
                // Sink and handler parameters are compared by index, so the delegate's Invoke must
                // list them in the same order as the sink method.
                ParameterInfo[] sink = family.SourceInterface.GetMethod(e.Name).GetParameters();
                ParameterInfo[] handler = e.EventHandlerType.GetMethod("Invoke").GetParameters();
                // Sent values are 10 plus the index and written ones 100 plus it: an int at index
                // 1 goes out as 11 and the handler writes 101.
                object[] sent = family.Arguments(e, false);
                object[] written = family.Arguments(e, true);
                Recorder recorder = new Recorder();
                Delegate h = Family.Handler(e, recorder, written);
                Family.Add(e, provider, h);

                // Raise overwrites args in place, so it gets a copy and sent keeps the original
                // values for comparison.
                object[] args = (object[])sent.Clone();
                host.Raise(family.SourceInterface, e.Name, args);
                if (recorder.Calls.Count != 1) {
                    faults.Add(e.Name + ": handler called " + recorder.Calls.Count + " times");
                    continue;
                }
                for (int i = 0; i < sink.Length; i++) {
                    // An out-only handler parameter never sees the host's value, so only the other
                    // parameters are checked on the way in.
                    bool outOnly = handler[i].IsOut && !handler[i].IsIn;
                    if (!outOnly && !Equals(recorder.Calls[0][i], sent[i])) {
                        faults.Add(e.Name + ": handler got " + recorder.Calls[0][i] + " for " + sink[i].Name);
                    }
                    // The host gets the handler's value back only when both the sink parameter and
                    // the handler parameter are by-ref; otherwise its own sent value must come
                    // back unchanged.
                    object back = sink[i].ParameterType.IsByRef && handler[i].ParameterType.IsByRef ? written[i] : sent[i];
                    if (!Equals(args[i], back)) {
                        faults.Add(e.Name + ": host got back " + args[i] + " for " + sink[i].Name);
                    }
                }

                // This platform refuses the connection point's release with
                // PlatformNotSupportedException, so that exception shows that removing the last
                // handler reached the release; any other outcome is a fault.
                Exception release = Record.Exception(() => Family.Remove(e, provider, h));
                if (!(release is PlatformNotSupportedException)) {
                    faults.Add(e.Name + ": removing the last handler did not release the connection point: " + release);
                }
                host.Raise(family.SourceInterface, e.Name, (object[])sent.Clone());
                if (host.Sinks(family.SourceInterface).Count != 0 || recorder.Calls.Count != 1) {
                    faults.Add(e.Name + ": still advised after remove");
                }
            }
            Assert.Empty(faults);
        }

        // Two handlers on one event both run; removing one that was never added changes nothing,
        // before the first add too; removing one of the two disconnects just that one.
        [Theory]
        [MemberData(nameof(Family.All), MemberType = typeof(Family))]
        public void RemovingAHandlerDisconnectsJustThatOne(string name) {
            Family family = new Family(name);
            List<string> faults = new List<string>();
            foreach (EventInfo e in family.Events) {
                HostObject host = new HostObject(family.SourceInterface);
                object provider = family.Cast(host);
                object[] written = family.Arguments(e, true);
                Recorder first = new Recorder(), second = new Recorder();
                Delegate one = Family.Handler(e, first, written), two = Family.Handler(e, second, written);
                Family.Remove(e, provider, one);
                Family.Add(e, provider, one);
                Family.Add(e, provider, two);
                host.Raise(family.SourceInterface, e.Name, family.Arguments(e, false));

                // A newly compiled handler equals neither one nor two, so removing it must keep
                // both sinks, and afterNever should be 2.
                Family.Remove(e, provider, Family.Handler(e, new Recorder(), written));
                int afterNever = host.Sinks(family.SourceInterface).Count;
                Family.Remove(e, provider, one);
                int afterOne = host.Sinks(family.SourceInterface).Count;
                // Once one is removed, only two runs on this raise, so the expected counts are 1
                // call for first and 2 for second.
                host.Raise(family.SourceInterface, e.Name, family.Arguments(e, false));

                if (first.Calls.Count != 1 || second.Calls.Count != 2 || afterNever != 2 || afterOne != 1) {
                    faults.Add(e.Name + ": calls " + first.Calls.Count + "/" + second.Calls.Count + ", sinks " + afterNever + "/" + afterOne);
                }
            }
            Assert.Empty(faults);
        }

        [Theory]
        [MemberData(nameof(Family.All), MemberType = typeof(Family))]
        public void DisposingTheProviderDisconnectsAllItsHandlers(string name) {
            Family family = new Family(name);
            HostObject host = new HostObject(family.SourceInterface);
            // One provider serves every event here, so it should hold one sink per added handler,
            // which the count check below relies on.
            object provider = family.Cast(host);
            Recorder recorder = new Recorder();
            foreach (EventInfo e in family.Events) {
                Family.Add(e, provider, Family.Handler(e, recorder, family.Arguments(e, true)));
            }
            Assert.Equal(family.Events.Count(), host.Sinks(family.SourceInterface).Count);

            // Where Dispose releases the point itself rather than through the finalizer's cleanup,
            // this platform refuses the release after every sink is unadvised.
            Exception release = Record.Exception(() => ((IDisposable)provider).Dispose());
            Assert.True(release == null || release is PlatformNotSupportedException, release?.ToString());
            foreach (EventInfo e in family.Events) {
                host.Raise(family.SourceInterface, e.Name, family.Arguments(e, false));
            }
            Assert.Empty(host.Sinks(family.SourceInterface));
            Assert.Empty(recorder.Calls);
        }

        // A host object that does not source the interface refuses the connection point; the
        // provider is left as it was, so the next subscription asks again.
        [Theory]
        [MemberData(nameof(Family.All), MemberType = typeof(Family))]
        public void SubscribingWhereTheHostSourcesNoSuchInterfaceFailsEachTime(string name) {
            Family family = new Family(name);
            // The host is built with no interfaces, yet the cast itself succeeds; the connection
            // point is asked for only when a handler is added.
            object provider = family.Cast(new HostObject());
            EventInfo e = family.Events.First();
            Delegate h = Family.Handler(e, new Recorder(), family.Arguments(e, true));
            // Running the add twice checks that the refusal is reported again on a retry, not only
            // the first time.
            for (int attempt = 0; attempt < 2; attempt++) {
                COMException refused = Assert.Throws<COMException>(() => Family.Add(e, provider, h));
                // 0x80040200 is the CONNECT_E_NOCONNECTION code that
                // HostObject.FindConnectionPoint throws for an IID it does not source.
                Assert.Equal(unchecked((int)0x80040200), refused.HResult);
            }
        }
    }
}
