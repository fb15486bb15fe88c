/*
 * Connects the Enter and Exit events of a COM event source to .NET delegates. The constructor
 * keeps the wrapped object as a connection-point container, and Init, run by an add_ method
 * whenever no connection point is held, looks the point up and creates the helper list. Each add_
 * call advises a new DispSubFormEvents_SinkHelper that carries one delegate and its cookie. Each
 * remove_ call unadvises the first helper holding an equal delegate, and when that helper was the
 * last one it releases the connection point so a later add_ starts over. Every add and remove runs
 * under a lock on the provider instance.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class DispSubFormEvents_EventProvider : DispSubFormEvents_Event, IDisposable
    {
        /// <summary>
        /// Called only under the caller's lock and only while m_ConnectionPoint is null. It asks
        /// the container for the connection point of the event interface identified below, then
        /// starts an empty helper list, so both fields become non-null together. If
        /// FindConnectionPoint throws, the exception propagates before either field is assigned.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // Interface ID of the outgoing event interface, built from its byte layout;
            // FindConnectionPoint matches on it.
            Guid gUID = new Guid(new byte[] { 0x77, 0x52, 0x70, 0x2e, 0xd1, 0x92, 0xcc, 0x43, 0xa5, 0x7b, 0xed, 0x48, 0xbc, 0xcc, 0x71, 0x1d });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref gUID, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Enter(DispSubFormEvents_EnterEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Lazy setup: the first subscription, or the first one after the last removal
                // cleared the fields, creates the connection point and list.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispSubFormEvents_SinkHelper item = new DispSubFormEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper as a sink with the COM source and returns the cookie
                // that Unadvise needs later. If Advise throws, the helper never reaches the list,
                // so the list holds only advised sinks. An event that arrives before the delegate
                // is set below finds it null, and the helper skips it.
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_EnterDelegate = handler;
                // Each call adds its own helper, so adding the same handler twice advises two
                // sinks: the event then calls it twice, and it must be removed twice.
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_Exit(DispSubFormEvents_ExitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                DispSubFormEvents_SinkHelper item = new DispSubFormEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(item, out pdwCookie);
                item.m_dwCookie = pdwCookie;
                item.m_ExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(item);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Invokes Finalize through reflection, which dispatches virtually to the instance, so
        /// finalizer cleanup runs now. It then suppresses finalization so that cleanup does not run
        /// a second time when the object is collected.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        public DispSubFormEvents_EventProvider(object RCW)
        {
            // The cast throws InvalidCastException if the object is not an
            // IConnectionPointContainer. No connection is made here; that waits for the first add_
            // call.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCW;
        }

        /// <summary>
        /// Searches the helpers front to back and detaches only the first one whose Enter delegate
        /// equals handler, meaning the same target and method. A handler that was never added, or a
        /// call made after the list was cleared, changes nothing.
        /// </summary>
        public void remove_Enter(DispSubFormEvents_EnterEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is read once before the loop. The loop stops right after the first
                    // RemoveAt, so the shrinking list is never indexed past its end.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            DispSubFormEvents_SinkHelper helper = (DispSubFormEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Helpers created by add_Exit have a null Enter delegate and are
                            // skipped, so this method never detaches an Exit subscription.
                            if ((helper.m_EnterDelegate != null) && ((helper.m_EnterDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before RemoveAt, so count <= 1 means the
                                // helper just removed was the only one. For example, with count 1
                                // the list is now empty, so the connection point is released and
                                // both fields are nulled, and the next add_ runs Init again. With
                                // count 3, the other two helpers stay advised.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // When no helper matches, the search ends here; with count 2 it stops
                            // after checking indexes 0 and 1.
                            if (++index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search and teardown as remove_Enter, but it matches on m_ExitDelegate and leaves
        /// Enter subscriptions alone.
        /// </summary>
        public void remove_Exit(DispSubFormEvents_ExitEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            DispSubFormEvents_SinkHelper helper = (DispSubFormEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if ((helper.m_ExitDelegate != null) && ((helper.m_ExitDelegate.Equals(handler) == true) ? 1 : 0) != 0)
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            if (++index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
