/*
 * Lets managed code attach delegates to the events of a COM object's DispAttachmentEvents
 * interface through COM connection points. The constructor keeps the object as an
 * IConnectionPointContainer, and the first add call looks up the connection point and starts a
 * helper list. Each add call advises a new sink helper, then stores its cookie and the one
 * delegate it carries and lists it. Each remove call unadvises the first helper holding an equal
 * delegate for that event; after the last one it releases the connection point and clears both
 * fields, so a later add starts over. All add and remove methods hold a monitor on the instance
 * while touching this shared state.
 */
namespace Microsoft.Office.Interop.Access
{    
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

 
    /// <summary>
    /// Provides connection point event subscription for interface DispAttachmentEvents.
    /// </summary>
    internal sealed partial class DispAttachmentEvents_EventProvider : System.IDisposable {
        /// <summary>
        /// Looks up the connection point lazily, so constructing the provider does nothing beyond
        /// the cast. It is called from the add methods, inside their lock, whenever
        /// m_ConnectionPoint is null. If FindConnectionPoint fails, its HRESULT surfaces as an
        /// exception and m_ConnectionPoint stays null. The exception leaves through the caller's
        /// finally, so the next add call simply tries again.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            // The sixteen bytes go to the Guid(byte[]) constructor, which requires an array of
            // exactly that length; the result names the outgoing interface whose connection point
            // is requested.
            System.Guid guid = new System.Guid(new byte[] {
                        129, 
                        233, 
                        6, 
                        59, 
                        124, 
                        228, 
                        205, 
                        17, 
                        135, 
                        1, 
                        0, 
                        170, 
                        0, 
                        63, 
                        15, 
                        7});
            // The guid is passed by ref because the interop signature declares it so. The
            // container either returns the connection point for that interface or throws, for
            // example when it does not source these events.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
            // Assigned before the list is created; if the lookup above throws, this field is left
            // unchanged and the provider stays uninitialized.
            this.m_ConnectionPoint = pConnectionPoint;
            // A fresh, empty list. The remove methods null this field together with
            // m_ConnectionPoint, so reaching Init again after the last removal starts with no
            // stale helpers.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a BeforeUpdate handler by giving the COM source its own sink object, so each
        /// call creates a separate connection even when other handlers are already attached.
        /// Example: adding two handlers leaves two helpers in the list and two advises, each with
        /// its own cookie.
        /// </summary>
        public void add_BeforeUpdate(DispAttachmentEvents_BeforeUpdateEventHandler handler) {
            // Monitor.Enter on the instance serializes this method with every other add and remove
            // method, because they all read and replace m_ConnectionPoint and m_aEventSinkHelpers.
            // The matching Exit in finally releases the lock even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try {
                // The field is null before the first subscription and after the last
                // unsubscription; in either case Init builds the connection point and the list
                // anew.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored. If it throws, the list is left
                // unchanged and no cookie is recorded for a connection that never existed.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is the handle the source accepts for Unadvise, so the remove method
                // reads it back from this field.
                sinkHelper.m_dwCookie = cookie;
                // Only the BeforeUpdate field is assigned on this helper, so it serves one handler
                // of one event, and remove_BeforeUpdate finds it by this field.
                sinkHelper.m_BeforeUpdateDelegate = handler;
                // Duplicates are allowed: the same handler added twice yields two entries, and
                // each remove call takes out only one of them.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one BeforeUpdate handler by a linear scan of the helper list, then tears
        /// down the connection point when no helpers remain. A handler that was never added, or was
        /// already removed, matches nothing, and the call returns without effect.
        /// </summary>
        public void remove_BeforeUpdate(Microsoft.Office.Interop.Access.DispAttachmentEvents_BeforeUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                // The list is null before any add and after the last helper is removed, which
                // makes removal in those states a no-op rather than a null dereference.
                if ((this.m_aEventSinkHelpers != null)) {
                    // Captured before anything is removed. It is both the loop bound and the size
                    // used below to tell whether this removal empties the list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        // The null check skips helpers whose BeforeUpdate field holds no delegate.
                        // Delegate.Equals matches on the same target and method, so a newly built
                        // delegate for the same method on the same object still finds its helper.
                        if (((sinkHelper.m_BeforeUpdateDelegate != null) 
                                    && (sinkHelper.m_BeforeUpdateDelegate.Equals(handler) == true))) {
                            // The entry leaves the list before Unadvise is called, so an exception
                            // from Unadvise still leaves the helper out of the list.
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            // Ends the connection made for this helper, using the cookie saved
                            // when it was advised.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the size before RemoveAt, so count <= 1 means the list is
                            // now empty. Example: with one helper, count is 1 and the branch
                            // releases everything; with three, count is 3 and the connection point
                            // stays for the other two.
                            if ((count <= 1)) {
                                // Decrements the runtime callable wrapper's reference count on the
                                // connection point. The field is then cleared, so the next add
                                // goes through Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaves after the first match, so each call removes a single
                            // subscription. The list has shrunk while count and the index still
                            // reflect its old size, so continuing could skip an entry or read past
                            // the end.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an AfterUpdate handler through the same steps as add_BeforeUpdate: lazy Init,
        /// a new helper advised on the shared connection point, its cookie recorded and only its
        /// AfterUpdate field set. Handlers for different events share one connection point and one
        /// list but never one helper.
        /// </summary>
        public void add_AfterUpdate(DispAttachmentEvents_AfterUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Setting the AfterUpdate field, rather than another one, is what lets
                // remove_AfterUpdate find this helper later.
                sinkHelper.m_AfterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one AfterUpdate subscription by scanning for the first helper whose AfterUpdate
        /// field equals the handler. Helpers for all events share one list, so removing the last
        /// AfterUpdate handler while a Click handler remains keeps the connection point alive. The
        /// teardown happens only when the list as a whole becomes empty.
        /// </summary>
        public void remove_AfterUpdate(Microsoft.Office.Interop.Access.DispAttachmentEvents_AfterUpdateEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_AfterUpdateDelegate != null) 
                                    && (sinkHelper.m_AfterUpdateDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with one AfterUpdate helper and one Enter helper listed,
                            // removing the AfterUpdate one sees count 2, so the connection point
                            // is kept for the Enter handler.
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an Enter handler. The lock, lazy Init, advise-then-store order and per-helper
        /// cookie work as in the other add methods, and only the Enter field of the new helper is
        /// set.
        /// </summary>
        public void add_Enter(DispAttachmentEvents_EnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                // The lock is held from the null check through this call, so no remove call can
                // clear m_ConnectionPoint in between.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_EnterDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first Enter helper whose delegate equals the argument. A handler that was
        /// added through a different add method does not match, because only the Enter field is
        /// compared.
        /// </summary>
        public void remove_Enter(Microsoft.Office.Interop.Access.DispAttachmentEvents_EnterEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_EnterDelegate != null) 
                                    && (sinkHelper.m_EnterDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count was read before RemoveAt, so it equals one exactly when this
                            // Enter helper was the last entry of any kind.
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an Exit handler with one new connection. The helper is listed only after
        /// Advise succeeds, so every listed helper carries a cookie the source issued.
        /// </summary>
        public void add_Exit(DispAttachmentEvents_ExitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Exit subscription. When the same handler was added twice, the first call
        /// removes the earlier entry and the second call the later one, since the scan stops at the
        /// first match.
        /// </summary>
        public void remove_Exit(Microsoft.Office.Interop.Access.DispAttachmentEvents_ExitEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_ExitDelegate != null) 
                                    && (sinkHelper.m_ExitDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                // After ReleaseComObject the old connection point is not used
                                // again, because the field is cleared at once and the next add
                                // asks the container for it anew.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Dirty handler. A null handler is not rejected: a helper is still advised
        /// and listed with a null Dirty field, which remove_Dirty skips because it ignores null
        /// fields.
        /// </summary>
        public void add_Dirty(DispAttachmentEvents_DirtyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DirtyDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Dirty subscription. When the list is null because nothing is subscribed, the
        /// whole body is skipped and Unadvise is not reached.
        /// </summary>
        public void remove_Dirty(Microsoft.Office.Interop.Access.DispAttachmentEvents_DirtyEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_DirtyDelegate != null) 
                                    && (sinkHelper.m_DirtyDelegate.Equals(handler) == true))) {
                            // helperNum is a valid index here, because count was read from this
                            // same list under the lock and nothing has been removed yet in this
                            // call.
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Change handler through one new advise on the shared connection point.
        /// Example: after add_Click and add_Change, the list holds two helpers, each with its own
        /// cookie and one set delegate field.
        /// </summary>
        public void add_Change(DispAttachmentEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose Change delegate equals the argument. Helpers registered
        /// for other events are skipped, so the call touches only the matched helper's connection,
        /// plus the connection point if the list becomes empty.
        /// </summary>
        public void remove_Change(Microsoft.Office.Interop.Access.DispAttachmentEvents_ChangeEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_ChangeDelegate != null) 
                                    && (sinkHelper.m_ChangeDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a GotFocus handler. The cookie starts at 0 and is overwritten through the out
        /// argument, so the stored value is whatever Advise returned.
        /// </summary>
        public void add_GotFocus(DispAttachmentEvents_GotFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_GotFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one GotFocus subscription under the instance lock, so a concurrent add cannot
        /// call Advise on a connection point that this call is releasing.
        /// </summary>
        public void remove_GotFocus(Microsoft.Office.Interop.Access.DispAttachmentEvents_GotFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_GotFocusDelegate != null) 
                                    && (sinkHelper.m_GotFocusDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // A null field is the signal the add methods test to decide
                                // whether Init must run again.
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a LostFocus handler. Init runs only when m_ConnectionPoint is null, so the
        /// interface lookup happens once per stretch of continuous subscriptions, not once per
        /// handler.
        /// </summary>
        public void add_LostFocus(DispAttachmentEvents_LostFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LostFocusDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one LostFocus subscription. Example: with helpers for Click, LostFocus and Exit,
        /// count is 3 and the match is at index 1. RemoveAt leaves Click and Exit, the cookie is
        /// unadvised, and the loop breaks before reaching the old index 2.
        /// </summary>
        public void remove_LostFocus(Microsoft.Office.Interop.Access.DispAttachmentEvents_LostFocusEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_LostFocusDelegate != null) 
                                    && (sinkHelper.m_LostFocusDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Click handler with its own helper and cookie; the Click field set here is
        /// what remove_Click compares later.
        /// </summary>
        public void add_Click(DispAttachmentEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Click subscription. Equality uses the delegate's target and method, so a
        /// lambda written at a different site does not match the one that was added, even if its
        /// body is the same.
        /// </summary>
        public void remove_Click(Microsoft.Office.Interop.Access.DispAttachmentEvents_ClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_ClickDelegate != null) 
                                    && (sinkHelper.m_ClickDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DblClick handler. If the lock is held, this call waits for any running add
        /// or remove on the same provider to finish first.
        /// </summary>
        public void add_DblClick(DispAttachmentEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DblClick subscription. If Unadvise throws, the helper is already gone from
        /// the list and the release step is skipped, so the connection point is kept; the exception
        /// leaves after the lock is released.
        /// </summary>
        public void remove_DblClick(Microsoft.Office.Interop.Access.DispAttachmentEvents_DblClickEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_DblClickDelegate != null) 
                                    && (sinkHelper.m_DblClickDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseDown handler. The helper object itself is what Advise passes to the
        /// source as the event sink, and the list keeps a managed reference to it until removal.
        /// </summary>
        public void add_MouseDown(DispAttachmentEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseDown subscription. A later call with the same handler, after its only
        /// helper is gone, either finds no match or sees a null list and returns.
        /// </summary>
        public void remove_MouseDown(Microsoft.Office.Interop.Access.DispAttachmentEvents_MouseDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_MouseDownDelegate != null) 
                                    && (sinkHelper.m_MouseDownDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseMove handler. If Init throws because the container has no matching
        /// connection point, no helper is created and the exception reaches the caller.
        /// </summary>
        public void add_MouseMove(DispAttachmentEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseMove subscription with the same first-match scan, unadvise by cookie
        /// and last-entry teardown used by the other remove methods.
        /// </summary>
        public void remove_MouseMove(Microsoft.Office.Interop.Access.DispAttachmentEvents_MouseMoveEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_MouseMoveDelegate != null) 
                                    && (sinkHelper.m_MouseMoveDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: a lone MouseMove helper gives count 1, so after its removal
                            // the connection point is released and both fields become null.
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a MouseUp handler. Each call adds exactly one list entry on success; a failed
        /// Advise adds none.
        /// </summary>
        public void add_MouseUp(DispAttachmentEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one MouseUp subscription. The scan compares only the MouseUp field of each
        /// helper, so entries for other events are passed over even when they hold the very same
        /// delegate object.
        /// </summary>
        public void remove_MouseUp(Microsoft.Office.Interop.Access.DispAttachmentEvents_MouseUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_MouseUpDelegate != null) 
                                    && (sinkHelper.m_MouseUpDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyDown handler through one new advise, storing the returned cookie and the
        /// KeyDown delegate on the new helper.
        /// </summary>
        public void add_KeyDown(DispAttachmentEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one KeyDown subscription. Unadvise is called with the matched helper's own
        /// cookie, so other connections on the same connection point stay in place.
        /// </summary>
        public void remove_KeyDown(Microsoft.Office.Interop.Access.DispAttachmentEvents_KeyDownEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_KeyDownDelegate != null) 
                                    && (sinkHelper.m_KeyDownDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyPress handler. Because the connection point and list are rebuilt by Init
        /// after a full teardown, subscribing again after every handler was removed works the same
        /// as the first time.
        /// </summary>
        public void add_KeyPress(DispAttachmentEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one KeyPress subscription. A match is removed from both the list and the source,
        /// in that order, before the empty-list check decides whether to release the connection
        /// point.
        /// </summary>
        public void remove_KeyPress(Microsoft.Office.Interop.Access.DispAttachmentEvents_KeyPressEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_KeyPressDelegate != null) 
                                    && (sinkHelper.m_KeyPressDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a KeyUp handler. Any exception from Init or Advise leaves the list as it was
        /// and still releases the monitor.
        /// </summary>
        public void add_KeyUp(DispAttachmentEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one KeyUp subscription. Example: KeyUp added twice with the same delegate gives
        /// two helpers; one call here removes the first, and the second helper keeps receiving
        /// events until another call.
        /// </summary>
        public void remove_KeyUp(Microsoft.Office.Interop.Access.DispAttachmentEvents_KeyUpEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_KeyUpDelegate != null) 
                                    && (sinkHelper.m_KeyUpDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an AttachmentCurrent handler with its own helper, cookie and
        /// AttachmentCurrent field, sharing the connection point with all other subscribed events.
        /// </summary>
        public void add_AttachmentCurrent(DispAttachmentEvents_AttachmentCurrentEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = new Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_AttachmentCurrentDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one AttachmentCurrent subscription. Like every remove method, it ends a single
        /// connection per call and releases the shared connection point only when no helper of any
        /// event remains.
        /// </summary>
        public void remove_AttachmentCurrent(Microsoft.Office.Interop.Access.DispAttachmentEvents_AttachmentCurrentEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < count); helperNum = (helperNum + 1)) {
                        Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper sinkHelper = ((Microsoft.Office.Interop.Access.DispAttachmentEvents_SinkHelper)(this.m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_AttachmentCurrentDelegate != null) 
                                    && (sinkHelper.m_AttachmentCurrentDelegate.Equals(handler) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(helperNum);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count <= 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Casts the given object to IConnectionPointContainer. For a COM object the cast queries
        /// that interface, so an object without it throws InvalidCastException here rather than on
        /// the first add. The connection point itself is not looked up until an add method calls
        /// Init.
        /// </summary>
        public DispAttachmentEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Calls Finalize directly and then SuppressFinalize, so the garbage collector does not
        /// call the finalizer again for this instance. Unlike the add and remove methods, Dispose
        /// takes no lock.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
