/*
 * Connects event handlers to a COM connection point, creating one sink helper per added handler.
 * The constructor only stores the connection point container. The first add_ call runs Init, which
 * finds the connection point and creates the helper list. Each add_ advises a new helper holding
 * one delegate and its cookie. Each remove_ unadvises the first helper with an equal delegate, and
 * tears everything down when that was the last helper. All add_ and remove_ methods hold the
 * monitor on this instance, so they take turns on the shared connection point and list.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Office.Interop.Access
{
    internal sealed partial class _PageHdrFtrInReportEvents_EventProvider
        : _PageHdrFtrInReportEvents_Event
        , IDisposable
    {
        /// <summary>
        /// Finds the connection point for one event interface, identified by the GUID built below,
        /// and starts an empty helper list. Only the add_ methods call this, whenever
        /// m_ConnectionPoint is null, including after the last remove_ has released it.
        /// </summary>
        void Init()
        {
            // Query for the IConnectionPoint
            Guid eventInterfaceId;
            IConnectionPoint tmp;

            // These 16 bytes form the interface ID that is passed to FindConnectionPoint.
            eventInterfaceId = new Guid(new byte[] {
                0x05,
                0xE9,
                0xD9,
                0x7A,
                0xF8,
                0xBA,
                0xCE,
                0x11,
                0xA6,
                0x8A,
                0x00,
                0xAA,
                0x00,
                0x3F,
                0x0F,
                0x07 });

            // The result goes through a local first. If this call throws, m_ConnectionPoint stays
            // null and the next add_ tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(
                ref eventInterfaceId,
                out tmp);

            m_ConnectionPoint = tmp;

            // The list exists only while a connection point is held. remove_ sets it back to null
            // together with m_ConnectionPoint.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call creates and advises its own helper, even for a delegate already added. Adding
        /// the same handler twice therefore gives two advised helpers, each needing its own
        /// remove_Format.
        /// </summary>
        public void add_Format(_PageHdrFtrInReportEvents_FormatEventHandler handler)
        {
            // Locks on this provider object. The finally releases the lock even when Init or
            // Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {

                // Setup is lazy: nothing is connected until the first handler of any kind is
                // added.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _PageHdrFtrInReportEvents_SinkHelper helper = new _PageHdrFtrInReportEvents_SinkHelper();
                int intCookie = default(int);

                // Advise registers the helper as a sink and returns a cookie naming this
                // connection. If it throws, the helper is never stored and the list is unchanged.
                m_ConnectionPoint.Advise(helper, out intCookie);

                // The cookie is kept on the helper because the matching remove_ needs it for
                // Unadvise.
                helper.m_dwCookie = intCookie;
                helper.m_FormatDelegate = handler;
                // The helper is added only after Advise succeeds, so every listed helper holds a
                // cookie from Advise.
                m_aEventSinkHelpers.Add(helper);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the helper list in insertion order and disconnects only the first helper whose
        /// Format delegate equals handler, then stops. If nothing matches, or nothing was ever
        /// added, the call does nothing.
        /// </summary>
        public void remove_Format(_PageHdrFtrInReportEvents_FormatEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                _PageHdrFtrInReportEvents_SinkHelper helper = default(_PageHdrFtrInReportEvents_SinkHelper);

                // The list is null both before the first add_ and after the last helper has been
                // removed.
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;

                    // cnt is read once before the loop. The loop leaves by break right after the
                    // only RemoveAt, so the stale count never indexes a shortened list.
                    if (0 < cnt)
                    {
                        do
                        {

                            helper = (_PageHdrFtrInReportEvents_SinkHelper)m_aEventSinkHelpers[index];

                            // Helpers made by other add_ methods leave this delegate null and are
                            // skipped. Delegate.Equals compares target and method, so a newly
                            // built delegate for the same method on the same object still matches.
                            if ((helper.m_FormatDelegate != null) && helper.m_FormatDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Uses the cookie saved by add_Format to end just this one
                                // connection.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                // cnt is the count before RemoveAt, so cnt <= 1 means the list is
                                // now empty. For example, with one Format and one Click helper,
                                // removing Format sees cnt 2 and keeps the connection point.
                                // Removing Click afterwards sees cnt 1 and releases it.
                                if (cnt <= 1)
                                {
                                    // Releasing the wrapper and nulling both fields returns the
                                    // provider to its starting state, so the next add_ runs Init
                                    // again.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                // Only one helper is removed per call, so a handler added twice
                                // needs two remove_ calls.
                                break;

                            }
                            index = (index + 1);
                        }
                        while (index < cnt);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_Format, with handler stored in m_PrintDelegate on its own helper. That
        /// helper shares the single connection point and list with helpers of every other event
        /// kind.
        /// </summary>
        public void add_Print(_PageHdrFtrInReportEvents_PrintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _PageHdrFtrInReportEvents_SinkHelper helper = new _PageHdrFtrInReportEvents_SinkHelper();
                int intCookie = default(int);

                m_ConnectionPoint.Advise(helper, out intCookie);

                helper.m_dwCookie = intCookie;
                helper.m_PrintDelegate = handler;
                m_aEventSinkHelpers.Add(helper);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_PrintDelegate only, but cnt counts helpers of every kind. The connection
        /// point therefore stays open while any handler of another kind remains.
        /// </summary>
        public void remove_Print(_PageHdrFtrInReportEvents_PrintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                _PageHdrFtrInReportEvents_SinkHelper helper = default(_PageHdrFtrInReportEvents_SinkHelper);

                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;

                    if (0 < cnt)
                    {
                        do
                        {

                            helper = (_PageHdrFtrInReportEvents_SinkHelper)m_aEventSinkHelpers[index];

                            if ((helper.m_PrintDelegate != null) && helper.m_PrintDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (cnt <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                break;

                            }
                            index = (index + 1);
                        }
                        while (index < cnt);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each event kind gets its own helper, so the cookie on a helper always belongs to exactly
        /// one delegate.
        /// </summary>
        public void add_Click(_PageHdrFtrInReportEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _PageHdrFtrInReportEvents_SinkHelper helper = new _PageHdrFtrInReportEvents_SinkHelper();
                int intCookie = default(int);

                m_ConnectionPoint.Advise(helper, out intCookie);

                helper.m_dwCookie = intCookie;
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_Format, over m_ClickDelegate. Removing a Click handler that was
        /// never added leaves both the list and the connection untouched.
        /// </summary>
        public void remove_Click(_PageHdrFtrInReportEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                _PageHdrFtrInReportEvents_SinkHelper helper = default(_PageHdrFtrInReportEvents_SinkHelper);

                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;

                    if (0 < cnt)
                    {
                        do
                        {

                            helper = (_PageHdrFtrInReportEvents_SinkHelper)m_aEventSinkHelpers[index];

                            if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (cnt <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                break;

                            }
                            index = (index + 1);
                        }
                        while (index < cnt);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds a DblClick handler with the same lazy Init and one Advise per call. If Advise
        /// throws, any connection point Init created stays open for later calls.
        /// </summary>
        public void add_DblClick(_PageHdrFtrInReportEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _PageHdrFtrInReportEvents_SinkHelper helper = new _PageHdrFtrInReportEvents_SinkHelper();
                int intCookie = default(int);

                m_ConnectionPoint.Advise(helper, out intCookie);

                helper.m_dwCookie = intCookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Finds the first helper whose DblClick delegate equals handler, unadvises it, and
        /// releases the connection point if that helper was the only one listed.
        /// </summary>
        public void remove_DblClick(_PageHdrFtrInReportEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                _PageHdrFtrInReportEvents_SinkHelper helper = default(_PageHdrFtrInReportEvents_SinkHelper);

                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;

                    if (0 < cnt)
                    {
                        do
                        {

                            helper = (_PageHdrFtrInReportEvents_SinkHelper)m_aEventSinkHelpers[index];

                            if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (cnt <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                break;

                            }
                            index = (index + 1);
                        }
                        while (index < cnt);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The MouseDown handler gets a fresh helper and cookie. Any existing helpers, including
        /// ones holding the same delegate, are left as they are.
        /// </summary>
        public void add_MouseDown(_PageHdrFtrInReportEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _PageHdrFtrInReportEvents_SinkHelper helper = new _PageHdrFtrInReportEvents_SinkHelper();
                int intCookie = default(int);

                m_ConnectionPoint.Advise(helper, out intCookie);

                helper.m_dwCookie = intCookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one MouseDown registration. When the list is null, the whole body is
        /// skipped and Unadvise is never called.
        /// </summary>
        public void remove_MouseDown(_PageHdrFtrInReportEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                _PageHdrFtrInReportEvents_SinkHelper helper = default(_PageHdrFtrInReportEvents_SinkHelper);

                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;

                    if (0 < cnt)
                    {
                        do
                        {

                            helper = (_PageHdrFtrInReportEvents_SinkHelper)m_aEventSinkHelpers[index];

                            if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (cnt <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                break;

                            }
                            index = (index + 1);
                        }
                        while (index < cnt);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseMove handler with its own Advise. Handlers added in sequence sit in the
        /// list in that order, and remove_ searches in the same order.
        /// </summary>
        public void add_MouseMove(_PageHdrFtrInReportEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _PageHdrFtrInReportEvents_SinkHelper helper = new _PageHdrFtrInReportEvents_SinkHelper();
                int intCookie = default(int);

                m_ConnectionPoint.Advise(helper, out intCookie);

                helper.m_dwCookie = intCookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// When the matched helper was the last of any kind, the connection point is released here
        /// and m_aEventSinkHelpers becomes null.
        /// </summary>
        public void remove_MouseMove(_PageHdrFtrInReportEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                _PageHdrFtrInReportEvents_SinkHelper helper = default(_PageHdrFtrInReportEvents_SinkHelper);

                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;

                    if (0 < cnt)
                    {
                        do
                        {

                            helper = (_PageHdrFtrInReportEvents_SinkHelper)m_aEventSinkHelpers[index];

                            if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (cnt <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                break;

                            }
                            index = (index + 1);
                        }
                        while (index < cnt);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Registers a MouseUp handler. The lock keeps a concurrent remove_ from releasing the
        /// connection point between the null check and Advise.
        /// </summary>
        public void add_MouseUp(_PageHdrFtrInReportEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _PageHdrFtrInReportEvents_SinkHelper helper = new _PageHdrFtrInReportEvents_SinkHelper();
                int intCookie = default(int);

                m_ConnectionPoint.Advise(helper, out intCookie);

                helper.m_dwCookie = intCookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);

            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The last remove_ in this class. Its teardown matches the others, so which event kind is
        /// removed last makes no difference to cleanup.
        /// </summary>
        public void remove_MouseUp(_PageHdrFtrInReportEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {

                _PageHdrFtrInReportEvents_SinkHelper helper = default(_PageHdrFtrInReportEvents_SinkHelper);

                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    int index = 0;

                    if (0 < cnt)
                    {
                        do
                        {

                            helper = (_PageHdrFtrInReportEvents_SinkHelper)m_aEventSinkHelpers[index];

                            if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                                if (cnt <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }

                                break;

                            }
                            index = (index + 1);
                        }
                        while (index < cnt);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container. An object that does not implement IConnectionPointContainer
        /// makes the cast throw InvalidCastException here, while the connection point lookup waits
        /// for the first add_.
        /// </summary>
        public _PageHdrFtrInReportEvents_EventProvider(object pConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pConnectionPointContainer;
        }

        /// <summary>
        /// Runs this class's Finalize cleanup directly, then tells the garbage collector not to
        /// finalize the object later, so the collector does not run that cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
