/*
 * Lets .NET code attach handlers to a COM object's Initialize and Terminate callbacks as ordinary
 * C# events. The constructor only keeps the object's connection-point container, and the first add
 * calls Init, which fetches the connection point and creates the helper list. Every add makes a
 * sink helper that holds that one handler, registers the helper with Advise and keeps the returned
 * cookie on it. Remove finds the first matching helper and calls Unadvise, and removing the last
 * helper releases the connection point so a later add starts over. All adds and removes run under
 * a lock on the provider instance.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    
    internal sealed partial class _DummyEvents_EventProvider : _DummyEvents_Event, IDisposable {
        /// <summary>
        /// Runs from an add accessor, under the lock, while no connection point is held. The
        /// interface id comes from a fixed 16-byte table. If the container has no such connection
        /// point, the call throws and both fields stay null, so the next add tries again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid eventGuid = new Guid(new byte[] {
                        0, 
                        49, 
                        191, 
                        88, 
                        128, 
                        181, 
                        207, 
                        17, 
                        137, 
                        168, 
                        0, 
                        160, 
                        201, 
                        5, 
                        65, 
                        41});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // The list is created only here and set to null only beside the connection point in
            // remove, so the list and the connection point are set or null together.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public event _DummyEvents_InitializeEventHandler Initialize {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._DummyEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._DummyEvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands the helper to the COM object as a sink for the whole event
                    // interface. The returned cookie is what Unadvise needs to end this one
                    // registration.
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    // Only this delegate is set, so the helper acts on Initialize and ignores
                    // Terminate. Adding the same handler twice makes two helpers, so the handler
                    // runs twice per callback and needs two removes.
                    helper.m_InitializeDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // The list is null before any add and after the last remove, and removing then
                    // does nothing. A handler that was never added is also ignored.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._DummyEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._DummyEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            // Delegate Equals compares target and method, so an equal delegate
                            // created anew also matches. Only the first match is removed.
                            if (((helper.m_InitializeDelegate != null) 
                                        && (helper.m_InitializeDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count was read before RemoveAt and spans the helpers of both
                                // events, so the connection is kept while any helper remains.
                                // Example: one Initialize handler and one Terminate handler give
                                // count 2, so removing either keeps the connection. Removing the
                                // other then sees 1 and releases it.
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public event _DummyEvents_TerminateEventHandler Terminate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Microsoft.Office.Interop.Access._DummyEvents_SinkHelper helper = new Microsoft.Office.Interop.Access._DummyEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out cookie);
                    helper.m_dwCookie = cookie;
                    helper.m_TerminateDelegate = value;
                    this.m_aEventSinkHelpers.Add(helper);
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (
                        int i = 0; (i < count); i = (i + 1)) {
                            Microsoft.Office.Interop.Access._DummyEvents_SinkHelper helper = ((Microsoft.Office.Interop.Access._DummyEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                            if (((helper.m_TerminateDelegate != null) 
                                        && (helper.m_TerminateDelegate.Equals(value) == true))) {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {System.Threading.Monitor.Exit(this);}
            }
        }
        
        public _DummyEvents_EventProvider(object connectionPointContainer_) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer_));
        }

        public void Dispose() {
            // C# code can't call Finalize directly, so it is looked up on object and invoked by
            // reflection, which dispatches to any override on this instance. SuppressFinalize then
            // stops the garbage collector from running it a second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
