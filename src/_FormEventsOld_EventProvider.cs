/*
 * Exposes the events of a COM form event source as .NET events by managing subscriptions on one
 * connection point, which it finds through the container passed to the constructor. Every add
 * accessor takes the instance lock, runs Init on first use, advises a new
 * _FormEventsOld_SinkHelper, stores the returned cookie and the handler on it, and appends it to
 * the shared helper list. Every remove accessor, under the same lock, finds the first helper whose
 * field for that event equals the handler and unadvises it by its cookie. When that helper was the
 * last one, the remove accessor releases the connection point and clears both shared fields, so
 * the next add starts over with Init. Dispose runs the finalizer through reflection and then
 * suppresses it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using ADODB;


using Microsoft.Vbe.Interop;

#pragma warning disable 1591

namespace Microsoft.Office.Interop.Access
{
    #region _FormEventsOld_EventProvider Class

    internal sealed partial class _FormEventsOld_EventProvider : _FormEventsOld_Event, IDisposable
    {
        /// <summary>
        /// Looks up the connection point for one outgoing interface and starts an empty helper
        /// list. The add accessors call it only while m_ConnectionPoint is null. That is the state
        /// before the first subscription and again after the last one is removed, so each call sets
        /// both shared fields together.
        /// </summary>
        private void Init()
        {
            // Set to null here even though the out argument below writes it before any read.
            IConnectionPoint tempConnectionPoint = null;
            // Kept in a local because FindConnectionPoint takes the interface identifier by ref.
            // This identifier picks which outgoing interface of the container every helper is
            // advised on, and COM Advise accepts only sinks that support that interface.
            Guid tempGuid = new Guid("331FDCFB-CF31-11CD-8701-00AA003F0F07");
            // The ComTypes declaration returns void, so a failing lookup is thrown by the interop
            // layer instead of returned. In that case m_ConnectionPoint stays null and no list is
            // created, and the exception leaves the add accessor after its finally has released
            // the lock.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            // Assigned only once the lookup has succeeded, so a failed lookup never leaves a
            // half-set field. Later add calls test this non-null value to skip Init.
            m_ConnectionPoint = tempConnectionPoint;

            // A fresh list on every Init, because the removal of the last helper sets this field
            // to null. The add accessor that called Init appends to it right after Init returns.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Uses custom accessors instead of a field-like event, so each handler gets its own COM
        /// advise connection instead of joining one multicast delegate. Every event below repeats
        /// this exact pattern; only the helper field that holds the handler changes.
        /// </summary>
        public event _FormEventsOld_BeginBatchEditEventHandler BeginBatchEdit
        {
            // Adding the same handler twice advises two helpers with two cookies, so it must be
            // removed twice before both connections are gone.
            add
            {
                // Locks on the provider instance itself. The add and remove accessors of every
                // event share this lock, so one thread at a time changes the lazy Init state, the
                // shared list and the connection point.
                System.Threading.Monitor.Enter(this);
                // The try makes Monitor.Exit run even when Init, Advise or the append throws, so a
                // failed subscription does not leave the instance locked.
                try
                {
                    // Tested inside the lock so two first subscribers on different threads cannot
                    // both run Init and replace each other's list and connection point.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Each subscription gets its own helper, even when handlers belong to
                    // different events, so each has its own cookie and can be disconnected without
                    // touching the others.
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Advise hands the helper to the connection point as the sink and returns a
                    // cookie that identifies this one connection. If it throws, the helper is
                    // never stored and there is no cookie to undo.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    // Unadvise accepts only the cookie, so it is kept on the helper for the remove
                    // accessor to read.
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // Only this one field is set; the helper's other event fields stay null, which
                    // is how other events' remove accessors skip it. The handler is attached after
                    // Advise has returned.
                    oEventSinkHelper.m_BeginBatchEditDelegate = value;
                    // Appended last, so the list holds only helpers whose Advise succeeded.
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes at most one subscription per call: the first helper, in the order added,
            // whose BeginBatchEdit field equals value. A value that was never added, or null,
            // changes nothing.
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Null before the first add and after the last subscription has been removed.
                    // In both cases there is nothing to disconnect, so the call returns quietly.
                    if (m_aEventSinkHelpers != null)
                    {
                        // Read before anything is removed. The last-helper test below compares
                        // this same number, so it means how many helpers existed when this remove
                        // began.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        // The cached bound is safe because the loop breaks right after its single
                        // RemoveAt and never indexes the shortened list.
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            // Every add accessor here stores a _FormEventsOld_SinkHelper, so the
                            // cast holds for those entries.
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate.Equals compares target and method, so a new delegate built
                            // from the same method on the same object still matches. The null
                            // check skips helpers made for other events, and a null value matches
                            // nothing.
                            if (oEventSinkHelper.m_BeginBatchEditDelegate != null && oEventSinkHelper.m_BeginBatchEditDelegate.Equals(value) == true)
                            {
                                // Taken out of the list before Unadvise. If Unadvise throws, the
                                // helper is already gone from the list and the exception leaves
                                // through the finally.
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Disconnects only this helper's connection, by its cookie; all
                                // other helpers stay advised on the same connection point.
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                // True when this helper was the only one at entry. Example:
                                // helpers for BeginBatchEdit and Click give a count of 2, so
                                // removing BeginBatchEdit keeps the connection point; removing
                                // Click afterwards sees 1 and tears it down.
                                if (cEventSinkHelpers == 1)
                                {
                                    // Releases the runtime callable wrapper for the connection
                                    // point, since no advised helper is left to need it.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Cleared so the next add sees null and calls Init to look the
                                    // connection point up again, instead of using the released
                                    // wrapper.
                                    m_ConnectionPoint = null;
                                    // Dropped together with the connection point, so the two
                                    // fields are either both null or both set. Init will create a
                                    // new list.
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops after the first match, so a handler added several times
                                // needs the same number of removals.
                                break;
                            }

                        }
                    }
                }
                finally
                {
                    // Released in finally so an exception from Unadvise or ReleaseComObject does
                    // not leave the instance locked for every other accessor.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same subscription scheme as BeginBatchEdit, keeping the handler in the helper's
        /// m_UndoBatchEditDelegate field and giving every UndoBatchEdit handler its own advised
        /// connection.
        /// </summary>
        public event _FormEventsOld_UndoBatchEditEventHandler UndoBatchEdit
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // If UndoBatchEdit is the first event subscribed on this provider, the
                    // connection point is looked up here. A later add for any other event finds
                    // the field set and reuses the same connection point.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // Only m_UndoBatchEditDelegate is set, so this helper is invisible to every
                    // other event's remove loop, whose null test on its own field fails for it.
                    oEventSinkHelper.m_UndoBatchEditDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_UndoBatchEditDelegate != null && oEventSinkHelper.m_UndoBatchEditDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                // Example: with helpers for UndoBatchEdit, Load and Close, the
                                // count read at entry is 3. After UndoBatchEdit is removed the
                                // connection point stays for the two helpers still in the list.
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Connects BeforeBeginTransaction handlers through their own advised helpers, each storing
        /// its handler in m_BeforeBeginTransactionDelegate.
        /// </summary>
        public event _FormEventsOld_BeforeBeginTransactionEventHandler BeforeBeginTransaction
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // The connection point writes the cookie through the out argument. The helper
                    // is not in the list yet, so a throw here leaves the list exactly as it was.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_BeforeBeginTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // A separately created delegate for the same method on the same object
                            // counts as equal, so removing a freshly built delegate for a handler
                            // added earlier still finds its helper.
                            if (oEventSinkHelper.m_BeforeBeginTransactionDelegate != null && oEventSinkHelper.m_BeforeBeginTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaves after one removal even if the same BeforeBeginTransaction
                                // handler was added more than once; each remaining copy needs its
                                // own removal.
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
        }

        public event _FormEventsOld_AfterBeginTransactionEventHandler AfterBeginTransaction
        {
            add
            {
                // The instance lock is held while Advise calls into the connection point, so other
                // subscriptions and removals on this provider wait until that call returns.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // The handler is stored after the cookie. Between Advise and this assignment
                    // the helper is connected while its m_AfterBeginTransactionDelegate is still
                    // null.
                    oEventSinkHelper.m_AfterBeginTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Counts the helpers of all events together, not only
                        // AfterBeginTransaction ones, because every event shares this one list.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_AfterBeginTransactionDelegate != null && oEventSinkHelper.m_AfterBeginTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Reached only when the list held a single helper at entry.
                                    // After RemoveAt the list is empty, so the wrapper is released
                                    // and the fields are reset.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// BeforeCommitTransaction subscriptions are helpers with m_BeforeCommitTransactionDelegate
        /// set; adding and removing follow the same rules as the other events here.
        /// </summary>
        public event _FormEventsOld_BeforeCommitTransactionEventHandler BeforeCommitTransaction
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    // Each subscription keeps its own cookie, so two BeforeCommitTransaction
                    // handlers get different cookies from the same connection point and can be
                    // removed separately.
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_BeforeCommitTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A remove before any add finds the list null and does nothing. It never calls
                    // Init, so removing cannot trigger a connection point lookup.
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_BeforeCommitTransactionDelegate != null && oEventSinkHelper.m_BeforeCommitTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise gets the cookie of the helper that matched, so only
                                // that BeforeCommitTransaction subscription is disconnected.
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_AfterCommitTransactionEventHandler AfterCommitTransaction
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Init also runs here again once every earlier subscription has been removed,
                    // because the last removal set m_ConnectionPoint back to null.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_AfterCommitTransactionDelegate is the only handler field assigned on this
                    // helper, and it is the field the matching remove accessor compares.
                    oEventSinkHelper.m_AfterCommitTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: a single AfterCommitTransaction helper on its own gives a count
                        // of 1, so removing it also releases the connection point and nulls the
                        // list.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_AfterCommitTransactionDelegate != null && oEventSinkHelper.m_AfterCommitTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // With the list null, removing the same handler a second time
                                    // stops at the null check and returns without touching the
                                    // connection point.
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// RollbackTransaction follows the same add and remove pattern, using
        /// m_RollbackTransactionDelegate to hold each subscriber's handler.
        /// </summary>
        public event _FormEventsOld_RollbackTransactionEventHandler RollbackTransaction
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Advise is called on the one connection point that Init stored, so helpers of
                    // every event connect to the same outgoing interface.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_RollbackTransactionDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // The search starts at index 0, so when one handler was added twice
                            // the older subscription is the one removed first.
                            if (oEventSinkHelper.m_RollbackTransactionDelegate != null && oEventSinkHelper.m_RollbackTransactionDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // The wrapper must not be used after this release, which is
                                    // why the next line sets the field to null inside the same
                                    // locked block.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_OnConnectEventHandler OnConnect
        {
            add
            {
                // The lock is taken before the try, so the finally runs Exit only after Enter has
                // actually taken the lock.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // The handler goes into m_OnConnectDelegate; every other event field on this
                    // new helper stays null.
                    oEventSinkHelper.m_OnConnectDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: with helpers [OnConnect h1, OnConnect h2], removing h2 reads a
                        // count of 2, skips index 0 because h1 differs, removes index 1, and keeps
                        // the connection point.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_OnConnectDelegate != null && oEventSinkHelper.m_OnConnectDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                // Compares against the count read before RemoveAt, not the current
                                // Count, so a value of 1 here means the list is now empty.
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// OnDisconnect handlers are kept in m_OnDisconnectDelegate, one helper and one cookie per
        /// handler.
        /// </summary>
        public event _FormEventsOld_OnDisconnectEventHandler OnDisconnect
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // A second OnDisconnect subscription does not reuse the first helper. It
                    // advises another one and receives its own cookie.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_OnDisconnectDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Helpers created for OnConnect or any other event have
                            // m_OnDisconnectDelegate null and are passed over without calling
                            // Equals.
                            if (oEventSinkHelper.m_OnDisconnectDelegate != null && oEventSinkHelper.m_OnDisconnectDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaves the loop at once, so the count read before the removal is
                                // never used to index the shortened list.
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
        }

        public event _FormEventsOld_PivotTableChangeEventHandler PivotTableChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Init is skipped while m_ConnectionPoint is set, so the existing list and all
                    // its advised helpers are kept as they are.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    // The cookie is stored before the helper is listed, because the remove
                    // accessor reads it back from the helper to call Unadvise.
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_PivotTableChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Size of the shared list at entry, used both as the loop bound and for
                        // the last-helper check after the removal.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_PivotTableChangeDelegate != null && oEventSinkHelper.m_PivotTableChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Tear-down path: no helper is left after this removal, so the
                                    // connection point wrapper is released and both fields are
                                    // reset below.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Query subscriptions are stored on their helpers through m_QueryDelegate, under the same
        /// locking and lazy-lookup rules as the other events.
        /// </summary>
        public event _FormEventsOld_QueryEventHandler Query
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                // Any exception from Init, Advise or the list append still reaches the finally
                // below, which exits the lock.
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_QueryDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Matching uses delegate equality, not reference identity, so any
                            // delegate equal to the one added removes that Query subscription.
                            if (oEventSinkHelper.m_QueryDelegate != null && oEventSinkHelper.m_QueryDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list is reset together with the connection point, so a
                                    // later Query add starts from the empty list that Init
                                    // creates.
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_BeforeQueryEventHandler BeforeQuery
        {
            add
            {
                // Uses the same lock as every other add and remove on this provider, so this
                // subscription is serialized with all of them.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_BeforeQueryDelegate is the only field the remove accessor below inspects
                    // for this event.
                    oEventSinkHelper.m_BeforeQueryDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Guards against removing after everything has already been disconnected, when
                    // the list field is null.
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_BeforeQueryDelegate != null && oEventSinkHelper.m_BeforeQueryDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Example: helpers for BeforeQuery and Query give a count of
                                    // 2, so removing the BeforeQuery one never reaches this
                                    // release.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_SelectionChangeEventHandler SelectionChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The first subscriber of any event triggers the connection point lookup. If
                    // the container rejects the lookup, this add throws and nothing is stored.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    // Kept on the helper so this particular SelectionChange connection can be
                    // cancelled later without affecting others.
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_SelectionChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Checks only m_SelectionChangeDelegate. A SelectionChange handler
                            // added twice is found at its earlier index and removed once per call.
                            if (oEventSinkHelper.m_SelectionChangeDelegate != null && oEventSinkHelper.m_SelectionChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Setting the field to null makes the next add call Init, so
                                    // nothing is ever advised on the released wrapper.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// CommandBeforeExecute subscriptions use the helper field m_CommandBeforeExecuteDelegate
        /// and the shared helper list.
        /// </summary>
        public event _FormEventsOld_CommandBeforeExecuteEventHandler CommandBeforeExecute
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // When this succeeds, the connection point holds the helper as a sink and
                    // returns the cookie for that connection.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_CommandBeforeExecuteDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // A value never added here matches no helper, so the loop runs to the
                            // end and nothing is disconnected or released.
                            if (oEventSinkHelper.m_CommandBeforeExecuteDelegate != null && oEventSinkHelper.m_CommandBeforeExecuteDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // At most one removal per call keeps the entry count and the
                                // last-helper test consistent.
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
        }

        public event _FormEventsOld_CommandCheckedEventHandler CommandChecked
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Runs at most once per run of subscriptions: after Init the field stays
                        // non-null until the last removal clears it.
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // Stored only in m_CommandCheckedDelegate, which is the field the matching
                    // remove accessor compares.
                    oEventSinkHelper.m_CommandCheckedDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: with four helpers across several events, removing the
                        // CommandChecked one leaves three in the list and keeps the connection
                        // point.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_CommandCheckedDelegate != null && oEventSinkHelper.m_CommandCheckedDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Pairs with the lookup done in Init. After this release the
                                    // field is nulled and the list dropped on the following lines.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_CommandEnabledEventHandler CommandEnabled
        {
            add
            {
                // The lock is taken before the null test, so the test and the call to Init happen
                // as one step for this add.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // If the connection point rejects this sink, the interop layer throws here and
                    // the CommandEnabled handler is not subscribed.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_CommandEnabledDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // The null test on the field comes first, so Equals is never called on
                            // a helper that belongs to another event.
                            if (oEventSinkHelper.m_CommandEnabledDelegate != null && oEventSinkHelper.m_CommandEnabledDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Cleared together with the connection point, so both fields
                                    // return to their state before the first add.
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// CommandExecute handlers are attached through m_CommandExecuteDelegate on separate
        /// helpers.
        /// </summary>
        public event _FormEventsOld_CommandExecuteEventHandler CommandExecute
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Every add calls Advise, so n CommandExecute subscriptions create n
                    // connections on the one shared connection point.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_CommandExecuteDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // The first equal handler in the list is removed; later duplicates
                            // stay connected until further removals.
                            if (oEventSinkHelper.m_CommandExecuteDelegate != null && oEventSinkHelper.m_CommandExecuteDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaving here skips any later helpers that hold the same handler,
                                // so each needs its own removal.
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
        }

        public event _FormEventsOld_DataSetChangeEventHandler DataSetChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // After a full tear-down this recreates both the connection point and the list
                    // before the new helper is advised.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // Only m_DataSetChangeDelegate is set, so this helper belongs to the
                    // DataSetChange remove accessor alone.
                    oEventSinkHelper.m_DataSetChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: a list holding just one DataSetChange helper gives 1 here, so
                        // removing it also triggers the release below.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_DataSetChangeDelegate != null && oEventSinkHelper.m_DataSetChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Once no helpers remain, the wrapper is released instead of
                                    // being kept for later subscriptions.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_BeforeScreenTipEventHandler BeforeScreenTip
        {
            add
            {
                // Taken for the whole call; this accessor does no work outside the lock.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // The helper's m_BeforeScreenTipDelegate holds this handler; the cookie stored
                    // just before identifies its connection.
                    oEventSinkHelper.m_BeforeScreenTipDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Removal compares m_BeforeScreenTipDelegate, so a BeforeScreenTip
                            // handler cannot be removed through another event's accessor.
                            if (oEventSinkHelper.m_BeforeScreenTipDelegate != null && oEventSinkHelper.m_BeforeScreenTipDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // One removal per call keeps adds and removes paired one to one.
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
        }

        /// <summary>
        /// BeforeRender subscriptions are kept as helpers with m_BeforeRenderDelegate set.
        /// </summary>
        public event _FormEventsOld_BeforeRenderEventHandler BeforeRender
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // The connection point writes the cookie through the out argument, and the
                    // cookie has meaning only to Unadvise on that same connection point.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_BeforeRenderDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Returns without work when the list is null, so removing after a full
                    // tear-down does nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_BeforeRenderDelegate != null && oEventSinkHelper.m_BeforeRenderDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // The release happens inside the lock, so no concurrent add
                                    // can call Advise on the wrapper while it is being released.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_AfterRenderEventHandler AfterRender
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Only the first subscriber after construction, or after the last removal,
                    // pays for the connection point lookup.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_AfterRenderDelegate receives the handler; the helper's other event fields
                    // stay unset.
                    oEventSinkHelper.m_AfterRenderDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: with helpers [Click, AfterRender, Load] the count is 3. Index 0
                        // is skipped, index 1 matches and is removed, the loop breaks, and since 3
                        // is not 1 the connection point stays.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_AfterRenderDelegate != null && oEventSinkHelper.m_AfterRenderDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Ends the search right after the single removal.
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
        }

        public event _FormEventsOld_AfterFinalRenderEventHandler AfterFinalRender
        {
            add
            {
                // All event accessors use this lock, so an AfterFinalRender add waits for any
                // remove still in progress.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Advised before the helper is stored, so a failed Advise leaves no helper in
                    // the list.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_AfterFinalRenderDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // A non-null m_AfterFinalRenderDelegate marks helpers created by this
                            // event's add accessor.
                            if (oEventSinkHelper.m_AfterFinalRenderDelegate != null && oEventSinkHelper.m_AfterFinalRenderDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list field goes back to null; Init creates the next
                                    // list.
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// AfterLayout handlers are held in m_AfterLayoutDelegate on their own helpers.
        /// </summary>
        public event _FormEventsOld_AfterLayoutEventHandler AfterLayout
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    // The cookie is what removal needs; without it this one connection could not
                    // be unadvised on its own.
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_AfterLayoutDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // A count shared across all events; AfterLayout has no separate list.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_AfterLayoutDelegate != null && oEventSinkHelper.m_AfterLayoutDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Only the removal that empties the list releases the wrapper.
                                    // Earlier removals leave it in place for the helpers that
                                    // remain.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_MouseWheelEventHandler MouseWheel
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null connection point here means either that nothing has been subscribed
                    // yet or that the last subscription was removed.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // Assigned to m_MouseWheelDelegate only, the field the MouseWheel remove
                    // accessor looks at.
                    oEventSinkHelper.m_MouseWheelDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Example: MouseWheel handler h added twice gives two helpers. The
                            // first remove takes the earlier one, the second remove takes the
                            // other.
                            if (oEventSinkHelper.m_MouseWheelDelegate != null && oEventSinkHelper.m_MouseWheelDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // With the list null, any later remove stops at the null check
                                    // and returns.
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// ViewChange follows the same pattern, storing each handler in m_ViewChangeDelegate.
        /// </summary>
        public event _FormEventsOld_ViewChangeEventHandler ViewChange
        {
            add
            {
                // Same lock as every other accessor, so this add cannot interleave with a remove
                // that is tearing down the connection point.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // One Advise per ViewChange subscription; the connection point tells them
                    // apart by their cookies.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_ViewChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_ViewChangeDelegate != null && oEventSinkHelper.m_ViewChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // Cancels only the matched helper's connection; helpers of other
                                // events stay advised.
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_DataChangeEventHandler DataChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // When no list exists, this creates the one that the Add at the end of
                        // this block appends to.
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_DataChangeDelegate now holds the handler for this helper.
                    oEventSinkHelper.m_DataChangeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Equal delegates match even when created separately; a different
                            // handler or null does not match.
                            if (oEventSinkHelper.m_DataChangeDelegate != null && oEventSinkHelper.m_DataChangeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // The count was 1 at entry, so the list is now empty and the
                                    // connection point can be released.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Load handlers are attached through m_LoadDelegate on separate helpers.
        /// </summary>
        public event _FormEventsOld_LoadEventHandler Load
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // The helper is passed as the sink object, and the cookie returned identifies
                    // it to the connection point.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_LoadDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: with helpers [Load h, Current g], removing Load h reads 2,
                        // removes index 0, and leaves Current g connected.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_LoadDelegate != null && oEventSinkHelper.m_LoadDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // No further search after the first match.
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
        }

        public event _FormEventsOld_CurrentEventHandler Current
        {
            add
            {
                // Held for the whole subscription so the list and the connection point are updated
                // together.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // Stored in m_CurrentDelegate, the field the Current remove accessor compares.
                    oEventSinkHelper.m_CurrentDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Skipped entirely when there is no list, for example on a remove before any
                    // add.
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_CurrentDelegate != null && oEventSinkHelper.m_CurrentDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // With this field null, the test at the top of any add sends
                                    // it to Init again.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_BeforeInsertEventHandler BeforeInsert
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Sets up the connection point and a new list when this is the first
                        // subscription on the provider.
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_BeforeInsertDelegate is set; the BeforeInsert remove accessor looks only
                    // at this field.
                    oEventSinkHelper.m_BeforeInsertDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_BeforeInsertDelegate != null && oEventSinkHelper.m_BeforeInsertDelegate.Equals(value) == true)
                            {
                                // Index i is still valid because the list has not changed since
                                // the count was read.
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Final release, reached only when the last helper of any
                                    // event goes.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// AfterInsert subscriptions go through m_AfterInsertDelegate.
        /// </summary>
        public event _FormEventsOld_AfterInsertEventHandler AfterInsert
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Each Advise returns a cookie for its own connection, and the next line
                    // stores it on the helper.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_AfterInsertDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Skips helpers whose m_AfterInsertDelegate is null, that is, helpers
                            // subscribed for other events.
                            if (oEventSinkHelper.m_AfterInsertDelegate != null && oEventSinkHelper.m_AfterInsertDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list and the connection point are cleared together.
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_BeforeUpdateEventHandler BeforeUpdate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Checked under the lock, so this add either sees the existing connection
                    // point or is the only one creating it.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // The BeforeUpdate handler is stored in m_BeforeUpdateDelegate.
                    oEventSinkHelper.m_BeforeUpdateDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: if BeforeUpdate h is the only subscription, this is 1, and its
                        // removal below also releases the connection point.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_BeforeUpdateDelegate != null && oEventSinkHelper.m_BeforeUpdateDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Removes a single BeforeUpdate subscription and stops.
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
        }

        /// <summary>
        /// AfterUpdate handlers are kept in m_AfterUpdateDelegate, one helper per handler.
        /// </summary>
        public event _FormEventsOld_AfterUpdateEventHandler AfterUpdate
        {
            add
            {
                // Serializes this add with every other accessor on the instance.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_AfterUpdateDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Finds the earliest AfterUpdate helper whose handler equals value.
                            if (oEventSinkHelper.m_AfterUpdateDelegate != null && oEventSinkHelper.m_AfterUpdateDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Reached only if that helper was the last one in the list.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_DeleteEventHandler Delete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // The connection point is looked up only on first use.
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // A throw from Advise leaves the list without this helper, and the finally
                    // still releases the lock.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_DeleteDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // A Delete handler that was never subscribed is not found, so the call
                            // changes nothing.
                            if (oEventSinkHelper.m_DeleteDelegate != null && oEventSinkHelper.m_DeleteDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list is dropped after the release.
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// The helper field m_BeforeDelConfirmDelegate backs this event.
        /// </summary>
        public event _FormEventsOld_BeforeDelConfirmEventHandler BeforeDelConfirm
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // The cookie from this Advise is the one later passed to Unadvise for this
                    // subscription.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_BeforeDelConfirmDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Reads the count of all helpers at entry; after a removal in this call
                        // the actual Count is one lower.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_BeforeDelConfirmDelegate != null && oEventSinkHelper.m_BeforeDelConfirmDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The next add reruns Init to create a fresh list.
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_AfterDelConfirmEventHandler AfterDelConfirm
        {
            add
            {
                // The shared instance lock covers the whole subscription.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // Stored in m_AfterDelConfirmDelegate.
                    oEventSinkHelper.m_AfterDelConfirmDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Example: helpers [AfterDelConfirm h, AfterDelConfirm h] from two
                            // adds. The first remove matches index 0 with a count of 2 and keeps
                            // the connection point; the second sees 1 and releases it.
                            if (oEventSinkHelper.m_AfterDelConfirmDelegate != null && oEventSinkHelper.m_AfterDelConfirmDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaves after the one removal.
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
        }

        /// <summary>
        /// Open handlers are stored through m_OpenDelegate, under the same rules as every other
        /// event here.
        /// </summary>
        public event _FormEventsOld_OpenEventHandler Open
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Runs only when no connection point is held.
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_OpenDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means the provider currently has no subscriptions at all.
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_OpenDelegate != null && oEventSinkHelper.m_OpenDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Released inside the lock, before the field is cleared.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_ResizeEventHandler Resize
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The connection point is reused while any subscription exists.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_ResizeDelegate receives the handler.
                    oEventSinkHelper.m_ResizeDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Resize helpers are matched when m_ResizeDelegate equals value.
                            if (oEventSinkHelper.m_ResizeDelegate != null && oEventSinkHelper.m_ResizeDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Dropping the list makes both shared fields null again.
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Unload uses the same one-helper-per-handler scheme, with m_UnloadDelegate.
        /// </summary>
        public event _FormEventsOld_UnloadEventHandler Unload
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Called with the lock held, so concurrent Unload subscriptions get their
                    // cookies one after another.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_UnloadDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            // Casts the entry to the helper type that the add accessors store.
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_UnloadDelegate != null && oEventSinkHelper.m_UnloadDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                // Example: a count of 1 at entry means this Unload helper was the
                                // only subscription, so the connection is fully released.
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_CloseEventHandler Close
        {
            add
            {
                // The lock covers the lazy setup and the append.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_CloseDelegate is set on this helper alone.
                    oEventSinkHelper.m_CloseDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // A null-safe match that ignores helpers of other events.
                            if (oEventSinkHelper.m_CloseDelegate != null && oEventSinkHelper.m_CloseDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // The break leaves any further Close subscriptions of the same
                                // handler connected.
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
        }

        /// <summary>
        /// Activate subscriptions are stored in m_ActivateDelegate.
        /// </summary>
        public event _FormEventsOld_ActivateEventHandler Activate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Opens a new connection for this Activate handler.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_ActivateDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: helpers for Activate and Deactivate give 2, so removing
                        // Activate leaves Deactivate still using the connection point.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_ActivateDelegate != null && oEventSinkHelper.m_ActivateDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list is discarded along with the connection point.
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_DeactivateEventHandler Deactivate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        // Looks up the connection point if no subscription is active.
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // The handler is stored in m_DeactivateDelegate.
                    oEventSinkHelper.m_DeactivateDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches Deactivate helpers only.
                            if (oEventSinkHelper.m_DeactivateDelegate != null && oEventSinkHelper.m_DeactivateDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // If Deactivate was the last subscription, the release happens
                                    // here.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// GotFocus handlers are held through m_GotFocusDelegate.
        /// </summary>
        public event _FormEventsOld_GotFocusEventHandler GotFocus
        {
            add
            {
                // The lock is taken before the try, so the Exit in finally always pairs with a
                // successful Enter.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // The cookie identifies this GotFocus connection.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_GotFocusDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // A null value removes nothing here, because the match needs Equals to
                            // return true.
                            if (oEventSinkHelper.m_GotFocusDelegate != null && oEventSinkHelper.m_GotFocusDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_LostFocusEventHandler LostFocus
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The first add after construction performs Init.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_LostFocusDelegate is set.
                    oEventSinkHelper.m_LostFocusDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // A count across all events; LostFocus helpers sit among the others.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_LostFocusDelegate != null && oEventSinkHelper.m_LostFocusDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // The last helper was removed, so the wrapper is released.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Click subscriptions are stored in m_ClickDelegate.
        /// </summary>
        public event _FormEventsOld_ClickEventHandler Click
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // One Advise per Click handler.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Example: Click handler h added once and removed twice. The second
                            // remove finds either a null list or no match and does nothing.
                            if (oEventSinkHelper.m_ClickDelegate != null && oEventSinkHelper.m_ClickDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // A single removal.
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
        }

        public event _FormEventsOld_DblClickEventHandler DblClick
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Lazy connection point lookup.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_DblClickDelegate holds the handler; m_ClickDelegate stays null on this
                    // helper, so Click removals never match it.
                    oEventSinkHelper.m_DblClickDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // The equal DblClick handler at the lowest index is removed.
                            if (oEventSinkHelper.m_DblClickDelegate != null && oEventSinkHelper.m_DblClickDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Both fields are null after the last removal.
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_MouseDownEventHandler MouseDown
        {
            add
            {
                // The lock is held through Advise, so a MouseDown add and any remove never
                // interleave.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_MouseDownDelegate receives the handler.
                    oEventSinkHelper.m_MouseDownDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: with helpers [MouseDown, MouseMove, MouseUp], removing MouseUp
                        // reads 3, matches at index 2, removes it and keeps the connection point
                        // for the other two.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_MouseDownDelegate != null && oEventSinkHelper.m_MouseDownDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stop after the removal.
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
        }

        /// <summary>
        /// MouseMove handlers are held through m_MouseMoveDelegate.
        /// </summary>
        public event _FormEventsOld_MouseMoveEventHandler MouseMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Each MouseMove subscription takes one connection on the shared connection
                    // point.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_MouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches MouseMove helpers only.
                            if (oEventSinkHelper.m_MouseMoveDelegate != null && oEventSinkHelper.m_MouseMoveDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Released when MouseMove was the final subscription.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_MouseUpEventHandler MouseUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Init runs for the first subscriber.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_MouseUpDelegate is set.
                    oEventSinkHelper.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // The earliest equal MouseUp handler is chosen.
                            if (oEventSinkHelper.m_MouseUpDelegate != null && oEventSinkHelper.m_MouseUpDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list is null again.
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// KeyDown handlers are held through m_KeyDownDelegate.
        /// </summary>
        public event _FormEventsOld_KeyDownEventHandler KeyDown
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // The sink helper is connected here.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_KeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Skips helpers whose KeyDown field is null.
                            if (oEventSinkHelper.m_KeyDownDelegate != null && oEventSinkHelper.m_KeyDownDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Release path for the last helper.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_KeyPressEventHandler KeyPress
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Looks up the connection point if it is missing.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_KeyPressDelegate holds the handler.
                    oEventSinkHelper.m_KeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: KeyDown, KeyPress and KeyUp helpers give 3, so removing
                        // KeyPress leaves 2 and no release happens.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_KeyPressDelegate != null && oEventSinkHelper.m_KeyPressDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Exit after one removal.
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
        }

        /// <summary>
        /// KeyUp handlers are held through m_KeyUpDelegate.
        /// </summary>
        public event _FormEventsOld_KeyUpEventHandler KeyUp
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Connects this KeyUp helper and collects its cookie.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_KeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches KeyUp helpers by an equal handler.
                            if (oEventSinkHelper.m_KeyUpDelegate != null && oEventSinkHelper.m_KeyUpDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list is cleared.
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_ErrorEventHandler Error
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Init runs only if the connection point is missing.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_ErrorDelegate is set.
                    oEventSinkHelper.m_ErrorDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // An Error handler that matches nothing leaves all helpers connected.
                            if (oEventSinkHelper.m_ErrorDelegate != null && oEventSinkHelper.m_ErrorDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // The last helper is gone, so the wrapper is released.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Timer handlers are held through m_TimerDelegate.
        /// </summary>
        public event _FormEventsOld_TimerEventHandler Timer
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Advises the Timer helper.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_TimerDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: a sole Timer helper gives 1, so its removal releases the
                        // connection point.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_TimerDelegate != null && oEventSinkHelper.m_TimerDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stop after the match.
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
        }

        public event _FormEventsOld_FilterEventHandler Filter
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The connection point is looked up here when no subscription exists.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_FilterDelegate receives the handler.
                    oEventSinkHelper.m_FilterDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Filter match on an equal, non-null handler.
                            if (oEventSinkHelper.m_FilterDelegate != null && oEventSinkHelper.m_FilterDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list is null again.
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// ApplyFilter handlers are held through m_ApplyFilterDelegate.
        /// </summary>
        public event _FormEventsOld_ApplyFilterEventHandler ApplyFilter
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // One cookie per ApplyFilter subscription.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_ApplyFilterDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Filter helpers are not matched here, since their
                            // m_ApplyFilterDelegate is null.
                            if (oEventSinkHelper.m_ApplyFilterDelegate != null && oEventSinkHelper.m_ApplyFilterDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Release once the list is empty.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_DirtyEventHandler Dirty
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Lazy setup, the same as for the other events.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_DirtyDelegate is set.
                    oEventSinkHelper.m_DirtyDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // Example: Dirty and Undo helpers give 2, so removing Dirty keeps the
                        // connection point.
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            if (oEventSinkHelper.m_DirtyDelegate != null && oEventSinkHelper.m_DirtyDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // One removal.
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
        }

        /// <summary>
        /// Undo handlers are held through m_UndoDelegate, separate from the UndoBatchEdit field.
        /// </summary>
        public event _FormEventsOld_UndoEventHandler Undo
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    // Advises the Undo helper.
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    oEventSinkHelper.m_UndoDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // UndoBatchEdit helpers have m_UndoDelegate null and are skipped.
                            if (oEventSinkHelper.m_UndoDelegate != null && oEventSinkHelper.m_UndoDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    // Release on the last removal.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
        }

        public event _FormEventsOld_RecordExitEventHandler RecordExit
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Creates the connection point if it is missing.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _FormEventsOld_SinkHelper oEventSinkHelper = new _FormEventsOld_SinkHelper();
                    int dwCookie;
                    m_ConnectionPoint.Advise(oEventSinkHelper, out dwCookie);
                    oEventSinkHelper.m_dwCookie = dwCookie;
                    // m_RecordExitDelegate is set.
                    oEventSinkHelper.m_RecordExitDelegate = value;
                    m_aEventSinkHelpers.Add(oEventSinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int cEventSinkHelpers = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cEventSinkHelpers; i++)
                        {
                            _FormEventsOld_SinkHelper oEventSinkHelper = (_FormEventsOld_SinkHelper)m_aEventSinkHelpers[i];
                            // Matches RecordExit helpers.
                            if (oEventSinkHelper.m_RecordExitDelegate != null && oEventSinkHelper.m_RecordExitDelegate.Equals(value) == true)
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(oEventSinkHelper.m_dwCookie);
                                if (cEventSinkHelpers == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // The list is reset.
                                    m_aEventSinkHelpers = null;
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
        }

        /// <summary>
        /// Stores the container only; no COM call happens until the first add runs Init. The cast
        /// throws InvalidCastException when the object does not support IConnectionPointContainer.
        /// A null argument casts to null, and the failure then appears only when Init calls
        /// FindConnectionPoint.
        /// </summary>
        public _FormEventsOld_EventProvider(object TheContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)TheContainer;
        }
        /// <summary>
        /// Runs the finalizer through reflection, because C# does not allow a direct call to
        /// Finalize, and then tells the GC not to run it again. NonPublic and Instance find the
        /// protected Finalize that every object has.
        /// </summary>
        public void Dispose() { GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); GC.SuppressFinalize(this); }
    }
    #endregion
}
#pragma warning restore 1591
