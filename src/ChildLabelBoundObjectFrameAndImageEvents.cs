/*
 * Routes COM events from Access controls to .NET delegates through the connection-point pattern.
 * An event provider wraps a connection-point container, looks up one event interface's connection
 * point on first use, and keeps a list of sink helpers. Each add_ call creates a new sink helper,
 * advises it on the connection point, and stores the cookie and the handler in that helper. Each
 * remove_ call unadvises the first matching helper and releases the connection point once the list
 * held only that helper. Sink helpers implement the event interfaces and forward each COM call to
 * their delegate field when it is set.
 */
namespace Microsoft.Office.Interop.Access
{
    using Microsoft.Office.Core;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using ADODB;
    using Microsoft.Vbe.Interop;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _ChildLabelEvents_SinkHelper : _ChildLabelEvents
    {
        // Token: 0x06000EE7 RID: 3815 RVA: 0x001C13FC File Offset: 0x001C03FC
        internal _ChildLabelEvents_SinkHelper()
        {
            // With ClassInterfaceType.None, COM sees only the event interface this helper
            // implements. The cookie stays 0 until a provider stores the value that Advise
            // returns.
            this.m_dwCookie = 0;
        }
    }

    // This is ChildLabelEvents_EventProvider.
    internal sealed partial class _ChildLabelEvents_EventProvider : _ChildLabelEvents_Event, IDisposable
    {
        // Token: 0x06000EE9 RID: 3817 RVA: 0x001C1404 File Offset: 0x001C0404
        public _ChildLabelEvents_EventProvider(object pContainer)
        {
            // The cast runs at once, so an object without IConnectionPointContainer fails here
            // with InvalidCastException. No connection point is looked up until Init runs.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
            return;
        }

        // Token: 0x06000EE8 RID: 3816 RVA: 0x001C13C0 File Offset: 0x001C03C0
        private void Init()
        {
            // Finds the connection point for the event interface named by this GUID and starts an
            // empty helper list, so later add and remove calls have a connection and a list to
            // work with.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            Guid eventsGuid = new Guid("BC9E4358-F037-11CD-8701-00AA003F0F07");
            // The ComTypes interface returns void, so a failing HRESULT arrives as an exception.
            // m_ConnectionPoint then stays null and the next caller that checks for null runs Init
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            // A fresh list replaces any earlier one, so helpers from before a release are not
            // carried over.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        // Token: 0x06000EEA RID: 3818 RVA: 0x001C142C File Offset: 0x001C042C
        public void Dispose()
        {
            // Runs the class's Finalize teardown directly and then tells the garbage collector not
            // to run it a second time.
            this.Finalize();
            System.GC.SuppressFinalize(this);
            return;
        }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _BoundObjectFrameEvents_SinkHelper : _BoundObjectFrameEvents
    {
        // Token: 0x06000E7B RID: 3707 RVA: 0x001C119C File Offset: 0x001C019C
        public void AfterUpdate()
        {
            // Reads the field into a local once, so a handler cleared by another thread between
            // the null check and the call cannot cause a NullReferenceException. The other
            // forwarding methods in this helper follow the same pattern.
            _BoundObjectFrameEvents_AfterUpdateEventHandler updatedDelegate = this.m_AfterUpdateDelegate;
            if (updatedDelegate != null)
            {
                updatedDelegate();
            }
            return;
        }

        // Token: 0x06000E77 RID: 3703 RVA: 0x001C112C File Offset: 0x001C012C
        public void BeforeUpdate(ref short Cancel)
      {
            // With no handler, the event is dropped and Cancel keeps the value the COM caller
            // passed in.
            _BoundObjectFrameEvents_BeforeUpdateEventHandler beforeUpdateDelegate = this.m_BeforeUpdateDelegate;
            if (beforeUpdateDelegate != null)
            {
                // Cancel reaches the handler as out, so the handler must assign it. Whatever it
                // assigns is written back to the COM caller, and a nonzero value there is how the
                // handler asks to cancel.
                beforeUpdateDelegate(out Cancel);
            }
            return;
        }

        // Token: 0x06000E8C RID: 3724 RVA: 0x001C1230 File Offset: 0x001C0230
        public void Click()
        {
            _BoundObjectFrameEvents_ClickEventHandler clickDelegate = this.m_ClickDelegate;
            if (clickDelegate != null)
            {
                clickDelegate();
            }
            return;
        }

        // Token: 0x06000E90 RID: 3728 RVA: 0x001C1274 File Offset: 0x001C0274
        public void DblClick(ref short Cancel)
        {
            _BoundObjectFrameEvents_DblClickEventHandler dblClickDelegate = this.m_DblClickDelegate;
            if (dblClickDelegate != null)
            {
                // The same out-based cancel path as BeforeUpdate: the handler's value for Cancel
                // flows back to Access.
                dblClickDelegate(out Cancel);
            }
            return;
        }

        // Token: 0x06000E79 RID: 3705 RVA: 0x001C1164 File Offset: 0x001C0164
        public void Enter()
        {
            _BoundObjectFrameEvents_EnterEventHandler enterDelegate = this.m_EnterDelegate;
            if (enterDelegate != null)
            {
                enterDelegate();
            }
            return;
        }

        // Token: 0x06000E7D RID: 3709 RVA: 0x001C11B0 File Offset: 0x001C01B0
        public void Exit(ref short Cancel)
        {
            _BoundObjectFrameEvents_ExitEventHandler exitDelegate = this.m_ExitDelegate;
            if (exitDelegate != null)
            {
                // Exit also hands Cancel to the handler as out, so the value it sets is what
                // Access receives.
                exitDelegate(out Cancel);
            }
            return;
        }

        // Token: 0x06000E7F RID: 3711 RVA: 0x001C11F0 File Offset: 0x001C01F0
        public void GotFocus()
        {
            _BoundObjectFrameEvents_GotFocusEventHandler gotFocusDelegate = this.m_GotFocusDelegate;
            if (gotFocusDelegate != null)
            {
                gotFocusDelegate();
            }
            return;
        }

        // Token: 0x06000E91 RID: 3729 RVA: 0x001C1280 File Offset: 0x001C0280
        public void KeyDown(ref short KeyCode, ref short ShiftState)
        {
            _BoundObjectFrameEvents_KeyDownEventHandler keyDownDelegate = this.m_KeyDownDelegate;
            if (keyDownDelegate != null)
            {
                // KeyCode and ShiftState pass by reference, so a handler that changes them, for
                // example sets KeyCode to 0, changes the values Access sees after the call.
                keyDownDelegate(ref KeyCode, ref ShiftState);
            }
            return;
        }

        // Token: 0x06000E93 RID: 3731 RVA: 0x001C1298 File Offset: 0x001C0298
        public void KeyPress(ref short KeyAscii)
        {
            _BoundObjectFrameEvents_KeyPressEventHandler keyPressDelegate = this.m_KeyPressDelegate;
            if (keyPressDelegate != null)
            {
                // KeyAscii is also passed by reference, so a handler can replace or clear the key
                // before Access handles it.
                keyPressDelegate(ref KeyAscii);
            }
            return;
        }

        // Token: 0x06000E95 RID: 3733 RVA: 0x001C12B0 File Offset: 0x001C02B0
        public void KeyUp(ref short KeyCode, ref short ShiftState)
        {
            _BoundObjectFrameEvents_KeyUpEventHandler keyUpDelegate = this.m_KeyUpDelegate;
            if (keyUpDelegate != null)
            {
                keyUpDelegate(ref KeyCode, ref ShiftState);
            }
            return;
        }

        // Token: 0x06000E89 RID: 3721 RVA: 0x001C1204 File Offset: 0x001C0204
        public void LostFocus()
        {
            _BoundObjectFrameEvents_LostFocusEventHandler lostFocusDelegate = this.m_LostFocusDelegate;
            if (lostFocusDelegate != null)
            {
                lostFocusDelegate();
            }
            return;
        }

        // Token: 0x06000E97 RID: 3735 RVA: 0x001C12E8 File Offset: 0x001C02E8
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            _BoundObjectFrameEvents_MouseDownEventHandler mouseDownDelegate = this.m_MouseDownDelegate;
            if (mouseDownDelegate != null)
            {
                // Button, Shift, X and Y pass straight through by reference, so any change a
                // handler makes goes back to the COM caller. The MouseMove and MouseUp methods
                // below do the same.
                mouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
            }
            return;
        }

        // Token: 0x06000E99 RID: 3737 RVA: 0x001C1300 File Offset: 0x001C0300
        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            _BoundObjectFrameEvents_MouseMoveEventHandler mouseMoveDelegate = this.m_MouseMoveDelegate;
            if (mouseMoveDelegate != null)
            {
                mouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
            }
            return;
        }

        // Token: 0x06000E9B RID: 3739 RVA: 0x001C1318 File Offset: 0x001C0318
        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {
            _BoundObjectFrameEvents_MouseUpEventHandler mouseUpDelegate = this.m_MouseUpDelegate;
            if (mouseUpDelegate != null)
            {
                mouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
            }
            return;
        }

        // Token: 0x06000E83 RID: 3715 RVA: 0x001C1208 File Offset: 0x001C0208
        public void Updated(ref short Code)
        {
            _BoundObjectFrameEvents_UpdatedEventHandler updatedDelegate = this.m_UpdatedDelegate;
            if (updatedDelegate != null)
            {
                // Code goes by reference, so the handler reads the code Access supplies and any
                // change it makes is returned.
                updatedDelegate(ref Code);
            }
            return;
        }

        // Token: 0x06000E7A RID: 3706 RVA: 0x001C1178 File Offset: 0x001C0178
        internal _BoundObjectFrameEvents_SinkHelper()
        {
            // Every delegate field starts null. The forwarding methods therefore ignore events
            // until a provider stores a handler in the matching field.
            this.m_dwCookie = 0;
            this.m_UpdatedDelegate = null;
            this.m_BeforeUpdateDelegate = null;
            this.m_AfterUpdateDelegate = null;
            this.m_EnterDelegate = null;
            this.m_ExitDelegate = null;
            this.m_GotFocusDelegate = null;
            this.m_LostFocusDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            return;
        }
    }

    // This is ImageEvents_EventProvider
    internal sealed partial class _ImageEvents_EventProvider : _ImageEvents_Event, IDisposable
    {
        /// <summary>
        /// Runs lazily from each add_ method when m_ConnectionPoint is null. That is the case on
        /// first use and again after a remove_ call has released the connection point and cleared
        /// the list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // This GUID names the event interface whose connection point this provider serves.
            // Init in the child-label provider differs only in this value.
            Guid eventsGuid = new Guid("BC9E4344-F037-11CD-8701-00AA003F0F07");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = tempConnectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
            return;
        }

        // Token: 0x06000EF0 RID: 3824 RVA: 0x001C14E8 File Offset: 0x001C04E8
        public void add_Click(_ImageEvents_ClickEventHandler eventHandler)
        {
            // Every add_ and remove_ method locks this same instance, so the lazy Init, the Advise
            // calls and the edits to the shared helper list never overlap.
            Monitor.Enter(this);
            try
            {
                // The null check sits inside the lock, so two threads adding at once cannot both
                // run Init and overwrite each other's connection point.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own sink helper, so adding three handlers makes three
                // separate COM connections, each with its own cookie.
                _ImageEvents_SinkHelper member = new _ImageEvents_SinkHelper();
                int dwCookie = 0;
                // Advise runs before the delegate is stored. An event raised in between reaches a
                // helper whose field is still null and is skipped by the null check. If Advise
                // throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(member, out dwCookie);
                member.m_dwCookie = dwCookie;
                // The field is still null on a new helper, and Delegate.Combine(null, h) returns
                // h, so the helper ends up holding exactly this one handler.
                member.m_ClickDelegate = (_ImageEvents_ClickEventHandler)Delegate.Combine(member.m_ClickDelegate, eventHandler);
                // All event types share this one list. A Click helper and a MouseDown helper sit
                // side by side, told apart only by which delegate field is set.
                this.m_aEventSinkHelpers.Add(member);
                return;
            }
            finally
            {
                // The finally block releases the lock even when Init, Advise or a cast throws, so
                // a failed add does not block later callers.
                Monitor.Exit(this);
            }
            return;
        }

        // Token: 0x06000EF2 RID: 3826 RVA: 0x001C15F4 File Offset: 0x001C05F4
        public void add_DblClick(_ImageEvents_DblClickEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ImageEvents_SinkHelper member = new _ImageEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(member, out dwCookie);
                member.m_dwCookie = dwCookie;
                // As in add_Click, only the DblClick field of the new helper is set, so this
                // helper forwards no other event.
                member.m_DblClickDelegate = (_ImageEvents_DblClickEventHandler)Delegate.Combine(member.m_DblClickDelegate, eventHandler);
                this.m_aEventSinkHelpers.Add(member);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        // Token: 0x06000EF4 RID: 3828 RVA: 0x001C1700 File Offset: 0x001C0700
        public void add_MouseDown(_ImageEvents_MouseDownEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ImageEvents_SinkHelper member = new _ImageEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(member, out dwCookie);
                member.m_dwCookie = dwCookie;
                // This helper's only handler is stored in the MouseDown field.
                member.m_MouseDownDelegate = (_ImageEvents_MouseDownEventHandler)Delegate.Combine(member.m_MouseDownDelegate, eventHandler);
                this.m_aEventSinkHelpers.Add(member);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        // Token: 0x06000EF6 RID: 3830 RVA: 0x001C180C File Offset: 0x001C080C
        public void add_MouseMove(_ImageEvents_MouseMoveEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ImageEvents_SinkHelper member = new _ImageEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(member, out dwCookie);
                member.m_dwCookie = dwCookie;
                // This helper's only handler is stored in the MouseMove field.
                member.m_MouseMoveDelegate = (_ImageEvents_MouseMoveEventHandler)Delegate.Combine(member.m_MouseMoveDelegate, eventHandler);
                this.m_aEventSinkHelpers.Add(member);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        // Token: 0x06000EF8 RID: 3832 RVA: 0x001C1918 File Offset: 0x001C0918
        public void add_MouseUp(_ImageEvents_MouseUpEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ImageEvents_SinkHelper member = new _ImageEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(member, out dwCookie);
                member.m_dwCookie = dwCookie;
                // This helper's only handler is stored in the MouseUp field.
                member.m_MouseUpDelegate = (_ImageEvents_MouseUpEventHandler)Delegate.Combine(member.m_MouseUpDelegate, eventHandler);
                this.m_aEventSinkHelpers.Add(member);
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        public _ImageEvents_EventProvider(object pContainer)
        {
            // The container is cast and kept here, but no COM connection is made until the first
            // add_ call runs Init.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
            return;
        }

        // Token: 0x06000EEA RID: 3818 RVA: 0x001C1404 File Offset: 0x001C0404
        public void Dispose()
        {
            // Same pattern as the child-label provider: run the Finalize teardown now and stop the
            // collector from running it again.
            this.Finalize();
            System.GC.SuppressFinalize(this);
            return;
        }

        // Token: 0x06000EF1 RID: 3825 RVA: 0x001C156C File Offset: 0x001C056C
        public void remove_Click(_ImageEvents_ClickEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last helper was removed. In
                // both cases there is nothing to unadvise, so the method returns at once.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read once before the loop. It drives both the loop bound and
                    // the later test for the last helper, which is safe because the loop stops as
                    // soon as one item is removed.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _ImageEvents_SinkHelper helperItem = (_ImageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            // Helpers created for other events have a null Click field and are
                            // passed over, so a Click handler is never matched against another
                            // event's helper.
                            if (helperItem.m_ClickDelegate != null)
                            {
                                // Delegate.Equals compares the target and method, so the same
                                // method on the same object matches even through a new delegate
                                // instance. If one handler was added twice, two helpers exist and
                                // one remove drops only the first. Example: list [A(h), B(h)],
                                // count = 2. A matches at index 0 and is removed, and B stays
                                // advised.
                                if (helperItem.m_ClickDelegate.Equals(eventHandler))
                                {
                                    // The helper is removed from the list before Unadvise. The
                                    // cookie is read from the local variable, so it is still
                                    // available after the removal.
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
                                    // count is the number of helpers taken before RemoveAt. With
                                    // count = 3 the list drops to 2 and the connection point is kept.
                                    // Only when count was 1, so this helper was the last one, does the code go
                                    // on to release the connection point.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // This is reached only when the list held one helper. The
                                    // runtime callable wrapper is released, and the field and list
                                    // are nulled, so the next add_ call goes back through Init and
                                    // gets a fresh connection point.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            // This is reached when the helper holds no Click delegate or holds a
                            // different one. The loop stops once all helpers counted have been
                            // checked.
                            if (++index >= count)
                            {
                                break;
                            }
                        }
                    }
                    // Reached after a match or after every helper was checked without one. An
                    // unmatched handler leaves the list and the connections as they were.
                    return;
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        // Token: 0x06000EF3 RID: 3827 RVA: 0x001C1678 File Offset: 0x001C0678
        public void remove_DblClick(_ImageEvents_DblClickEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                // Same flow as remove_Click, but it matches on the DblClick field and skips
                // helpers made for other events.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _ImageEvents_SinkHelper helperItem = (_ImageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (helperItem.m_DblClickDelegate != null)
                            {
                                if (helperItem.m_DblClickDelegate.Equals(eventHandler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
                                    // The old count decides whether anything is left. For example,
                                    // with count = 2 one helper remains, so the connection point
                                    // is kept.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            if (++index >= count)
                            {
                                break;
                            }
                        }
                    }
                    return;
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        // Token: 0x06000EF5 RID: 3829 RVA: 0x001C1784 File Offset: 0x001C0784
        public void remove_MouseDown(_ImageEvents_MouseDownEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                // Removes the first helper whose MouseDown delegate equals the handler, using the
                // same search and release rules as remove_Click.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _ImageEvents_SinkHelper helperItem = (_ImageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (helperItem.m_MouseDownDelegate != null)
                            {
                                if (helperItem.m_MouseDownDelegate.Equals(eventHandler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Only the last remaining helper reaches this release,
                                    // whatever event the earlier helpers served.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            if (++index >= count)
                            {
                                break;
                            }
                        }
                    }
                    return;
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        // Token: 0x06000EF7 RID: 3831 RVA: 0x001C1890 File Offset: 0x001C0890
        public void remove_MouseMove(_ImageEvents_MouseMoveEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                // Matches only on the MouseMove field. The connection point is kept while other
                // helpers remain in the list.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _ImageEvents_SinkHelper helperItem = (_ImageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (helperItem.m_MouseMoveDelegate != null)
                            {
                                if (helperItem.m_MouseMoveDelegate.Equals(eventHandler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // With the list nulled, the null check at the top of each
                                    // remove_ method returns at once until an add_ call rebuilds
                                    // the list through Init.
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            if (++index >= count)
                            {
                                break;
                            }
                        }
                    }
                    return;
                }
                return;
            }
            finally
            {
                Monitor.Exit(this);
            }
            return;
        }

        // Token: 0x06000EF9 RID: 3833 RVA: 0x001C199C File Offset: 0x001C099C
        public void remove_MouseUp(_ImageEvents_MouseUpEventHandler eventHandler)
        {
            Monitor.Enter(this);
            try
            {
                // The same linear search for the MouseUp field. With the list null or empty, the
                // method does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _ImageEvents_SinkHelper helperItem = (_ImageEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                            if (helperItem.m_MouseUpDelegate != null)
                            {
                                // Only the first helper whose MouseUp delegate equals the handler
                                // is removed. A handler that was never added matches nothing.
                                if (helperItem.m_MouseUpDelegate.Equals(eventHandler))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    // The cookie from this helper's own Advise call ends just this
                                    // one connection. Other helpers keep theirs.
                                    this.m_ConnectionPoint.Unadvise(helperItem.m_dwCookie);
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    // Releasing here pairs with the Init that created the
                                    // connection point, and the next add_MouseUp or other add_
                                    // call starts again from an empty state.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                            }
                            if (++index >= count)
                            {
                                break;
                            }
                        }
                    }
                    return;
                }
                return;
            }
            finally
            {
                // The lock is released on every exit path, including an exception from Unadvise or
                // ReleaseComObject.
                Monitor.Exit(this);
            }
            return;
        }
    }
}
