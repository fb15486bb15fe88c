/*
 * Connects the COM connection-point events of a list box source to .NET event handlers. The
 * provider holds the source's connection-point container and looks up one connection point the
 * first time a handler is added. For every handler added, it creates a fresh
 * _ListBoxEvents_SinkHelper, advises it on that connection point and keeps it in a list together
 * with the returned cookie. When the source raises an event, COM calls the matching method on each
 * advised helper, and the helper forwards the call to the one delegate stored on it. Removing the
 * last handler releases the connection point, so the next add starts over.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _ListBoxEvents_EventProvider : _ListBoxEvents_Event, IDisposable
    {
        /// <summary>
        /// Looks up the connection point for the event interface given by the GUID below and starts
        /// an empty helper list. It needs the container stored by the constructor. The add
        /// accessors call it while holding the lock and only when m_ConnectionPoint is null, so it
        /// runs again after the last handler has been removed. A failing FindConnectionPoint
        /// surfaces as an exception from the interop call, and m_ConnectionPoint then stays null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // The interface id is built from a fixed 16-byte array in the Guid byte-array layout,
            // and the connection point found for it is the one whose sinks receive the list box
            // events.
            Guid riid = new Guid(new byte[] { 0x4b, 0x43, 0x9e, 0xbc, 0x37, 240, 0xcd, 0x11, 0x87, 1, 0, 170, 0, 0x3f, 15, 7 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Each time the connection point is set up again, a new list replaces any earlier one.
            // The add and remove accessors set or clear this list and m_ConnectionPoint together.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every event in this class follows the pattern shown here in full. Each subscription gets
        /// its own helper and its own COM connection rather than a shared helper with combined
        /// delegates. A handler added three times is therefore advised three times and runs three
        /// times per raised event.
        /// </summary>
        public event _ListBoxEvents_AfterUpdateEventHandler AfterUpdate
        {
            add
            {
                // All add and remove accessors lock on this same object. The list, the connection
                // point and each Advise or Unadvise with its list change then happen as one step,
                // even when subscribers work on several threads.
                Monitor.Enter(this);
                try
                {
                    // Null here means either that no handler has been added yet or that the last
                    // one was removed. In both cases Init must rebuild the connection point and
                    // the list before Advise can be called.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Advise runs before the delegate is stored on the helper. If the source fires
                    // in between, the helper's null check skips the call. If Advise throws, the
                    // helper never joins the list, and the finally block still releases the lock.
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    // The cookie is what remove later passes to Unadvise, so it is kept on the
                    // helper that owns this connection.
                    item.m_dwCookie = pdwCookie;
                    // The helper is new, so its field is null and Combine returns value itself;
                    // remove relies on this to find the helper by Equals(value). Passing a null
                    // handler leaves the field null, and no remove call can match that helper
                    // afterwards.
                    item.m_AfterUpdateDelegate = (_ListBoxEvents_AfterUpdateEventHandler) Delegate.Combine(item.m_AfterUpdateDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            // Looks for the first helper whose AfterUpdate field equals the given handler,
            // unadvises it and drops it from the list. Only this event's field is compared, so the
            // same handler subscribed to another event keeps that subscription. If nothing
            // matches, or the list is null, nothing changes.
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // count is read before RemoveAt, so count <= 1 below means the list held
                        // only this helper and is now empty. Example: with three helpers (two for
                        // Click, one for AfterUpdate), removing the AfterUpdate handler sees count
                        // 3. It unadvises that helper's cookie and keeps the connection point for
                        // the two Click helpers.
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_AfterUpdateDelegate != null) && helper.m_AfterUpdateDelegate.Equals(value))
                            {
                                // The accessor returns right after this removal, so the shifted
                                // indexes and the old count are never used again.
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Releasing the connection point and nulling it together with
                                    // the list returns the provider to its starting state, and the
                                    // next add on any event calls Init again.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// The BeforeUpdate handler type takes an out parameter, as the helper's forwarding call
        /// shows. Adding and removing work as for AfterUpdate, but use m_BeforeUpdateDelegate.
        /// </summary>
        public event _ListBoxEvents_BeforeUpdateEventHandler BeforeUpdate
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    // The add accessors set one delegate field on each new helper, here the
                    // BeforeUpdate one, which is why remove can test a single field per event.
                    item.m_BeforeUpdateDelegate = (_ListBoxEvents_BeforeUpdateEventHandler) Delegate.Combine(item.m_BeforeUpdateDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // A helper advised for another event has a null BeforeUpdate field and
                            // fails the first test, so removing a handler from the wrong event
                            // never unadvises it.
                            if ((helper.m_BeforeUpdateDelegate != null) && helper.m_BeforeUpdateDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// Example: adding handler h to Click twice creates two helpers with two different cookies.
        /// The first remove of h unadvises whichever of them comes first in the list, and a second
        /// remove unadvises the other.
        /// </summary>
        public event _ListBoxEvents_ClickEventHandler Click
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_ClickDelegate = (_ListBoxEvents_ClickEventHandler) Delegate.Combine(item.m_ClickDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // When a Click helper is the only entry left, count is 1 here, so
                                // the connection point is released only after its last cookie has
                                // been unadvised.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// Each add here advises a new helper whether or not other events are already wired. A
        /// caller listening to both Click and DblClick therefore holds two connections on the same
        /// connection point.
        /// </summary>
        public event _ListBoxEvents_DblClickEventHandler DblClick
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_DblClickDelegate = (_ListBoxEvents_DblClickEventHandler) Delegate.Combine(item.m_DblClickDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Delegate equality compares both target and method, so a new delegate
                            // made from the same instance method on the same object matches the
                            // one stored at add time.
                            if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// Enter uses the same add and remove pattern with m_EnterDelegate, and its handler takes
        /// no arguments.
        /// </summary>
        public event _ListBoxEvents_EnterEventHandler Enter
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Only the first add on any event in this class pays for Init; later adds on
                    // Enter or on other events reuse the connection point already found.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_EnterDelegate = (_ListBoxEvents_EnterEventHandler) Delegate.Combine(item.m_EnterDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_EnterDelegate != null) && helper.m_EnterDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // Unadvise runs after RemoveAt. If it throws, the helper is
                                // already gone from the list and the finally block still releases
                                // the lock.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// Like BeforeUpdate and DblClick, Exit uses a handler with an out parameter. The provider
        /// never touches that value; only the helper forwards it.
        /// </summary>
        public event _ListBoxEvents_ExitEventHandler Exit
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_ExitDelegate = (_ListBoxEvents_ExitEventHandler) Delegate.Combine(item.m_ExitDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_ExitDelegate != null) && helper.m_ExitDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with Exit and GotFocus each subscribed once, removing
                                // the Exit handler sees count 2 and keeps the connection point.
                                // Removing the GotFocus handler afterwards sees count 1 and
                                // releases it.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// GotFocus follows the same pattern with m_GotFocusDelegate and a handler without
        /// arguments.
        /// </summary>
        public event _ListBoxEvents_GotFocusEventHandler GotFocus
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_GotFocusDelegate = (_ListBoxEvents_GotFocusEventHandler) Delegate.Combine(item.m_GotFocusDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    // The null test covers a remove before any add, and a remove after the last
                    // handler was already taken out; both leave the list null.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_GotFocusDelegate != null) && helper.m_GotFocusDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// KeyDown handlers receive the key code and shift state by reference through the helper;
        /// this accessor only wires the connection.
        /// </summary>
        public event _ListBoxEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_KeyDownDelegate = (_ListBoxEvents_KeyDownEventHandler) Delegate.Combine(item.m_KeyDownDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_KeyDownDelegate != null) && helper.m_KeyDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                // The cookie passed here is the one Advise returned for this same
                                // helper, so only this helper's connection is dropped and other
                                // subscriptions keep running.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// KeyPress follows the same pattern with m_KeyPressDelegate; the helper passes the key
        /// value to the handler by reference.
        /// </summary>
        public event _ListBoxEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_KeyPressDelegate = (_ListBoxEvents_KeyPressEventHandler) Delegate.Combine(item.m_KeyPressDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // The loop stops at the first match. If the same KeyPress handler was
                            // added twice, one remove takes out only the earlier helper, and the
                            // handler still runs once per event until it is removed again.
                            if ((helper.m_KeyPressDelegate != null) && helper.m_KeyPressDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// KeyUp follows the same pattern as KeyDown with m_KeyUpDelegate.
        /// </summary>
        public event _ListBoxEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_KeyUpDelegate = (_ListBoxEvents_KeyUpEventHandler) Delegate.Combine(item.m_KeyUpDelegate, value);
                    // The helper joins the list only after Advise has succeeded, so every entry in
                    // the list holds a cookie that remove can pass to Unadvise.
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_KeyUpDelegate != null) && helper.m_KeyUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// LostFocus follows the same pattern with m_LostFocusDelegate and a handler without
        /// arguments.
        /// </summary>
        public event _ListBoxEvents_LostFocusEventHandler LostFocus
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_LostFocusDelegate = (_ListBoxEvents_LostFocusEventHandler) Delegate.Combine(item.m_LostFocusDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_LostFocusDelegate != null) && helper.m_LostFocusDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Once the last helper for any event is gone, the connection point
                                // is released, even if it was first set up by an add on a
                                // different event.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// MouseDown handlers receive the button, shift state and coordinates by reference through
        /// the helper; this accessor only wires the connection.
        /// </summary>
        public event _ListBoxEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_MouseDownDelegate = (_ListBoxEvents_MouseDownEventHandler) Delegate.Combine(item.m_MouseDownDelegate, value);
                    // The single list holds helpers for every event in this class, and each remove
                    // walks all of them, checking only its own event's field.
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            // Example: handlers a and b are added to MouseDown in that order.
                            // Removing b looks at index 0, whose field is a, moves on, and removes
                            // index 1.
                            if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// The source calls every advised helper for each event, so each MouseMove event reaches
        /// all helpers; helpers wired for other events return at their null check.
        /// </summary>
        public event _ListBoxEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_MouseMoveDelegate = (_ListBoxEvents_MouseMoveEventHandler) Delegate.Combine(item.m_MouseMoveDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// MouseUp follows the same pattern as MouseDown with m_MouseUpDelegate.
        /// </summary>
        public event _ListBoxEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ListBoxEvents_SinkHelper item = new _ListBoxEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(item, out pdwCookie);
                    item.m_dwCookie = pdwCookie;
                    item.m_MouseUpDelegate = (_ListBoxEvents_MouseUpEventHandler) Delegate.Combine(item.m_MouseUpDelegate, value);
                    this.m_aEventSinkHelpers.Add(item);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            _ListBoxEvents_SinkHelper helper = (_ListBoxEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(i);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                return;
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

        /// <summary>
        /// The constructor only stores the container. The cast throws InvalidCastException if the
        /// object does not implement IConnectionPointContainer, and no connection point is looked
        /// up until the first handler is added.
        /// </summary>
        public _ListBoxEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Looks up, by reflection, the non-public instance method named Finalize on the runtime
        /// type and calls it directly. It then tells the garbage collector not to run the finalizer
        /// for this object again.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
