/*
 * Connects .NET event handlers to COM connection-point events. The provider wraps an object that
 * must be an IConnectionPointContainer. The first handler added for any event looks up one
 * connection point through Init. After that, every add creates a new sink helper, registers it
 * with Advise, stores the returned cookie and the handler in it, and keeps it in a shared list. A
 * remove finds the first helper holding an equal delegate for that event and unregisters it with
 * Unadvise; when that was the last helper, it also releases the connection point, so the next add
 * starts over. The attachment sink helper receives the calls and forwards each one, with its
 * by-reference arguments, to the delegate stored for that event.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Office.Core;
using Microsoft.Vbe.Interop;
namespace Microsoft.Office.Interop.Access {
#region Supporting objects
    #region DispPaletteButtonEvents_EventProvider
    /// <summary>
    /// Provides access to PaletteButtonEvents events.
    /// </summary>
    internal sealed partial class DispPaletteButtonEvents_EventProvider : DispPaletteButtonEvents_Event, IDisposable {
        /// <summary>
        /// Constructor. Requires an object that is a connection point container for the event source.
        /// </summary>
        /// <param name="sender">The object that is to be used as the event source.</param>
        public DispPaletteButtonEvents_EventProvider (System.Object sender) {
            // The cast is checked at run time, so an object that does not implement
            // IConnectionPointContainer makes construction throw InvalidCastException. Nothing is
            // connected yet: the connection point is looked up only when the first handler is
            // added.
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)sender;
        }
        #region DispPaletteButtonEvents_Event Members
        /// <summary>
        /// Delegate for notifying event subscribers of a Click event.
        /// </summary>
        public event DispPaletteButtonEvents_ClickEventHandler Click {
            // Each added handler gets its own sink helper and its own Advise registration, even
            // when the same handler is added again. A handler added twice therefore runs twice for
            // each event and needs two removes.
            add {
                // All add and remove accessors lock on the provider instance, so two threads
                // cannot change the list, the connection point or the lazy Init at the same time.
                // The finally block releases the lock on every path.
                Monitor.Enter(this);
                try {
                    // Init sets m_ConnectionPoint and m_aEventSinkHelpers together, and the last
                    // remove clears them together. A null connection point therefore also means
                    // there is no list, and Init must create both before Advise and Add can run.
                    if (m_ConnectionPoint == null)
                        Init();
                    // This is a new helper whose delegate fields are unset. It carries only the
                    // one handler given to this accessor.
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    // Advise registers the helper with the COM event source and returns a cookie
                    // identifying this one registration. If Advise throws, the helper is never
                    // stored, and the finally block still releases the lock.
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // Only the Click field of this helper is filled in. The remove accessors of
                    // the other events check their own field for null, so they pass over this
                    // helper.
                    aDispPaletteButtonEvents_SinkHelper.m_ClickDelegate = value;
                    // The helper is kept in the list so that a later remove can find it by its
                    // delegate and pass its cookie to Unadvise.
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            // Removal is a linear search of the shared list, which holds helpers for all fourteen
            // events in the order they were added.
            remove {
                Monitor.Enter(this);
                try {
                    // A null list means nothing is subscribed, either because no handler was ever
                    // added or because the last one was removed. Removing in that state does
                    // nothing.
                    if (m_aEventSinkHelpers != null) {
                        // count is the size before anything is removed. Reading it once is enough,
                        // because the loop breaks right after its only RemoveAt.
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers added for other events have a null Click field and are
                            // skipped. Equals matches a delegate with the same target and method,
                            // so a handler that was never added matches nothing and the list is
                            // left unchanged.
                            if (aDispPaletteButtonEvents_SinkHelper.m_ClickDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_ClickDelegate.Equals(value)) {
                                // Example: with helpers [Click A, MouseDown B], removing A takes
                                // index 0 out of the list and leaves [MouseDown B] with count
                                // still read as 2.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The stored cookie identifies exactly the registration made when
                                // this helper was advised, so after this call the source stops
                                // calling it.
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // count == 1 means this helper was the only entry and the list is
                                // now empty. The connection point is released and both fields are
                                // set to null, so the next add runs Init again. In the example
                                // above, removing B afterwards sees count 1 and takes this path.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only the first matching helper is removed, so a handler added
                                // twice stays subscribed once after a single remove.
                                break;
                            }
                        }
                    }
                }
                finally {
                    // The lock is released even if Unadvise or ReleaseComObject throws. In that
                    // case the helper may already be out of the list.
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a BeforeUpdate event.
        /// </summary>
        public event DispPaletteButtonEvents_BeforeUpdateEventHandler BeforeUpdate {
            // Like Click, each BeforeUpdate handler gets its own helper and its own Advise
            // registration, all kept in the same list.
            add {
                Monitor.Enter(this);
                try {
                    // A null connection point means no subscription of any event is active, so
                    // Init must create the connection point and the list first.
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // The helper holds only this handler, in its BeforeUpdate field, which is the
                    // field this event's remove accessor looks for.
                    aDispPaletteButtonEvents_SinkHelper.m_BeforeUpdateDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            // Removal searches the shared list for the first helper whose BeforeUpdate field
            // equals the given handler.
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers created for other events have a null BeforeUpdate field and
                            // never match here.
                            if (aDispPaletteButtonEvents_SinkHelper.m_BeforeUpdateDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_BeforeUpdateDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // If this was the last helper of any event, the connection point
                                // is released so the next add starts over through Init.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a AfterUpdate event.
        /// </summary>
        public event DispPaletteButtonEvents_AfterUpdateEventHandler AfterUpdate {
            // Adding an AfterUpdate handler opens a separate registration with the shared
            // connection point and records its cookie.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // Only the AfterUpdate field is set, which keeps this helper distinguishable
                    // from helpers added for other events.
                    aDispPaletteButtonEvents_SinkHelper.m_AfterUpdateDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    // Nothing is subscribed when the list is null, so this remove does nothing
                    // then.
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Matching is by delegate equality on the AfterUpdate field; only the
                            // first equal helper is taken out.
                            if (aDispPaletteButtonEvents_SinkHelper.m_AfterUpdateDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_AfterUpdateDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // count is the size before RemoveAt, so the value 1 means the list
                                // just became empty.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a Enter event.
        /// </summary>
        public event DispPaletteButtonEvents_EnterEventHandler Enter {
            // Enter handlers are registered one helper per add, so the same handler added twice is
            // called twice.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    // The cookie from Advise is stored in the helper and is later needed for
                    // Unadvise.
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    aDispPaletteButtonEvents_SinkHelper.m_EnterDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only helpers whose Enter field equals the given handler match; those
                            // for other events are skipped.
                            if (aDispPaletteButtonEvents_SinkHelper.m_EnterDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_EnterDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // After the last helper is gone, releasing the connection point
                                // leaves the provider in the same state as before its first add.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a Exit event.
        /// </summary>
        public event DispPaletteButtonEvents_ExitEventHandler Exit {
            // Exit follows the same per-handler registration as the other events and shares the
            // one connection point.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // The handler is stored in the Exit field, where this event's remove accessor
                    // compares against it.
                    aDispPaletteButtonEvents_SinkHelper.m_ExitDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // A remove for a handler that was never added finds no match here and
                            // changes nothing.
                            if (aDispPaletteButtonEvents_SinkHelper.m_ExitDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_ExitDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // Releasing the connection point only when the list empties keeps
                                // it open while any event still has a subscriber.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a GotFocus event.
        /// </summary>
        public event DispPaletteButtonEvents_GotFocusEventHandler GotFocus {
            // The first GotFocus handler may be the first subscription overall, in which case Init
            // runs before Advise.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // This helper carries only the GotFocus handler, so its cookie identifies just
                    // this subscription.
                    aDispPaletteButtonEvents_SinkHelper.m_GotFocusDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only the GotFocus field is compared, so an equal handler attached to
                            // a different event is not affected.
                            if (aDispPaletteButtonEvents_SinkHelper.m_GotFocusDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_GotFocusDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // When the list empties, both fields are set to null together, so
                                // the pairing that the add accessors rely on holds.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a LostFocus event.
        /// </summary>
        public event DispPaletteButtonEvents_LostFocusEventHandler LostFocus {
            // Each LostFocus subscription adds a helper to the shared list under the provider
            // lock.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // The LostFocus field of the new helper is the only delegate it holds.
                    aDispPaletteButtonEvents_SinkHelper.m_LostFocusDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The search stops at the first equal LostFocus handler, so a handler
                            // added twice needs two removes.
                            if (aDispPaletteButtonEvents_SinkHelper.m_LostFocusDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_LostFocusDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // The list had only this entry, so the connection point is
                                // released and the next add reconnects.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a DblClick event.
        /// </summary>
        public event DispPaletteButtonEvents_DblClickEventHandler DblClick {
            // DblClick handlers get their own helper and registration, like the other events.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // The handler is stored in the DblClick field for both delivery and later
                    // removal.
                    aDispPaletteButtonEvents_SinkHelper.m_DblClickDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only a helper whose DblClick field equals the given handler is
                            // unregistered and dropped from the list.
                            if (aDispPaletteButtonEvents_SinkHelper.m_DblClickDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_DblClickDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // A count of 1 here means no subscriber of any event remains after
                                // this removal.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a MouseDown event.
        /// </summary>
        public event DispPaletteButtonEvents_MouseDownEventHandler MouseDown {
            // MouseDown handlers are registered per add, each with its own cookie from Advise.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // Only the MouseDown field is filled in on this helper.
                    aDispPaletteButtonEvents_SinkHelper.m_MouseDownDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers for other events have a null MouseDown field and are
                            // skipped.
                            if (aDispPaletteButtonEvents_SinkHelper.m_MouseDownDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_MouseDownDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // The connection point is released only once every subscription is
                                // gone.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a MouseMove event.
        /// </summary>
        public event DispPaletteButtonEvents_MouseMoveEventHandler MouseMove {
            // Adding a MouseMove handler follows the same lazy Init, Advise and Add sequence under
            // the lock.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // The MouseMove field identifies this helper when the handler is removed.
                    aDispPaletteButtonEvents_SinkHelper.m_MouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The first helper with an equal MouseMove handler is removed and its
                            // cookie is unadvised.
                            if (aDispPaletteButtonEvents_SinkHelper.m_MouseMoveDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_MouseMoveDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // The list became empty, so the connection point and the list are
                                // both dropped.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a MouseUp event.
        /// </summary>
        public event DispPaletteButtonEvents_MouseUpEventHandler MouseUp {
            // MouseUp subscriptions each register a separate helper with the connection point.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // This helper holds only the MouseUp handler.
                    aDispPaletteButtonEvents_SinkHelper.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Matching uses delegate equality on the MouseUp field; helpers for
                            // other events never match.
                            if (aDispPaletteButtonEvents_SinkHelper.m_MouseUpDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_MouseUpDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // Only the removal of the last remaining helper releases the
                                // connection point.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a KeyDown event.
        /// </summary>
        public event DispPaletteButtonEvents_KeyDownEventHandler KeyDown {
            // KeyDown handlers are added one helper at a time, each with its own Advise cookie.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // The KeyDown field is the only one set on this helper.
                    aDispPaletteButtonEvents_SinkHelper.m_KeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only an equal KeyDown handler matches; if none is found, the list
                            // stays as it was.
                            if (aDispPaletteButtonEvents_SinkHelper.m_KeyDownDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_KeyDownDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // When this was the only helper, the connection point is released
                                // and Init will run on the next add.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a KeyPress event.
        /// </summary>
        public event DispPaletteButtonEvents_KeyPressEventHandler KeyPress {
            // KeyPress subscriptions share the lock, the list and the connection point with all
            // other events.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // This helper carries only the KeyPress handler and its cookie.
                    aDispPaletteButtonEvents_SinkHelper.m_KeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The first helper holding an equal KeyPress handler is unregistered
                            // and removed.
                            if (aDispPaletteButtonEvents_SinkHelper.m_KeyPressDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_KeyPressDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // The list is now empty, so the connection point is released and
                                // both fields are reset to null.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Delegate for notifying event subscribers of a KeyUp event.
        /// </summary>
        public event DispPaletteButtonEvents_KeyUpEventHandler KeyUp {
            // KeyUp handlers each get their own helper and their own registration.
            add {
                Monitor.Enter(this);
                try {
                    if (m_ConnectionPoint == null)
                        Init();
                    DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = new DispPaletteButtonEvents_SinkHelper();
                    int nCookie = 0;
                    m_ConnectionPoint.Advise(aDispPaletteButtonEvents_SinkHelper, out nCookie);
                    aDispPaletteButtonEvents_SinkHelper.m_dwCookie = nCookie;
                    // Only the KeyUp field is set, which is what this event's remove accessor
                    // looks for.
                    aDispPaletteButtonEvents_SinkHelper.m_KeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(aDispPaletteButtonEvents_SinkHelper);
                }
                finally {
                    Monitor.Exit(this);
                }
            }
            remove {
                Monitor.Enter(this);
                try {
                    if (m_aEventSinkHelpers != null) {
                        int count = m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++) {
                            DispPaletteButtonEvents_SinkHelper aDispPaletteButtonEvents_SinkHelper = (DispPaletteButtonEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers for other events have a null KeyUp field and are passed
                            // over.
                            if (aDispPaletteButtonEvents_SinkHelper.m_KeyUpDelegate != null && aDispPaletteButtonEvents_SinkHelper.m_KeyUpDelegate.Equals(value)) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(aDispPaletteButtonEvents_SinkHelper.m_dwCookie);
                                // Removing the last helper of any event returns the provider to
                                // its unconnected state.
                                if (count == 1) {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    Monitor.Exit(this);
                }
            }
        }
        #endregion

        /// <summary>
        /// This method establishes the Connection Point.
        /// </summary>
        private void Init () {
            // Init is called only from add accessors, under the lock, and only when the connection
            // point is null.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint aConnectionPoint = null;
            // This is the interface identifier of the event interface to connect to, built from a
            // fixed 16-byte array. FindConnectionPoint uses it to select the matching connection
            // point of the container.
            Guid DispPaletteButtonEvents = new Guid(new byte[] {
                0x7F, 0x52, 0x70, 0x2E, 0xD1, 0x92, 0xCC, 0x43, 0xA5, 0x7B, 0xED, 0x48, 0xBC, 0xCC, 0x71, 0x1D });
            // An error result from FindConnectionPoint surfaces as an exception. The fields below
            // then stay null, and the calling add fails before reaching Advise.
            m_ConnectionPointContainer.FindConnectionPoint(ref DispPaletteButtonEvents, out aConnectionPoint);
            m_ConnectionPoint = aConnectionPoint;
            // A new, empty list is created only here, at the same moment the connection point is
            // set, so the two fields are always non-null together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        #region IDisposable Members

        /// <summary>
        /// Dispose calls Finalize directly and then suppresses the finalizer, so the garbage
        /// collector does not run that work a second time.
        /// </summary>
        public void Dispose () {
            Finalize();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
    #endregion

    #region DispAttachmentEvents_SinkHelper
    /// <summary>
    /// Responsible for invoking subscribers of Attachment events.
    /// </summary>
    /// <remarks>
    /// This object is created internally by events providers, so it is advised
    /// not to use it directly.
    /// </remarks>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DispAttachmentEvents_SinkHelper : DispAttachmentEvents{
        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void BeforeUpdate (ref short Cancel) {
            // Cancel arrives by reference from the COM caller but is passed on as out, so the
            // handler cannot read the incoming value and must assign one, which is then written
            // back to the caller. If the delegate combines several handlers, each assigns in turn
            // and the last assignment wins. With no handler, Cancel keeps the caller's value.
            if (m_BeforeUpdateDelegate != null)
                m_BeforeUpdateDelegate(out Cancel);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void AfterUpdate () {
            // With no delegate stored, the call is silently ignored.
            if (m_AfterUpdateDelegate != null)
                m_AfterUpdateDelegate();
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void Enter () {
            // Like the other parameterless events, this forwards the call only when a delegate is
            // stored.
            if (m_EnterDelegate != null)
                m_EnterDelegate();
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void Exit (ref short Cancel) {
            // Exit passes Cancel on as out, as BeforeUpdate does, so the value the handler assigns
            // is what the caller receives.
            if (m_ExitDelegate != null)
                m_ExitDelegate(out Cancel);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void Dirty (ref short Cancel) {
            // Dirty also passes Cancel on as out; the handler must assign it and cannot see the
            // incoming value.
            if (m_DirtyDelegate != null)
                m_DirtyDelegate(out Cancel);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void Change () {
            // Change carries no arguments and is forwarded only when a handler is stored.
            if (m_ChangeDelegate != null)
                m_ChangeDelegate();
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void GotFocus () {
            // A null check keeps calls for events that have no subscriber from throwing.
            if (m_GotFocusDelegate != null)
                m_GotFocusDelegate();
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void LostFocus () {
            // LostFocus is forwarded only when a delegate has been stored.
            if (m_LostFocusDelegate != null)
                m_LostFocusDelegate();
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void Click () {
            // Click has no arguments and is dropped when no delegate is stored.
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void DblClick (ref short Cancel) {
            // DblClick passes Cancel on as out, as the other cancellable events do, replacing the
            // caller's value with the handler's assignment.
            if (m_DblClickDelegate != null)
                m_DblClickDelegate(out Cancel);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void MouseDown (ref short Button, ref short Shift, ref float x, ref float y) {
            // All four arguments pass through by reference, so a handler can read the button,
            // shift state and coordinates, and any change it makes reaches the COM caller.
            if (m_MouseDownDelegate != null)
                m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void MouseMove (ref short Button, ref short Shift, ref float x, ref float y) {
            // MouseMove forwards the same four by-reference arguments as MouseDown.
            if (m_MouseMoveDelegate != null)
                m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void MouseUp (ref short Button, ref short Shift, ref float x, ref float y) {
            // MouseUp forwards the button, shift state and coordinates by reference, so changes
            // flow back to the caller.
            if (m_MouseUpDelegate != null)
                m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void KeyDown (ref short KeyCode, ref short Shift) {
            // KeyCode and Shift are passed by reference, so a handler can read them and change the
            // values the caller sees.
            if (m_KeyDownDelegate != null)
                m_KeyDownDelegate(ref KeyCode, ref Shift);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void KeyPress (ref short KeyAscii) {
            // KeyAscii is passed by reference, so a handler can read the character code and
            // replace it.
            if (m_KeyPressDelegate != null)
                m_KeyPressDelegate(ref KeyAscii);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void KeyUp (ref short KeyCode, ref short Shift) {
            // KeyUp passes KeyCode and Shift by reference, as KeyDown does.
            if (m_KeyUpDelegate != null)
                m_KeyUpDelegate(ref KeyCode, ref Shift);
        }

        /// <summary>
        /// Used internally to invoke event subscribers.
        /// </summary>
        public void AttachmentCurrent () {
            // AttachmentCurrent carries no arguments and is forwarded only when a delegate is
            // stored.
            if (m_AttachmentCurrentDelegate != null)
                m_AttachmentCurrentDelegate();
        }

        #region Helper Code

        /// <summary>
        /// Constructor. Used internally.
        /// </summary>
        internal DispAttachmentEvents_SinkHelper () {
            // The constructor is internal, so only code in the same assembly can create a helper.
            // Every delegate starts null and the cookie starts at 0, so each event method does
            // nothing until a delegate and the cookie from Advise are assigned.
            m_dwCookie = 0;
            m_BeforeUpdateDelegate = null;
            m_AfterUpdateDelegate = null;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
            m_DirtyDelegate = null;
            m_ChangeDelegate = null;
            m_GotFocusDelegate = null;
            m_LostFocusDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_AttachmentCurrentDelegate = null;
        }

        /// <summary>
        /// Event cookie identifier. Used internally.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// A delegate containing references to BeforeUpdate event subscribers.
        /// </summary>
        public DispAttachmentEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        /// <summary>
        /// A delegate containing references to AfterUpdate event subscribers.
        /// </summary>
        public DispAttachmentEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        /// <summary>
        /// A delegate containing references to Enter event subscribers.
        /// </summary>
        public DispAttachmentEvents_EnterEventHandler m_EnterDelegate;
        /// <summary>
        /// A delegate containing references to Exit event subscribers.
        /// </summary>
        public DispAttachmentEvents_ExitEventHandler m_ExitDelegate;
        /// <summary>
        /// A delegate containing references to Dirty event subscribers.
        /// </summary>
        public DispAttachmentEvents_DirtyEventHandler m_DirtyDelegate;
        /// <summary>
        /// A delegate containing references to Change event subscribers.
        /// </summary>
        public DispAttachmentEvents_ChangeEventHandler m_ChangeDelegate;
        /// <summary>
        /// A delegate containing references to GotFocus event subscribers.
        /// </summary>
        public DispAttachmentEvents_GotFocusEventHandler m_GotFocusDelegate;
        /// <summary>
        /// A delegate containing references to LostFocus event subscribers.
        /// </summary>
        public DispAttachmentEvents_LostFocusEventHandler m_LostFocusDelegate;
        /// <summary>
        /// A delegate containing references to Click event subscribers.
        /// </summary>
        public DispAttachmentEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// A delegate containing references to DblClick event subscribers.
        /// </summary>
        public DispAttachmentEvents_DblClickEventHandler m_DblClickDelegate;
        /// <summary>
        /// A delegate containing references to MouseDown event subscribers.
        /// </summary>
        public DispAttachmentEvents_MouseDownEventHandler m_MouseDownDelegate;
        /// <summary>
        /// A delegate containing references to MouseMove event subscribers.
        /// </summary>
        public DispAttachmentEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        /// <summary>
        /// A delegate containing references to MouseUp event subscribers.
        /// </summary>
        public DispAttachmentEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// A delegate containing references to KeyDown event subscribers.
        /// </summary>
        public DispAttachmentEvents_KeyDownEventHandler m_KeyDownDelegate;
        /// <summary>
        /// A delegate containing references to KeyPress event subscribers.
        /// </summary>
        public DispAttachmentEvents_KeyPressEventHandler m_KeyPressDelegate;
        /// <summary>
        /// A delegate containing references to KeyUp event subscribers.
        /// </summary>
        public DispAttachmentEvents_KeyUpEventHandler m_KeyUpDelegate;
        /// <summary>
        /// A delegate containing references to AttachmentCurrent event subscribers.
        /// </summary>
        public DispAttachmentEvents_AttachmentCurrentEventHandler m_AttachmentCurrentDelegate;

        #endregion
    }
    #endregion
#endregion
}
