/*
 * Turns calls from a COM event source into calls on .NET delegates. Each sink-helper object has
 * one delegate slot per event. It forwards a call only when that slot is set, and it passes ref
 * arguments straight through, so any change a handler makes flows back to the caller. The event
 * provider wraps a COM connection-point container. It looks up the connection point on the first
 * add, gives every added handler its own advised sink, and keeps those sinks in a list with their
 * cookies. Removing a handler finds its sink by delegate equality and unadvises it by cookie. Once
 * the last sink goes, the provider releases the connection point, and every add and remove runs
 * under a lock on the provider.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _OptionGroupEvents_SinkHelper : _OptionGroupEvents
    {
        /// <summary>
        /// The handler receives Cancel as an out argument, so it must assign it, and the value it
        /// assigns goes back through the ref parameter. With no handler set, the caller's Cancel is
        /// left untouched.
        /// </summary>
        public void BeforeUpdate(ref short Cancel)
        {
            // Sinks built by the provider get exactly one slot set, but the source calls every
            // advised sink for every event. This null check turns calls for the other events into
            // no-ops.
            if (m_BeforeUpdateDelegate != null)
            {
                m_BeforeUpdateDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing to the source, so it only invokes the handler
        /// when one is set.
        /// </summary>
        public void AfterUpdate()
        {
            if (m_AfterUpdateDelegate != null)
            {
                m_AfterUpdateDelegate();
            }
        }

        /// <summary>
        /// Same no-argument forwarding as AfterUpdate, guarded by its own slot.
        /// </summary>
        public void Enter()
        {
            if (m_EnterDelegate != null)
            {
                m_EnterDelegate();
            }
        }

        /// <summary>
        /// Follows the same out-Cancel pattern as BeforeUpdate. The handler never sees the caller's
        /// incoming Cancel value and must write a new one.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if (m_ExitDelegate != null)
            {
                m_ExitDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Forwards a Click to its handler if one is set; a sink made for any other event ignores
        /// it.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        /// <summary>
        /// Same out-Cancel pattern again, so a DblClick handler decides the value returned to the
        /// source.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Button, Shift, x and y are passed to the handler by reference. The handler sees the
        /// caller's values and may overwrite any of them before they return to the event source.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
            }
        }

        /// <summary>
        /// Same by-reference passing as MouseDown, so changes made by a MouseMove handler also
        /// reach the caller.
        /// </summary>
        public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
            }
        }

        /// <summary>
        /// Same four by-reference arguments, forwarded to the MouseUp slot only when it is set.
        /// </summary>
        public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
            }
        }

        /// <summary>
        /// The constructor is internal, so sinks are created within the assembly, here by the
        /// provider's add methods. Each sink starts empty; the provider then fills in the cookie
        /// after Advise and sets one delegate.
        /// </summary>
        internal _OptionGroupEvents_SinkHelper()
        {
            // Zero until Advise returns the real cookie. The remove methods pass this stored value
            // to Unadvise, so it must be written before the sink is listed.
            m_dwCookie = 0;
            m_BeforeUpdateDelegate = null;
            m_AfterUpdateDelegate = null;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            // Every one of the nine slots starts null, so an event that arrives before its slot is
            // assigned does nothing.
            m_MouseUpDelegate = null;
        }
    } // End of class _OptionGroupEvents_SinkHelper : _OptionGroupEvents.

    internal sealed partial class _OptionGroupEvents_EventProvider : _OptionGroupEvents_Event, System.IDisposable
    {
        // Initializes the COM connection point.
        private void Init()
        {
            // Filled by the out parameter of FindConnectionPoint; it stays null only if that call
            // fails.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempIConnectionPoint = null;
            // This GUID names the outgoing event interface that the connection point is looked up
            // by. FindConnectionPoint raises a COM error if the container exposes no such point.
            System.Guid tempGuid = new System.Guid(new byte[] { 72, 67, 158, 188, 55, 240, 205, 17, 135, 1, 0, 170, 0, 63, 15, 7 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempIConnectionPoint);
            // Assigned only after the lookup succeeds. If the lookup throws, m_ConnectionPoint
            // stays null and the next add retries Init.
            m_ConnectionPoint = tempIConnectionPoint;
            // A new empty list goes with each new connection point. The remove path sets the list
            // back to null when it releases the point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler by giving it a dedicated sink. The method sets up the connection
        /// point if needed, advises the sink, records the cookie and delegate, and then lists the
        /// sink so a remove can find it. Adding the same handler twice creates two sinks and two
        /// advises, and it then takes two removes to undo.
        /// </summary>
        public void add_BeforeUpdate(_OptionGroupEvents_BeforeUpdateEventHandler handler)
        {
            // The lock on the provider serializes every add and remove. Two callers therefore
            // cannot both see a null connection point and run Init, nor change the list at the
            // same time.
            System.Threading.Monitor.Enter(this);
            try
            {
                // The connection point is null both before the first add and after the last
                // handler is removed, so this line also rebuilds the connection after a full
                // teardown.
                if (m_ConnectionPoint == null) Init();
                _OptionGroupEvents_SinkHelper tempSinkHelper = new _OptionGroupEvents_SinkHelper();
                int tempCookie = 0;
                // If Advise throws, the sink is never listed and the finally block still releases
                // the lock.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // Unadvise identifies a subscription by this cookie rather than by the sink
                // object, so the cookie has to be kept on the sink.
                tempSinkHelper.m_dwCookie = tempCookie;
                // The delegate is set after Advise. An event that arrives in between reaches a
                // sink whose slot is still null and is ignored.
                tempSinkHelper.m_BeforeUpdateDelegate = handler;
                // Listing the sink is the last step, so only sinks that were advised successfully
                // can be found by remove.
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                // Exiting in finally keeps the lock from staying held when Init, Advise or Add
                // throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first sink whose BeforeUpdate slot equals the handler, unlists it and
        /// unadvises it. A handler that was never added, or a call made when no sinks exist,
        /// changes nothing.
        /// </summary>
        public void remove_BeforeUpdate( _OptionGroupEvents_BeforeUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last removal, so in those
                // states there is nothing to search.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once before the loop. The loop ends with break right after
                    // RemoveAt, so the shifted indexes are never visited.
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tempCount; i++)
                    {
                        _OptionGroupEvents_SinkHelper tempSinkHelper = (_OptionGroupEvents_SinkHelper) m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a delegate newly built
                        // for the same method and instance still matches. Sinks made for other
                        // events have this slot null and are skipped.
                        if (tempSinkHelper.m_BeforeUpdateDelegate != null && tempSinkHelper.m_BeforeUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Passing the stored cookie tells the source to stop calling this
                            // sink.
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // tempCount is the size before removal, so 1 means the list is now
                            // empty. Example: with one BeforeUpdate and one Click handler,
                            // removing Click sees tempCount 2 and keeps the connection. Removing
                            // BeforeUpdate afterwards sees 1 and tears it down.
                            if (tempCount == 1)
                            {
                                // Releases the runtime wrapper around the connection point.
                                // Nulling both fields then makes the next add go through Init
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed. A handler added twice keeps its
                            // second sink until another remove call.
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

        /// <summary>
        /// Same steps as add_BeforeUpdate, but the handler goes into the AfterUpdate slot of its
        /// own sink.
        /// </summary>
        public void add_AfterUpdate(_OptionGroupEvents_AfterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _OptionGroupEvents_SinkHelper tempSinkHelper = new _OptionGroupEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_AfterUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches the shared list for a sink whose AfterUpdate slot equals the handler. Sinks for
        /// other events share the list but fail the null check.
        /// </summary>
        public void remove_AfterUpdate( _OptionGroupEvents_AfterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tempCount; i++)
                    {
                        _OptionGroupEvents_SinkHelper tempSinkHelper = (_OptionGroupEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tempSinkHelper.m_AfterUpdateDelegate != null && tempSinkHelper.m_AfterUpdateDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // The check counts all sinks, whatever their event, so the connection
                            // survives while any handler of any kind remains.
                            if (tempCount == 1)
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

        /// <summary>
        /// Subscribes an Enter handler with its own advised sink, following the same order of steps
        /// as the other add methods.
        /// </summary>
        public void add_Enter(_OptionGroupEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _OptionGroupEvents_SinkHelper tempSinkHelper = new _OptionGroupEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one Enter sink per call, the first whose delegate equals the handler.
        /// </summary>
        public void remove_Enter( _OptionGroupEvents_EnterEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tempCount; i++)
                    {
                        _OptionGroupEvents_SinkHelper tempSinkHelper = (_OptionGroupEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tempSinkHelper.m_EnterDelegate != null && tempSinkHelper.m_EnterDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            // Example: if the list held a single Enter sink, tempCount is 1, so
                            // removing it releases the connection point.
                            if (tempCount == 1)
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

        /// <summary>
        /// Adds an Exit handler. Because Exit uses out Cancel, this handler decides the Cancel
        /// value sent back on every Exit call it receives.
        /// </summary>
        public void add_Exit(_OptionGroupEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _OptionGroupEvents_SinkHelper tempSinkHelper = new _OptionGroupEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ExitDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first sink whose Exit slot equals the handler; a handler that does not match
        /// leaves the list as it was.
        /// </summary>
        public void remove_Exit( _OptionGroupEvents_ExitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tempCount; i++)
                    {
                        _OptionGroupEvents_SinkHelper tempSinkHelper = (_OptionGroupEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tempSinkHelper.m_ExitDelegate != null && tempSinkHelper.m_ExitDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempCount == 1)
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

        /// <summary>
        /// Adds a Click handler through a new sink. The lazy Init covers both the first
        /// subscription and a reconnection after teardown.
        /// </summary>
        public void add_Click(_OptionGroupEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _OptionGroupEvents_SinkHelper tempSinkHelper = new _OptionGroupEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the Click slot only. A delegate that was added as some other event's handler
        /// is not found here, even if it is the same method.
        /// </summary>
        public void remove_Click( _OptionGroupEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tempCount; i++)
                    {
                        _OptionGroupEvents_SinkHelper tempSinkHelper = (_OptionGroupEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tempSinkHelper.m_ClickDelegate != null && tempSinkHelper.m_ClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempCount == 1)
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

        /// <summary>
        /// Adds a DblClick handler. It receives Cancel as out, like BeforeUpdate and Exit.
        /// </summary>
        public void add_DblClick(_OptionGroupEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _OptionGroupEvents_SinkHelper tempSinkHelper = new _OptionGroupEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one DblClick sink and tears down the connection when that sink was the last
        /// of any kind.
        /// </summary>
        public void remove_DblClick( _OptionGroupEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tempCount; i++)
                    {
                        _OptionGroupEvents_SinkHelper tempSinkHelper = (_OptionGroupEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tempSinkHelper.m_DblClickDelegate != null && tempSinkHelper.m_DblClickDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempCount == 1)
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

        /// <summary>
        /// Adds a MouseDown handler. Its sink passes the button, shift state and coordinates
        /// through by reference.
        /// </summary>
        public void add_MouseDown(_OptionGroupEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _OptionGroupEvents_SinkHelper tempSinkHelper = new _OptionGroupEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first MouseDown sink whose delegate equals the handler.
        /// </summary>
        public void remove_MouseDown( _OptionGroupEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tempCount; i++)
                    {
                        _OptionGroupEvents_SinkHelper tempSinkHelper = (_OptionGroupEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tempSinkHelper.m_MouseDownDelegate != null && tempSinkHelper.m_MouseDownDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempCount == 1)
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

        /// <summary>
        /// Adds a MouseMove handler. Each added handler is advised separately, so the source calls
        /// each one's sink on every event it raises.
        /// </summary>
        public void add_MouseMove(_OptionGroupEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _OptionGroupEvents_SinkHelper tempSinkHelper = new _OptionGroupEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first MouseMove sink whose delegate equals the handler, with the same
        /// teardown rule as the other remove methods.
        /// </summary>
        public void remove_MouseMove( _OptionGroupEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tempCount; i++)
                    {
                        _OptionGroupEvents_SinkHelper tempSinkHelper = (_OptionGroupEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tempSinkHelper.m_MouseMoveDelegate != null && tempSinkHelper.m_MouseMoveDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempCount == 1)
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

        /// <summary>
        /// Adds a MouseUp handler with a dedicated sink and cookie.
        /// </summary>
        public void add_MouseUp(_OptionGroupEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null) Init();
                _OptionGroupEvents_SinkHelper tempSinkHelper = new _OptionGroupEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseUp sink. An empty or null list, or no match, leaves the state
        /// unchanged.
        /// </summary>
        public void remove_MouseUp( _OptionGroupEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int tempCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tempCount; i++)
                    {
                        _OptionGroupEvents_SinkHelper tempSinkHelper = (_OptionGroupEvents_SinkHelper) m_aEventSinkHelpers[i];
                        if (tempSinkHelper.m_MouseUpDelegate != null && tempSinkHelper.m_MouseUpDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                            if (tempCount == 1)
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

        /// <summary>
        /// Only stores the container; no connection point is looked up until the first add. The
        /// cast throws InvalidCastException if the object does not support
        /// IConnectionPointContainer.
        /// </summary>
        public _OptionGroupEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize so the garbage collector does not call it
        /// a second time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    } // End of class _OptionGroupEvents_EventProvider : _OptionGroupEvents_Event.

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class DispPaletteButtonEvents_SinkHelper
    {
        /// <summary>
        /// Uses the same forwarding pattern as the option-group sink, with focus and keyboard
        /// events added. Each method checks only its own slot.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        /// <summary>
        /// Cancel reaches the handler as out, so whatever the handler assigns replaces the caller's
        /// value.
        /// </summary>
        public void BeforeUpdate(ref short Cancel)
        {
            if (m_BeforeUpdateDelegate != null)
            {
                m_BeforeUpdateDelegate(out Cancel);
            }
        }

        public void AfterUpdate()
        {
            if (m_AfterUpdateDelegate != null)
            {
                m_AfterUpdateDelegate();
            }
        }

        public void Enter()
        {
            if (m_EnterDelegate != null)
            {
                m_EnterDelegate();
            }
        }

        /// <summary>
        /// Same out-Cancel handling as BeforeUpdate on this sink.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if (m_ExitDelegate != null)
            {
                m_ExitDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Takes no arguments, so it simply invokes the GotFocus handler when one is set.
        /// </summary>
        public void GotFocus()
        {
            if (m_GotFocusDelegate != null)
            {
                m_GotFocusDelegate();
            }
        }

        /// <summary>
        /// Same no-argument forwarding for LostFocus.
        /// </summary>
        public void LostFocus()
        {
            if (m_LostFocusDelegate != null)
            {
                m_LostFocusDelegate();
            }
        }

        /// <summary>
        /// A DblClick handler here must also assign Cancel, since it receives it as out.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Button, Shift, x and y go to the handler by reference, and any value it writes returns
        /// to the source.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
            }
        }

        /// <summary>
        /// KeyCode and Shift are passed by reference, so a handler can change them before they go
        /// back to the caller.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// KeyAscii is passed by reference; a value the handler writes into it replaces the
        /// caller's.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref KeyAscii);
            }
        }

        /// <summary>
        /// Same by-reference KeyCode and Shift passing as KeyDown, guarded by the KeyUp slot.
        /// </summary>
        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// Starts with cookie 0 and all fourteen delegate slots null, so every event method is a
        /// no-op until a slot is assigned.
        /// </summary>
        internal DispPaletteButtonEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_BeforeUpdateDelegate = null;
            m_AfterUpdateDelegate = null;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
            m_GotFocusDelegate = null;
            m_LostFocusDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
        }
    } // End of class DispPaletteButtonEvents_SinkHelper.
}
