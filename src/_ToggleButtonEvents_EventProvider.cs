/*
 * Maps .NET event subscriptions for toggle button events onto COM connection-point advisories. The
 * constructor stores the container; the first add on any event calls Init, which finds the
 * connection point and creates the helper list. Each add creates one sink helper, advises it for a
 * cookie, stores the cookie and handler in the helper's field for that event, and lists it. Each
 * remove finds the first helper holding an equal handler, unadvises its cookie and drops it; when
 * the list empties, the connection point is released and both fields cleared, so the next add
 * starts over with Init.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
using Microsoft.Office.Interop.Access;

namespace Microsoft.Office.Interop.Access
{
    internal sealed partial class _ToggleButtonEvents_EventProvider : _ToggleButtonEvents_Event, IDisposable
    {
        /// <summary>
        /// Needs m_ConnectionPointContainer from the constructor and replaces m_aEventSinkHelpers
        /// with a new empty list, so it is only called while m_ConnectionPoint is null, which keeps
        /// it from discarding helpers that are still advised.
        /// </summary>
        private void Init()
        {
            IConnectionPoint source = null;
            // The interface id of the outgoing interface whose connection point is requested,
            // built from a fixed 16-byte array.
            Guid riid = new Guid(new byte[] { 79, 67, 158, 188, 55, 240, 205, 17, 135, 1, 0, 170, 0, 63, 15, 7 });
            // A failing HRESULT from FindConnectionPoint surfaces as an exception, so Init stops
            // here: m_ConnectionPoint stays null and the list is not replaced, the calling add
            // fails, and a later add tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out source);
            this.m_ConnectionPoint = source;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each handler added here gets its own sink helper and its own advise cookie, and only
        /// that helper's m_ClickDelegate is set, which is the field the remove below matches on.
        /// </summary>
        public event _ToggleButtonEvents_ClickEventHandler Click
        {
            add
            {
                // Every add and remove of every event locks the provider itself, so Init, the list
                // and m_ConnectionPoint are never changed by two of these accessors at once; the
                // finally block releases the lock even when Advise throws.
                Monitor.Enter(this);
                try
                {
                    // The first subscription to any event, and the first one after the last helper
                    // was removed, finds the connection point here.
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Advise hands the helper to the COM source and returns the cookie that later
                    // names this one connection to Unadvise. If it throws, the helper is neither
                    // stored nor listed.
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_ClickDelegate = value;
                    // Listing the helper is what lets remove find it again, and it keeps the
                    // helper reachable from this provider while it stays advised.
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    // A null list means Init has not run yet or the last helper was already
                    // removed, so there is nothing to unadvise and the call changes nothing.
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    // count is read before any removal, so after RemoveAt it is one more than the
                    // list's size; count <= 1 below therefore means the list has just become
                    // empty.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Delegate Equals compares target and method, so a new delegate made from
                        // the same method on the same object matches. Helpers made for other
                        // events hold null here and are skipped. Only the first match is taken, so
                        // a handler added twice needs two removes.
                        if (toggleButtonsEventSinkHelper.m_ClickDelegate != null && toggleButtonsEventSinkHelper.m_ClickDelegate.Equals(value))
                        {
                            // The helper leaves the list before Unadvise. The index-based scan
                            // stays valid because the loop exits right after this change, before
                            // the shifted indices or the stale count are used again.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            // Example: with three helpers and the match at index 1, count is 3,
                            // the list drops to 2 and the loop ends; with one helper, count is 1
                            // and the connection point is torn down.
                            if (count <= 1)
                            {
                                // Drops this provider's reference to the connection point; nulling
                                // both fields makes the next add go through Init for a fresh
                                // connection point and list.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Same scheme as Click, keyed on m_BeforeUpdateDelegate. A helper carries one handler of
        /// one event, so one handler added to both Click and BeforeUpdate yields two helpers, two
        /// cookies and two advises.
        /// </summary>
        public event _ToggleButtonEvents_BeforeUpdateEventHandler BeforeUpdate
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    // Any event can be the first one subscribed, so each add has its own lazy Init
                    // check.
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_BeforeUpdateDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // A handler that was added to Click is not found here, because this scan
                        // compares only m_BeforeUpdateDelegate.
                        if (toggleButtonsEventSinkHelper.m_BeforeUpdateDelegate != null && toggleButtonsEventSinkHelper.m_BeforeUpdateDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_AfterUpdateDelegate. All events share one list and one connection point.
        /// </summary>
        public event _ToggleButtonEvents_AfterUpdateEventHandler AfterUpdate
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_AfterUpdateDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_AfterUpdateDelegate != null && toggleButtonsEventSinkHelper.m_AfterUpdateDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            // count includes helpers of every event. For example, one AfterUpdate
                            // and one Click helper give count 2, so removing the AfterUpdate
                            // handler keeps the connection point alive for Click.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_EnterDelegate. A null value is still advised and listed, since nothing here
        /// checks it, but the remove below never matches it because it skips null fields.
        /// </summary>
        public event _ToggleButtonEvents_EnterEventHandler Enter
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Every add calls Advise, even for a handler that is already listed, so
                    // duplicates hold separate cookies and each must be removed on its own.
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_EnterDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_EnterDelegate != null && toggleButtonsEventSinkHelper.m_EnterDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_ExitDelegate. Locking, lazy Init, advising and teardown are the same as for
        /// the other events.
        /// </summary>
        public event _ToggleButtonEvents_ExitEventHandler Exit
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_ExitDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_ExitDelegate != null && toggleButtonsEventSinkHelper.m_ExitDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // A failing HRESULT from Unadvise surfaces as an exception after the
                            // helper has already left the list; the finally block still releases
                            // the lock.
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_GotFocusDelegate.
        /// </summary>
        public event _ToggleButtonEvents_GotFocusEventHandler GotFocus
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    // Advise writes pdwCookie as an out argument, so the initial 0 is not what
                    // gets stored when Advise returns normally.
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_GotFocusDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    // A remove that arrives after every helper has been removed returns here
                    // rather than touching the released connection point.
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_GotFocusDelegate != null && toggleButtonsEventSinkHelper.m_GotFocusDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_LostFocusDelegate.
        /// </summary>
        public event _ToggleButtonEvents_LostFocusEventHandler LostFocus
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_LostFocusDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    // A handler never added to LostFocus either returns here or runs through the
                    // loop without a match, and leaves the list and connection point untouched.
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_LostFocusDelegate != null && toggleButtonsEventSinkHelper.m_LostFocusDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_DblClickDelegate.
        /// </summary>
        public event _ToggleButtonEvents_DblClickEventHandler DblClick
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_DblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_DblClickDelegate != null && toggleButtonsEventSinkHelper.m_DblClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            // Teardown happens only when this removal empties the whole list.
                            // Removing the last DblClick handler while other events still have
                            // helpers leaves m_ConnectionPoint in place.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_MouseDownDelegate. MouseMove and MouseUp below follow the same pattern, each
        /// with its own field.
        /// </summary>
        public event _ToggleButtonEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_MouseDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_MouseDownDelegate != null && toggleButtonsEventSinkHelper.m_MouseDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Each subscription makes one Advise call to the COM source while holding the lock, so
        /// other adds and removes on this provider wait until it returns.
        /// </summary>
        public event _ToggleButtonEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_MouseMoveDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_MouseMoveDelegate != null && toggleButtonsEventSinkHelper.m_MouseMoveDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_MouseUpDelegate.
        /// </summary>
        public event _ToggleButtonEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_MouseUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Matching is by delegate equality on this field only, so the instance
                        // passed to remove need not be the one passed to add.
                        if (toggleButtonsEventSinkHelper.m_MouseUpDelegate != null && toggleButtonsEventSinkHelper.m_MouseUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_KeyDownDelegate. KeyPress and KeyUp below follow with their own fields.
        /// </summary>
        public event _ToggleButtonEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_KeyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_KeyDownDelegate != null && toggleButtonsEventSinkHelper.m_KeyDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_KeyPressDelegate.
        /// </summary>
        public event _ToggleButtonEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_KeyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_KeyPressDelegate != null && toggleButtonsEventSinkHelper.m_KeyPressDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Keyed on m_KeyUpDelegate.
        /// </summary>
        public event _ToggleButtonEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (this.m_ConnectionPoint == null)
                        this.Init();
                    _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = new _ToggleButtonEvents_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(toggleButtonsEventSinkHelper, out pdwCookie);
                    toggleButtonsEventSinkHelper.m_dwCookie = pdwCookie;
                    toggleButtonsEventSinkHelper.m_KeyUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(toggleButtonsEventSinkHelper);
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
                    if (this.m_aEventSinkHelpers == null)
                        return;
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        _ToggleButtonEvents_SinkHelper toggleButtonsEventSinkHelper = (_ToggleButtonEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (toggleButtonsEventSinkHelper.m_KeyUpDelegate != null && toggleButtonsEventSinkHelper.m_KeyUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(toggleButtonsEventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // After this release the list is null as well, so a later remove
                                // of any event returns at the null check instead of calling
                                // Unadvise.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                                break;
                            }
                            break;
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
        /// Only stores the container; no connection point is looked up until the first add. The
        /// cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public _ToggleButtonEvents_EventProvider(object RCWofConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)RCWofConnectionPointContainer;
        }

        /// <summary>
        /// Calls the non-public instance Finalize method found on the runtime type through
        /// reflection, since C# code cannot call a finalizer directly.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Runs after the cleanup so that the GC does not finalize this object and repeat the
            // same work.
            GC.SuppressFinalize(this);
        }
    }
}
