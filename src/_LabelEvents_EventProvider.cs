/*
 * Turns managed subscriptions to the label events into COM connection-point registrations. A
 * provider wraps an object that must be a connection-point container, and the first add_ call
 * looks up the event connection point and creates the helper list. Every add_ call builds a fresh
 * _LabelEvents_SinkHelper holding just that one delegate, advises it and keeps it together with
 * its cookie. The matching remove_ finds the first helper whose delegate of that kind equals the
 * handler and unadvises it; when that was the last helper it releases the connection point, so the
 * next add_ starts over. Every add_ and remove_ call runs under a lock on the provider itself.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
    /// <summary>
    /// Event provider class for _LabelEvents
    /// </summary>
    internal sealed partial class _LabelEvents_EventProvider
        : Microsoft.Office.Interop.Access._LabelEvents_Event
          , IDisposable
    {
        // Private helper function
        private void Init()
        {
            // Called only from add_ methods, under the lock, when no connection point is held; it
            // resolves the connection point for the interface identified by the GUID below and
            // starts an empty helper list, so the two fields become non-null together.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint objTemp = null;
            System.Guid guidTemp
                = new System.Guid(new byte[] {
                    65,
                    67,
                    158,
                    188,
                    55,
                    240,
                    205,
                    17,
                    135,
                    1,
                    0,
                    170,
                    0,
                    63,
                    15,
                    7
                });
            // If the constructor was given null, the container field is null and this call throws
            // a NullReferenceException, so the add_ that triggered it registers nothing.
            m_ConnectionPointContainer.FindConnectionPoint(ref guidTemp, out objTemp);
            this.m_ConnectionPoint = objTemp;
            // A new empty list is made each time Init runs, which happens again after the last
            // helper has been removed.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_Click(Microsoft.Office.Interop.Access._LabelEvents_ClickEventHandler handler)
        {
            // Locking on the provider keeps two add_ or remove_ calls from interleaving over the
            // lazy Init, the list and the connection point; the finally block releases the lock
            // even if Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                // Each subscription gets its own helper with only the Click delegate set, so its
                // other event methods find null fields and do nothing; adding the same handler
                // twice makes two separate registrations and the handler runs twice per click.
                Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access._LabelEvents_SinkHelper();
                int dwCookie = 0;
                // Advise hands the helper to the COM source as an event sink and returns the
                // cookie for this registration; if it throws, the helper is never stored or given
                // a delegate.
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                // The cookie stays on the helper because remove_Click needs it to unadvise exactly
                // this registration.
                sinkHelper.m_dwCookie = dwCookie;
                sinkHelper.m_ClickDelegate = handler;
                // The list is the only place the provider keeps its helpers, and remove_ methods
                // search it to find a helper by handler.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Click(Microsoft.Office.Interop.Access._LabelEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list means nothing has been added since construction, or the last helper
                // was already removed, so the call returns without doing anything.
                if (null != this.m_aEventSinkHelpers)
                {
                    // count is read before any removal; the loop breaks right after its single
                    // RemoveAt, so the stale bound is never used to index the shrunken list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper
                            = (Microsoft.Office.Interop.Access._LabelEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a newly built delegate
                        // for the same method and object still matches; helpers made for other
                        // events have a null Click field and are skipped. Only the first match
                        // goes, so a handler added twice needs two removes.
                        if (null != sinkHelper.m_ClickDelegate && sinkHelper.m_ClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the stored cookie stops the COM source from calling
                            // this helper.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before removal, so 1 means the list is now empty:
                            // the connection point is released, both fields are cleared, and the
                            // next add_ runs Init again. Example: with one Click and one MouseUp
                            // helper (count 2), removing Click keeps the connection point alive
                            // for MouseUp.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_DblClick(Microsoft.Office.Interop.Access._LabelEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access._LabelEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // As in add_Click, a fresh helper carries only this handler, here in its DblClick
                // field.
                sinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_DblClick(Microsoft.Office.Interop.Access._LabelEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != this.m_aEventSinkHelpers)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper
                            = (Microsoft.Office.Interop.Access._LabelEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only helpers whose DblClick field equals the handler can match; the rest
                        // of the removal, including the release when the list empties, follows
                        // remove_Click.
                        if (null != sinkHelper.m_DblClickDelegate && sinkHelper.m_DblClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_MouseDown(Microsoft.Office.Interop.Access._LabelEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access._LabelEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // A fresh helper with only the MouseDown field set, advised and stored just as in
                // add_Click.
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_MouseDown(Microsoft.Office.Interop.Access._LabelEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != this.m_aEventSinkHelpers)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper
                            = (Microsoft.Office.Interop.Access._LabelEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Each event kind is searched through its own field, so removing a
                        // MouseDown handler never unadvises a helper registered through another
                        // add_ method.
                        if (null != sinkHelper.m_MouseDownDelegate && sinkHelper.m_MouseDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_MouseMove(Microsoft.Office.Interop.Access._LabelEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access._LabelEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Same registration steps as add_Click, with the handler placed in the MouseMove
                // field.
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_MouseMove(Microsoft.Office.Interop.Access._LabelEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != this.m_aEventSinkHelpers)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper
                            = (Microsoft.Office.Interop.Access._LabelEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Matches on the MouseMove field only; the release when the list empties
                        // follows remove_Click.
                        if (null != sinkHelper.m_MouseMoveDelegate && sinkHelper.m_MouseMoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void add_MouseUp(Microsoft.Office.Interop.Access._LabelEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == this.m_ConnectionPoint)
                {
                    this.Init();
                }
                Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access._LabelEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
                sinkHelper.m_dwCookie = dwCookie;
                // Same registration steps as add_Click, with the handler placed in the MouseUp
                // field.
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_MouseUp(Microsoft.Office.Interop.Access._LabelEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null != this.m_aEventSinkHelpers)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        Microsoft.Office.Interop.Access._LabelEvents_SinkHelper sinkHelper
                            = (Microsoft.Office.Interop.Access._LabelEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (null != sinkHelper.m_MouseUpDelegate && sinkHelper.m_MouseUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // As in remove_Click, the connection point is released only when this
                            // removal empties the list.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(
                                    this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public _LabelEvents_EventProvider(Object objTemp)
        {
            // The cast throws InvalidCastException if the object is not a connection-point
            // container; a null object passes the cast, and nothing is looked up until the first
            // add_ call.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objTemp;
        }

        public void Dispose()
        {
            // Runs the Finalize method that reflection finds on the runtime type, then suppresses
            // finalization so the garbage collector does not run it a second time.
            this.GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
