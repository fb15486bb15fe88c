/*
 * Connects managed delegates to COM connection-point events for page, line, rectangle and check
 * box objects, with warning 1591 for missing XML comments turned off for the whole file. A sink
 * helper implements an event interface and forwards each incoming call to the delegate it holds
 * for that event, skipping the call when that delegate is null. An event provider wraps a
 * connection point container and looks up its connection point on the first add. For each handler
 * added, it creates a new sink helper, advises it, stores the cookie on it and keeps it in a list.
 * Removing the last helper releases the connection point, so the next add looks it up again.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{

    /// <summary>
    /// ClassInterfaceType.None makes COM reach the object only through the interfaces it
    /// implements, so calls arrive through the event interface. FHidden hides the type in type
    /// library browsers.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DispPageEvents_SinkHelper : DispPageEvents
    {

        /// <summary>
        /// Runs the Click handler if this helper holds one. A helper created for another event has
        /// this slot null and ignores the call.
        /// </summary>
        public void Click()
        {
            if(m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        /// <summary>
        /// The handler receives Cancel as out, so it must assign it, and the value it writes goes
        /// back to the COM caller through ref. With no handler, Cancel keeps the caller's value.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if(m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Button, Shift, X and Y all travel by reference, so changes a handler makes are seen by
        /// the caller after it returns.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if(m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// Forwards move events the same way as MouseDown; a null slot turns the call into a no-op.
        /// </summary>
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if(m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// MouseUp passes its four arguments by reference to the handler, as MouseDown does.
        /// </summary>
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if(m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }


        #region DispPageEvents_SinkHelper dynamic stuff
        /// <summary>
        /// Clears the cookie and every slot. The provider's add method then sets the cookie from
        /// Advise and fills exactly one slot.
        /// </summary>
        internal DispPageEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }

        /// <summary>
        /// Connection cookie returned by Advise; the remove methods pass it to Unadvise to end this
        /// helper's subscription.
        /// </summary>
        internal int m_dwCookie;
        #endregion

        #region DispPageEvents_SinkHelper delegate stuff
        /// <summary>
        /// Exactly one of these slots is set per helper, by the add method for that event. The
        /// remove methods find a helper by comparing the matching slot with Equals.
        /// </summary>
        internal DispPageEvents_ClickEventHandler m_ClickDelegate;
        internal DispPageEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispPageEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispPageEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispPageEvents_MouseUpEventHandler m_MouseUpDelegate;
        #endregion
    }

    #region DispPageEvents_EventProvider

    internal sealed partial class DispPageEvents_EventProvider : DispPageEvents_Event, IDisposable
    {

        /// <summary>
        /// Stores RCWObject as the connection point container. The cast throws InvalidCastException
        /// if the object does not implement IConnectionPointContainer, and nothing is looked up
        /// until the first add.
        /// </summary>
        public DispPageEvents_EventProvider(Object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }


        /// <summary>
        /// Looks up the connection point for the page event interface and creates an empty helper
        /// list. It runs whenever m_ConnectionPoint is null: on the first add and again after the
        /// last handler was removed.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;

            // Guid(byte[]) needs exactly 16 bytes and throws ArgumentException for any other
            // length. The bytes must stay as they are for FindConnectionPoint to find the
            // interface.
            Guid guidEventInterface = new Guid
                                      (
                                          new byte[]
                                          {
                                              0x82, 0x52, 0x70, 0x2E, 0xD1, 0x92, 0xCC, 0x43, 0xA5, 0x7B,
                                              0xED, 0x48, 0xBC, 0xCC, 0x71, 0x1D
                                          }
                                      );

            // A failed lookup surfaces as an exception from the interop call, leaving
            // m_ConnectionPoint null and the list unset, so a later add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref guidEventInterface, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        #region DispPageEvents_EventProvider event add/remove methodss

        /// <summary>
        ///An event of this type is raised when a user clicks any spot on a form or a control.
        /// </summary>
        public void add_Click(DispPageEvents_ClickEventHandler handler)
        {
            // The lock is on the provider object, so add and remove for every event here run one
            // at a time, since they share m_ConnectionPoint and m_aEventSinkHelpers.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null means no handler is subscribed now, either because none was ever added or
                // because the last removal released the connection point.
                if(m_ConnectionPoint == null)
                    Init();
                // A fresh helper per handler means adding the same handler twice creates two COM
                // subscriptions, and it takes two remove_Click calls to end both.
                DispPageEvents_SinkHelper sinkHelper = new DispPageEvents_SinkHelper();
                Int32 cookie = 0;
                // If Advise throws, the helper is not stored, its slot is never filled, and the
                // finally block still exits the lock.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when a user clicks any spot on a form or a control.
        /// </summary>
        public void remove_Click(DispPageEvents_ClickEventHandler handler)
        {
            // Removing a handler that was never added, or calling this when there are no
            // subscriptions and the list is null, changes nothing.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so count == 1 below means the helper just
                    // removed was the only one.
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispPageEvents_SinkHelper sinkHelper = (DispPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate equality compares target and method, so an equal delegate
                        // created later still matches. Null slots belong to helpers for other
                        // events and are skipped.
                        if((null != sinkHelper.m_ClickDelegate) && (sinkHelper.m_ClickDelegate.Equals(handler)))
                        {
                            // The loop breaks right after this removal, so it never reads an index
                            // past the shrunken list.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with two helpers, count is 2 and the connection point stays
                            // open. When the remaining one is removed later, count is 1 and the
                            // connection point is released.
                            if(count == 1)
                            {
                                // Releasing the wrapper and clearing both fields makes the next
                                // add call Init again for a new connection point.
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
        ///An event of this type is raised when a user double-clicks any spot on a form or a control.
        /// </summary>
        public void add_DblClick(DispPageEvents_DblClickEventHandler handler)
        {
            // Stores the handler in the DblClick slot, so this helper ignores every other event
            // the connection point delivers.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_ConnectionPoint == null)
                    Init();
                DispPageEvents_SinkHelper sinkHelper = new DispPageEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when a user double-clicks any spot on a form or a control.
        /// </summary>
        public void remove_DblClick(DispPageEvents_DblClickEventHandler handler)
        {
            // Only helpers whose DblClick slot holds an equal delegate can match. Scanning from
            // index 0 removes the oldest such subscription first.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispPageEvents_SinkHelper sinkHelper = (DispPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if((null != sinkHelper.m_DblClickDelegate) && (sinkHelper.m_DblClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie stored at add time ends exactly this helper's COM
                            // subscription and no other.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(count == 1)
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
        ///An event of this type is raised when a mouse button is pressed on the form or a control and indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressed, and provides the location of the mouse.
        /// </summary>
        public void add_MouseDown(DispPageEvents_MouseDownEventHandler handler)
        {
            // The list holds helpers for all five events together, so its count is the total
            // number of subscriptions on this provider, not a count per event.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_ConnectionPoint == null)
                    Init();
                DispPageEvents_SinkHelper sinkHelper = new DispPageEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when a mouse button is pressed on the form or a control and indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressed, and provides the location of the mouse.
        /// </summary>
        public void remove_MouseDown(DispPageEvents_MouseDownEventHandler handler)
        {
            // The connection point is released only when the whole list empties, so removing the
            // last MouseDown handler keeps it open while handlers for other events remain.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispPageEvents_SinkHelper sinkHelper = (DispPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if((null != sinkHelper.m_MouseDownDelegate) && (sinkHelper.m_MouseDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(count == 1)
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
        ///An event of this type is raised when the mouse pointer is moved over the form or a control. It indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressedand provides the location of the mouse.
        /// </summary>
        public void add_MouseMove(DispPageEvents_MouseMoveEventHandler handler)
        {
            // Init runs inside the lock, so two threads making their first add at the same time
            // cannot both look up the connection point.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_ConnectionPoint == null)
                    Init();
                DispPageEvents_SinkHelper sinkHelper = new DispPageEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when the mouse pointer is moved over the form or a control. It indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressedand provides the location of the mouse.
        /// </summary>
        public void remove_MouseMove(DispPageEvents_MouseMoveEventHandler handler)
        {
            // The helper leaves the list before Unadvise runs. If Unadvise throws, the lock is
            // still released by finally, and the connection point is not released.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispPageEvents_SinkHelper sinkHelper = (DispPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if((null != sinkHelper.m_MouseMoveDelegate) && (sinkHelper.m_MouseMoveDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(count == 1)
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
        ///An event of this type is raised when the mouse button is released over the form or a control and indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressedand provides the location of the mouse.
        /// </summary>
        public void add_MouseUp(DispPageEvents_MouseUpEventHandler handler)
        {
            // Stores the handler in the MouseUp slot; the helper then passes MouseUp's
            // by-reference arguments through to it.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_ConnectionPoint == null)
                    Init();
                DispPageEvents_SinkHelper sinkHelper = new DispPageEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when the mouse button is released over the form or a control and indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressedand provides the location of the mouse.
        /// </summary>
        public void remove_MouseUp(DispPageEvents_MouseUpEventHandler handler)
        {
            // Matches only on the MouseUp slot and removes at most one helper per call, even when
            // the handler was added several times.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispPageEvents_SinkHelper sinkHelper = (DispPageEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if((null != sinkHelper.m_MouseUpDelegate) && (sinkHelper.m_MouseUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(count == 1)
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
        #endregion

        /// <summary>
        /// Calls Finalize for cleanup, then GC.SuppressFinalize so the garbage collector does not
        /// finalize this object again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    /// <summary>
    /// Carries only the cookie, with no forwarding methods or delegate slots, so nothing it
    /// receives reaches a handler.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DispLineEvents_SinkHelper : DispLineEvents
    {
        #region DispLineEvents_SinkHelper dynamic stuff
        /// <summary>
        /// The cookie starts at 0 until a value from Advise is stored on the helper.
        /// </summary>
        internal DispLineEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }

        internal int m_dwCookie;
        #endregion
    }

    #region DispLineEvents_EventProvider

    internal sealed partial class DispLineEvents_EventProvider : DispLineEvents_Event, IDisposable
    {

        /// <summary>
        /// Stores RCWObject cast to IConnectionPointContainer. The lookup waits until Init runs.
        /// </summary>
        public DispLineEvents_EventProvider(Object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }


        /// <summary>
        /// Same lookup as the page provider's Init, using the line event interface's GUID, and it
        /// creates a fresh helper list alongside the result.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;

            Guid guidEventInterface = new Guid
                                      (
                                          new byte[]
                                          {
                                              0x79, 0x52, 0x70, 0x2E, 0xD1, 0x92, 0xCC, 0x43, 0xA5, 0x7B,
                                              0xED, 0x48, 0xBC, 0xCC, 0x71, 0x1D
                                          }
                                      );

            m_ConnectionPointContainer.FindConnectionPoint(ref guidEventInterface, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Same disposal steps as the other providers: Finalize, then suppression of later
        /// finalization.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    /// <summary>
    /// Same shape as the page sink helper, forwarding Click, DblClick and the three mouse events of
    /// the rectangle interface to whichever slot is set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DispRectangleEvents_SinkHelper : DispRectangleEvents
    {

        /// <summary>
        /// A null Click slot means this helper was created for another event, so the call returns
        /// with no effect.
        /// </summary>
        public void Click()
        {
            if(m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        /// <summary>
        /// Cancel reaches the handler as out, so the handler alone decides the value the COM caller
        /// gets back. Without a handler, the caller's value is kept.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if(m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// The four mouse arguments are forwarded by reference; the handler's changes flow back to
        /// the caller.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if(m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if(m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if(m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }


        #region DispRectangleEvents_SinkHelper dynamic stuff
        /// <summary>
        /// Every slot starts null and the cookie 0. The rectangle provider's add method sets the
        /// cookie and one slot.
        /// </summary>
        internal DispRectangleEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }

        /// <summary>
        /// Holds the Advise cookie that the rectangle provider's remove methods pass to Unadvise.
        /// </summary>
        internal int m_dwCookie;
        #endregion

        #region DispRectangleEvents_SinkHelper delegate stuff
        /// <summary>
        /// The rectangle provider's add method for an event sets exactly one of these slots per
        /// helper.
        /// </summary>
        internal DispRectangleEvents_ClickEventHandler m_ClickDelegate;
        internal DispRectangleEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispRectangleEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispRectangleEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispRectangleEvents_MouseUpEventHandler m_MouseUpDelegate;
        #endregion
    }

    #region DispRectangleEvents_EventProvider

    internal sealed partial class DispRectangleEvents_EventProvider : DispRectangleEvents_Event, IDisposable
    {

        /// <summary>
        /// Keeps RCWObject as the connection point container; a wrong object type fails at this
        /// cast rather than later.
        /// </summary>
        public DispRectangleEvents_EventProvider(Object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }


        /// <summary>
        /// Looks up the rectangle event interface's connection point and starts a new helper list.
        /// It runs again after the last handler is removed and the fields are cleared.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;

            // The 16 bytes identify the event interface for FindConnectionPoint and must stay
            // exactly as they are.
            Guid guidEventInterface = new Guid
                                      (
                                          new byte[]
                                          {
                                              0x71, 0x52, 0x70, 0x2E, 0xD1, 0x92, 0xCC, 0x43, 0xA5, 0x7B,
                                              0xED, 0x48, 0xBC, 0xCC, 0x71, 0x1D
                                          }
                                      );

            m_ConnectionPointContainer.FindConnectionPoint(ref guidEventInterface, out tmp);
            m_ConnectionPoint = tmp;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        #region DispRectangleEvents_EventProvider event add/remove methodss

        /// <summary>
        ///An event of this type is raised when a user clicks any spot on a form or a control.
        /// </summary>
        public void add_Click(DispRectangleEvents_ClickEventHandler handler)
        {
            // Holding the provider lock while testing and setting m_ConnectionPoint keeps Init
            // from running twice for concurrent adds.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_ConnectionPoint == null)
                    Init();
                // One helper per handler: the same handler added twice yields two helpers with
                // different cookies.
                DispRectangleEvents_SinkHelper sinkHelper = new DispRectangleEvents_SinkHelper();
                Int32 cookie = 0;
                // If Advise throws, nothing is added to the list and the lock is still exited in
                // finally.
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when a user clicks any spot on a form or a control.
        /// </summary>
        public void remove_Click(DispRectangleEvents_ClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    // count includes the helper about to be removed, which is why 1 means it is
                    // the last one.
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispRectangleEvents_SinkHelper sinkHelper = (DispRectangleEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if((null != sinkHelper.m_ClickDelegate) && (sinkHelper.m_ClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: after adding Click and MouseUp handlers, removing the Click
                            // handler sees count 2 and keeps the connection point; removing
                            // MouseUp afterwards sees count 1 and releases it.
                            if(count == 1)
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
        ///An event of this type is raised when a user double-clicks any spot on a form or a control.
        /// </summary>
        public void add_DblClick(DispRectangleEvents_DblClickEventHandler handler)
        {
            // Same steps as add_Click with the handler placed in the DblClick slot; the helper's
            // DblClick then forwards Cancel through it.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_ConnectionPoint == null)
                    Init();
                DispRectangleEvents_SinkHelper sinkHelper = new DispRectangleEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when a user double-clicks any spot on a form or a control.
        /// </summary>
        public void remove_DblClick(DispRectangleEvents_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    // A call with a handler that was never added scans the list, finds nothing,
                    // and leaves everything as it was.
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispRectangleEvents_SinkHelper sinkHelper = (DispRectangleEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if((null != sinkHelper.m_DblClickDelegate) && (sinkHelper.m_DblClickDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(count == 1)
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
        ///An event of this type is raised when a mouse button is pressed on the form or a control and indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressed, and provides the location of the mouse.
        /// </summary>
        public void add_MouseDown(DispRectangleEvents_MouseDownEventHandler handler)
        {
            // Each MouseDown subscription is a separate COM connection, so the object calls every
            // subscribed helper for each event it raises.
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_ConnectionPoint == null)
                    Init();
                DispRectangleEvents_SinkHelper sinkHelper = new DispRectangleEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when a mouse button is pressed on the form or a control and indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressed, and provides the location of the mouse.
        /// </summary>
        public void remove_MouseDown(DispRectangleEvents_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispRectangleEvents_SinkHelper sinkHelper = (DispRectangleEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Only the MouseDown slot is compared, so a handler subscribed to other
                        // events is left subscribed to them.
                        if((null != sinkHelper.m_MouseDownDelegate) && (sinkHelper.m_MouseDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(count == 1)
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
        ///An event of this type is raised when the mouse pointer is moved over the form or a control. It indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressedand provides the location of the mouse.
        /// </summary>
        public void add_MouseMove(DispRectangleEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Null here also covers the state after every handler was removed: Init then
                // builds a new connection point and list.
                if(m_ConnectionPoint == null)
                    Init();
                DispRectangleEvents_SinkHelper sinkHelper = new DispRectangleEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when the mouse pointer is moved over the form or a control. It indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressedand provides the location of the mouse.
        /// </summary>
        public void remove_MouseMove(DispRectangleEvents_MouseMoveEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispRectangleEvents_SinkHelper sinkHelper = (DispRectangleEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Equals on delegates compares target and method, so a removal need not
                        // use the same delegate instance that was added.
                        if((null != sinkHelper.m_MouseMoveDelegate) && (sinkHelper.m_MouseMoveDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(count == 1)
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
        ///An event of this type is raised when the mouse button is released over the form or a control and indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressedand provides the location of the mouse.
        /// </summary>
        public void add_MouseUp(DispRectangleEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The cookie is stored on the helper before the helper joins the list, so every
                // listed helper can be unadvised.
                if(m_ConnectionPoint == null)
                    Init();
                DispRectangleEvents_SinkHelper sinkHelper = new DispRectangleEvents_SinkHelper();
                Int32 cookie = 0;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        ///An event of this type is raised when the mouse button is released over the form or a control and indicates whether a button,
        ///SHIFT, CTRL, or ALT is pressedand provides the location of the mouse.
        /// </summary>
        public void remove_MouseUp(DispRectangleEvents_MouseUpEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if(m_aEventSinkHelpers != null)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for(Int32 index = 0;index < count;index++)
                    {
                        DispRectangleEvents_SinkHelper sinkHelper = (DispRectangleEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if((null != sinkHelper.m_MouseUpDelegate) && (sinkHelper.m_MouseUpDelegate.Equals(handler)))
                        {
                            // After RemoveAt the loop breaks at once, so the shifted entries after
                            // index are never read.
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if(count == 1)
                            {
                                // The wrapper is released only after the final Unadvise, once no
                                // helper remains on this connection point.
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
        #endregion

        /// <summary>
        /// Finalize runs first, then GC.SuppressFinalize stops the garbage collector from
        /// finalizing this object again.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    #endregion

    /// <summary>
    /// Forwards fourteen check box events; besides click and mouse events it has slots for update,
    /// focus and keyboard events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DispCheckBoxEvents_SinkHelper : DispCheckBoxEvents
    {

        public void Click()
        {
            if(m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        /// <summary>
        /// Cancel is passed to the handler as out, so the handler must set it, and that value is
        /// what the COM caller reads after the call. With no handler, Cancel is unchanged.
        /// </summary>
        public void BeforeUpdate(ref short Cancel)
        {
            if(m_BeforeUpdateDelegate != null)
            {
                m_BeforeUpdateDelegate(out Cancel);
            }
        }

        public void AfterUpdate()
        {
            if(m_AfterUpdateDelegate != null)
            {
                m_AfterUpdateDelegate();
            }
        }

        public void Enter()
        {
            if(m_EnterDelegate != null)
            {
                m_EnterDelegate();
            }
        }

        /// <summary>
        /// Exit hands the cancel flag to its handler as out, like BeforeUpdate.
        /// </summary>
        public void Exit(ref short Cancel)
        {
            if(m_ExitDelegate != null)
            {
                m_ExitDelegate(out Cancel);
            }
        }

        public void GotFocus()
        {
            if(m_GotFocusDelegate != null)
            {
                m_GotFocusDelegate();
            }
        }

        public void LostFocus()
        {
            if(m_LostFocusDelegate != null)
            {
                m_LostFocusDelegate();
            }
        }

        /// <summary>
        /// DblClick follows the same out pattern for its cancel flag.
        /// </summary>
        public void DblClick(ref short Cancel)
        {
            if(m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out Cancel);
            }
        }

        /// <summary>
        /// Button, Shift, X and Y are forwarded by reference, so handler changes reach the caller.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if(m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if(m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            if(m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
        }

        /// <summary>
        /// KeyCode and Shift are forwarded by reference, so a handler can replace the key code the
        /// caller sees afterwards.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift)
        {
            if(m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref KeyCode, ref Shift);
            }
        }

        /// <summary>
        /// KeyAscii goes by reference; a handler that assigns it changes the character value
        /// returned to the caller.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {
            if(m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {
            if(m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, ref Shift);
            }
        }


        #region DispCheckBoxEvents_SinkHelper dynamic stuff
        /// <summary>
        /// Every slot starts null and the cookie 0, so no event is forwarded until a slot is set.
        /// </summary>
        internal DispCheckBoxEvents_SinkHelper()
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

        /// <summary>
        /// Advise cookie for this helper's subscription; Unadvise needs it to end that
        /// subscription.
        /// </summary>
        internal int m_dwCookie;
        #endregion

        #region DispCheckBoxEvents_SinkHelper delegate stuff
        /// <summary>
        /// One slot per forwarded event. A forwarding method calls its slot only when the slot is
        /// not null.
        /// </summary>
        internal DispCheckBoxEvents_ClickEventHandler m_ClickDelegate;
        internal DispCheckBoxEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal DispCheckBoxEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal DispCheckBoxEvents_EnterEventHandler m_EnterDelegate;
        internal DispCheckBoxEvents_ExitEventHandler m_ExitDelegate;
        internal DispCheckBoxEvents_GotFocusEventHandler m_GotFocusDelegate;
        internal DispCheckBoxEvents_LostFocusEventHandler m_LostFocusDelegate;
        internal DispCheckBoxEvents_DblClickEventHandler m_DblClickDelegate;
        internal DispCheckBoxEvents_MouseDownEventHandler m_MouseDownDelegate;
        internal DispCheckBoxEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        internal DispCheckBoxEvents_MouseUpEventHandler m_MouseUpDelegate;
        internal DispCheckBoxEvents_KeyDownEventHandler m_KeyDownDelegate;
        internal DispCheckBoxEvents_KeyPressEventHandler m_KeyPressDelegate;
        internal DispCheckBoxEvents_KeyUpEventHandler m_KeyUpDelegate;
        #endregion
    }
}

#pragma warning restore 1591
