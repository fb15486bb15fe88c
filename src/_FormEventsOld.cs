/*
 * Declares the managed side of a COM event source for form events: a raw sink interface, an event
 * interface that managed code subscribes to, one delegate type per event, and two bookkeeping
 * classes that tie these together. The ComEventInterface attribute routes subscriptions on
 * _FormEventsOld_Event to _FormEventsOld_EventProvider. That provider holds a connection point and
 * a list of _FormEventsOld_SinkHelper objects, each carrying the cookie from its registration plus
 * one delegate field per event. When the provider is finalized it unregisters every listed helper
 * by cookie and releases the connection point, which makes later teardown attempts do nothing.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The Guid is the interface identity that COM uses to look up this sink. InterfaceIsIUnknown
    /// means callers reach the methods through vtable slots rather than by dispatch name, and
    /// FHidden only hides the interface in type browsers.
    /// </summary>
    [ComImport()]
    [Guid("331FDCFB-CF31-11CD-8701-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _FormEventsOld {
        /// <summary>
        /// Because calls arrive by vtable slot, the declaration order of these methods is the slot
        /// order. Inserting, removing or reordering a method would send every later call to the
        /// wrong method with the wrong stack layout.
        /// </summary>
        void BeginBatchEdit(ref short Cancel);
        void UndoBatchEdit(ref short Cancel);
        /// <summary>
        /// The ADODB.Connection is passed by reference, so the callee receives the caller's
        /// variable rather than a copy of the reference.
        /// </summary>
        void BeforeBeginTransaction(ref short Cancel, ref ADODB.Connection Connection);
        void AfterBeginTransaction(ref ADODB.Connection Connection);
        void BeforeCommitTransaction(ref short Cancel, ref ADODB.Connection Connection);
        void AfterCommitTransaction(ref ADODB.Connection Connection);
        void RollbackTransaction(ref ADODB.Connection Connection);
        void OnConnect();
        void OnDisconnect();
        /// <summary>
        /// Reason arrives by value, so nothing the handler writes to it goes back to the event
        /// source.
        /// </summary>
        void PivotTableChange(int Reason);
        void Query();
        void BeforeQuery();
        void SelectionChange();
        /// <summary>
        /// The command, screen-tip and render events take untyped object arguments named a, b and
        /// c, so a handler has to cast them to the types it expects before use.
        /// </summary>
        void CommandBeforeExecute(object a, object b);
        void CommandChecked(object a, object b);
        void CommandEnabled(object a, object b);
        void CommandExecute(object a);
        void DataSetChange();
        void BeforeScreenTip(object a, object b);
        void BeforeRender(object a, object b, object c);
        void AfterRender(object a, object b);
        void AfterFinalRender(object a);
        void AfterLayout(object a);
        /// <summary>
        /// fAbove and nPosition are the only bool/int pair among these methods, and both are passed
        /// by value.
        /// </summary>
        void MouseWheel(bool fAbove, int nPosition);
        void ViewChange(int a);
        void DataChange(int a);
        void Load();
        void Current();
        void BeforeInsert(ref short Cancel);
        void AfterInsert();
        void BeforeUpdate(ref short Cancel);
        void AfterUpdate();
        void Delete(ref short Cancel);
        /// <summary>
        /// Both arguments are by reference here, while the delegate for this event declares both as
        /// out.
        /// </summary>
        void BeforeDelConfirm(ref short Cancel, ref short Response);
        void AfterDelConfirm(ref short Status);
        void Open(ref short Cancel);
        void Resize();
        void Unload(ref short Cancel);
        void Close();
        void Activate();
        void Deactivate();
        void GotFocus();
        void LostFocus();
        void Click();
        void DblClick(ref short Cancel);
        /// <summary>
        /// All four mouse arguments are by reference, so a handler can overwrite the caller's
        /// button, shift and coordinate values.
        /// </summary>
        void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y);
        void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y);
        void KeyDown(ref short KeyCode, ref short Shift);
        void KeyPress(ref short KeyAscii);
        void KeyUp(ref short KeyCode, ref short Shift);
        /// <summary>
        /// Error keeps DataErr and Response both by reference in this interface, while its delegate
        /// turns Response into an out parameter.
        /// </summary>
        void Error(ref short DataErr, ref short Response);
        void Timer();
        void Filter(ref short Cancel, ref short FilterType);
        void ApplyFilter(ref short Cancel, ref short ApplyType);
        void Dirty(ref short Cancel);
        void Undo(ref short Cancel);
        void RecordExit(ref short Cancel);
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only interface out of any exported type library.
    /// ComEventInterface pairs it with the sink interface _FormEventsOld and names
    /// _FormEventsOld_EventProvider as the type that implements adding and removing its events.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_FormEventsOld), typeof(_FormEventsOld_EventProvider))]
    public interface _FormEventsOld_Event {
        /// <summary>
        /// Each event here shares its name with a method of _FormEventsOld and uses the delegate
        /// declared below with the same parameter list, except that some ref parameters become out
        /// parameters in the delegate.
        /// </summary>
        event _FormEventsOld_BeginBatchEditEventHandler BeginBatchEdit;
        event _FormEventsOld_UndoBatchEditEventHandler UndoBatchEdit;
        event _FormEventsOld_BeforeBeginTransactionEventHandler BeforeBeginTransaction;
        event _FormEventsOld_AfterBeginTransactionEventHandler AfterBeginTransaction;
        event _FormEventsOld_BeforeCommitTransactionEventHandler BeforeCommitTransaction;
        event _FormEventsOld_AfterCommitTransactionEventHandler AfterCommitTransaction;
        event _FormEventsOld_RollbackTransactionEventHandler RollbackTransaction;
        event _FormEventsOld_OnConnectEventHandler OnConnect;
        event _FormEventsOld_OnDisconnectEventHandler OnDisconnect;
        event _FormEventsOld_PivotTableChangeEventHandler PivotTableChange;
        event _FormEventsOld_QueryEventHandler Query;
        event _FormEventsOld_BeforeQueryEventHandler BeforeQuery;
        event _FormEventsOld_SelectionChangeEventHandler SelectionChange;
        event _FormEventsOld_CommandBeforeExecuteEventHandler CommandBeforeExecute;
        event _FormEventsOld_CommandCheckedEventHandler CommandChecked;
        event _FormEventsOld_CommandEnabledEventHandler CommandEnabled;
        event _FormEventsOld_CommandExecuteEventHandler CommandExecute;
        event _FormEventsOld_DataSetChangeEventHandler DataSetChange;
        event _FormEventsOld_BeforeScreenTipEventHandler BeforeScreenTip;
        event _FormEventsOld_BeforeRenderEventHandler BeforeRender;
        event _FormEventsOld_AfterRenderEventHandler AfterRender;
        event _FormEventsOld_AfterFinalRenderEventHandler AfterFinalRender;
        event _FormEventsOld_AfterLayoutEventHandler AfterLayout;
        event _FormEventsOld_MouseWheelEventHandler MouseWheel;
        event _FormEventsOld_ViewChangeEventHandler ViewChange;
        event _FormEventsOld_DataChangeEventHandler DataChange;
        /// <summary>
        /// Load, Current, AfterInsert, AfterUpdate and similar events take no arguments, so their
        /// handlers receive no data from the source.
        /// </summary>
        event _FormEventsOld_LoadEventHandler Load;
        event _FormEventsOld_CurrentEventHandler Current;
        event _FormEventsOld_BeforeInsertEventHandler BeforeInsert;
        event _FormEventsOld_AfterInsertEventHandler AfterInsert;
        event _FormEventsOld_BeforeUpdateEventHandler BeforeUpdate;
        event _FormEventsOld_AfterUpdateEventHandler AfterUpdate;
        event _FormEventsOld_DeleteEventHandler Delete;
        event _FormEventsOld_BeforeDelConfirmEventHandler BeforeDelConfirm;
        event _FormEventsOld_AfterDelConfirmEventHandler AfterDelConfirm;
        event _FormEventsOld_OpenEventHandler Open;
        event _FormEventsOld_ResizeEventHandler Resize;
        event _FormEventsOld_UnloadEventHandler Unload;
        event _FormEventsOld_CloseEventHandler Close;
        event _FormEventsOld_ActivateEventHandler Activate;
        event _FormEventsOld_DeactivateEventHandler Deactivate;
        event _FormEventsOld_GotFocusEventHandler GotFocus;
        event _FormEventsOld_LostFocusEventHandler LostFocus;
        event _FormEventsOld_ClickEventHandler Click;
        event _FormEventsOld_DblClickEventHandler DblClick;
        event _FormEventsOld_MouseDownEventHandler MouseDown;
        event _FormEventsOld_MouseMoveEventHandler MouseMove;
        event _FormEventsOld_MouseUpEventHandler MouseUp;
        event _FormEventsOld_KeyDownEventHandler KeyDown;
        event _FormEventsOld_KeyPressEventHandler KeyPress;
        event _FormEventsOld_KeyUpEventHandler KeyUp;
        /// <summary>
        /// Subscribing to any of these events goes through the provider type named in the
        /// attribute, not through a field on the implementing object.
        /// </summary>
        event _FormEventsOld_ErrorEventHandler Error;
        event _FormEventsOld_TimerEventHandler Timer;
        event _FormEventsOld_FilterEventHandler Filter;
        event _FormEventsOld_ApplyFilterEventHandler ApplyFilter;
        event _FormEventsOld_DirtyEventHandler Dirty;
        event _FormEventsOld_UndoEventHandler Undo;
        event _FormEventsOld_RecordExitEventHandler RecordExit;
    }

    /// <summary>
    /// Cancel is out in this delegate but ref in the sink interface. A handler therefore has to
    /// assign it before returning, and it cannot read the value the source passed in.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_BeginBatchEditEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _FormEventsOld_UndoBatchEditEventHandler(out short Cancel);

    /// <summary>
    /// The pattern mixes modes: Cancel must be assigned by the handler, while Connection stays by
    /// reference and can be read or replaced.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_BeforeBeginTransactionEventHandler(out short Cancel, ref ADODB.Connection Connection);

    [ComVisible(false)]
    public delegate void _FormEventsOld_AfterBeginTransactionEventHandler(ref ADODB.Connection Connection);

    [ComVisible(false)]
    public delegate void _FormEventsOld_BeforeCommitTransactionEventHandler(out short Cancel, ref ADODB.Connection Connection);

    [ComVisible(false)]
    public delegate void _FormEventsOld_AfterCommitTransactionEventHandler(ref ADODB.Connection Connection);

    [ComVisible(false)]
    public delegate void _FormEventsOld_RollbackTransactionEventHandler(ref ADODB.Connection Connection);

    /// <summary>
    /// The connection, query and selection events pass nothing, so a handler for them only learns
    /// that the event happened.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_OnConnectEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_OnDisconnectEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_PivotTableChangeEventHandler(int Reason);

    [ComVisible(false)]
    public delegate void _FormEventsOld_QueryEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_BeforeQueryEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_SelectionChangeEventHandler();

    /// <summary>
    /// The object parameters are untyped, so a handler casts a and b itself. An invalid cast throws
    /// inside the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_CommandBeforeExecuteEventHandler(object a, object b);

    [ComVisible(false)]
    public delegate void _FormEventsOld_CommandCheckedEventHandler(object a, object b);

    [ComVisible(false)]
    public delegate void _FormEventsOld_CommandEnabledEventHandler(object a, object b);

    [ComVisible(false)]
    public delegate void _FormEventsOld_CommandExecuteEventHandler(object a);

    [ComVisible(false)]
    public delegate void _FormEventsOld_DataSetChangeEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_BeforeScreenTipEventHandler(object a, object b);

    /// <summary>
    /// BeforeRender is the only event with three object arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_BeforeRenderEventHandler(object a, object b, object c);

    [ComVisible(false)]
    public delegate void _FormEventsOld_AfterRenderEventHandler(object a, object b);

    [ComVisible(false)]
    public delegate void _FormEventsOld_AfterFinalRenderEventHandler(object a);

    [ComVisible(false)]
    public delegate void _FormEventsOld_AfterLayoutEventHandler(object a);

    /// <summary>
    /// Both arguments are by value, so changes a handler makes to fAbove or nPosition stay local to
    /// the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_MouseWheelEventHandler(bool fAbove, int nPosition);

    [ComVisible(false)]
    public delegate void _FormEventsOld_ViewChangeEventHandler(int a);

    [ComVisible(false)]
    public delegate void _FormEventsOld_DataChangeEventHandler(int a);

    [ComVisible(false)]
    public delegate void _FormEventsOld_LoadEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_CurrentEventHandler();

    /// <summary>
    /// BeforeInsert, BeforeUpdate, Delete, Open, Unload and DblClick all follow the single out
    /// Cancel shape, so each handler must set Cancel on every return path.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_BeforeInsertEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _FormEventsOld_AfterInsertEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_BeforeUpdateEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _FormEventsOld_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_DeleteEventHandler(out short Cancel);

    /// <summary>
    /// Both parameters are out, so a handler for this event has to assign Cancel and Response even
    /// when it does nothing else.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_BeforeDelConfirmEventHandler(out short Cancel, out short Response);

    /// <summary>
    /// Status stays ref here, unlike the out parameters on nearby delegates, so a handler can read
    /// the value the source supplied.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_AfterDelConfirmEventHandler(ref short Status);

    [ComVisible(false)]
    public delegate void _FormEventsOld_OpenEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _FormEventsOld_ResizeEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_UnloadEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _FormEventsOld_CloseEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_ActivateEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_DeactivateEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _FormEventsOld_DblClickEventHandler(out short Cancel);

    /// <summary>
    /// The mouse delegates keep all four parameters by reference, matching the sink interface one
    /// for one.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_MouseDownEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _FormEventsOld_MouseMoveEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _FormEventsOld_MouseUpEventHandler(ref short Button, ref short Shift, ref float X, ref float Y);

    [ComVisible(false)]
    public delegate void _FormEventsOld_KeyDownEventHandler(ref short KeyCode, ref short Shift);

    /// <summary>
    /// KeyAscii is by reference, so a handler can both read the incoming key value and write a
    /// different one.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_KeyPressEventHandler(ref short KeyAscii);

    [ComVisible(false)]
    public delegate void _FormEventsOld_KeyUpEventHandler(ref short KeyCode, ref short Shift);

    /// <summary>
    /// DataErr is by reference and readable, while Response is out and must be assigned before the
    /// handler returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_ErrorEventHandler(ref short DataErr, out short Response);

    [ComVisible(false)]
    public delegate void _FormEventsOld_TimerEventHandler();

    /// <summary>
    /// Cancel is out and must be assigned, while FilterType is by reference and arrives with the
    /// source's value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_FilterEventHandler(out short Cancel, ref short FilterType);

    [ComVisible(false)]
    public delegate void _FormEventsOld_ApplyFilterEventHandler(out short Cancel, ref short ApplyType);

    [ComVisible(false)]
    public delegate void _FormEventsOld_DirtyEventHandler(out short Cancel);

    [ComVisible(false)]
    public delegate void _FormEventsOld_UndoEventHandler(out short Cancel);

    /// <summary>
    /// RecordExit closes the set and has the same single out Cancel shape as Dirty and Undo.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEventsOld_RecordExitEventHandler(out short Cancel);

    internal sealed partial class _FormEventsOld_EventProvider {
        /// <summary>
        /// m_ConnectionPointContainer is not read anywhere in the finalizer.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// A non-null m_ConnectionPoint is what lets the finalizer run its teardown, and clearing
        /// it makes any later run skip that work.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Every element is cast to _FormEventsOld_SinkHelper in the finalizer, so anything else
        /// stored here would make that cast throw.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The finalizer unregisters each sink helper from the connection point, releases the
        /// connection point's runtime wrapper, and then clears both fields.
        /// </summary>
        ~_FormEventsOld_EventProvider() {
            // Locking this instance stops the teardown from interleaving with any other code that
            // locks the same provider object while it walks the helper list.
            Monitor.Enter(this);
            try {
                // A null connection point means there is nothing to undo, so the helper list is
                // not touched at all.
                if (this.m_ConnectionPoint != null) {
                    // The count is read once before the loop, so the loop walks exactly the
                    // helpers present when teardown began.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        _FormEventsOld_SinkHelper helper = (_FormEventsOld_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Unadvise takes the cookie that the helper kept from its registration, so
                        // each helper has to still hold its original m_dwCookie for this call to
                        // remove the right sink.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // ReleaseComObject drops this wrapper's reference on the underlying COM
                    // connection point, so the object is not kept alive until the wrapper itself
                    // is collected.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Nulling both fields after release means a second pass through this code
                    // finds m_ConnectionPoint null and stops at the guard.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // The lock is released in finally, so it is freed whether the teardown finished,
                // threw partway through, or found nothing to do.
                Monitor.Exit(this);
            }
        }
    }

    public sealed partial class _FormEventsOld_SinkHelper {
        /// <summary>
        /// m_dwCookie holds the value that the provider passes to Unadvise to remove this helper
        /// from the connection point. It is internal so the provider can read it directly.
        /// </summary>
        internal int m_dwCookie;
        /// <summary>
        /// The helper has one delegate field per event, each typed with that event's delegate. They
        /// are internal so code in this assembly can set them without going through the public
        /// surface.
        /// </summary>
        internal _FormEventsOld_BeginBatchEditEventHandler m_BeginBatchEditDelegate;
        internal _FormEventsOld_UndoBatchEditEventHandler m_UndoBatchEditDelegate;
        internal _FormEventsOld_BeforeBeginTransactionEventHandler m_BeforeBeginTransactionDelegate;
        internal _FormEventsOld_AfterBeginTransactionEventHandler m_AfterBeginTransactionDelegate;
        internal _FormEventsOld_BeforeCommitTransactionEventHandler m_BeforeCommitTransactionDelegate;
        internal _FormEventsOld_AfterCommitTransactionEventHandler m_AfterCommitTransactionDelegate;
        internal _FormEventsOld_RollbackTransactionEventHandler m_RollbackTransactionDelegate;
        internal _FormEventsOld_OnConnectEventHandler m_OnConnectDelegate;
        internal _FormEventsOld_OnDisconnectEventHandler m_OnDisconnectDelegate;
        internal _FormEventsOld_PivotTableChangeEventHandler m_PivotTableChangeDelegate;
        internal _FormEventsOld_QueryEventHandler m_QueryDelegate;
        internal _FormEventsOld_BeforeQueryEventHandler m_BeforeQueryDelegate;
        internal _FormEventsOld_SelectionChangeEventHandler m_SelectionChangeDelegate;
        internal _FormEventsOld_CommandBeforeExecuteEventHandler m_CommandBeforeExecuteDelegate;
        internal _FormEventsOld_CommandCheckedEventHandler m_CommandCheckedDelegate;
        internal _FormEventsOld_CommandEnabledEventHandler m_CommandEnabledDelegate;
        internal _FormEventsOld_CommandExecuteEventHandler m_CommandExecuteDelegate;
        internal _FormEventsOld_DataSetChangeEventHandler m_DataSetChangeDelegate;
        internal _FormEventsOld_BeforeScreenTipEventHandler m_BeforeScreenTipDelegate;
        internal _FormEventsOld_BeforeRenderEventHandler m_BeforeRenderDelegate;
        internal _FormEventsOld_AfterRenderEventHandler m_AfterRenderDelegate;
        internal _FormEventsOld_AfterFinalRenderEventHandler m_AfterFinalRenderDelegate;
        internal _FormEventsOld_AfterLayoutEventHandler m_AfterLayoutDelegate;
        internal _FormEventsOld_MouseWheelEventHandler m_MouseWheelDelegate;
        internal _FormEventsOld_ViewChangeEventHandler m_ViewChangeDelegate;
        internal _FormEventsOld_DataChangeEventHandler m_DataChangeDelegate;
        internal _FormEventsOld_LoadEventHandler m_LoadDelegate;
        internal _FormEventsOld_CurrentEventHandler m_CurrentDelegate;
        internal _FormEventsOld_BeforeInsertEventHandler m_BeforeInsertDelegate;
        internal _FormEventsOld_AfterInsertEventHandler m_AfterInsertDelegate;
        internal _FormEventsOld_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        internal _FormEventsOld_AfterUpdateEventHandler m_AfterUpdateDelegate;
        internal _FormEventsOld_DeleteEventHandler m_DeleteDelegate;
        internal _FormEventsOld_BeforeDelConfirmEventHandler m_BeforeDelConfirmDelegate;
        internal _FormEventsOld_AfterDelConfirmEventHandler m_AfterDelConfirmDelegate;
        internal _FormEventsOld_OpenEventHandler m_OpenDelegate;
        internal _FormEventsOld_ResizeEventHandler m_ResizeDelegate;
        internal _FormEventsOld_UnloadEventHandler m_UnloadDelegate;
        internal _FormEventsOld_CloseEventHandler m_CloseDelegate;
        internal _FormEventsOld_ActivateEventHandler m_ActivateDelegate;
        internal _FormEventsOld_DeactivateEventHandler m_DeactivateDelegate;
        internal _FormEventsOld_GotFocusEventHandler m_GotFocusDelegate;
        internal _FormEventsOld_LostFocusEventHandler m_LostFocusDelegate;
        internal _FormEventsOld_ClickEventHandler m_ClickDelegate;
        internal _FormEventsOld_DblClickEventHandler m_DblClickDelegate;
        internal _FormEventsOld_MouseDownEventHandler m_MouseDownDelegate;
        internal _FormEventsOld_MouseMoveEventHandler m_MouseMoveDelegate;
        internal _FormEventsOld_MouseUpEventHandler m_MouseUpDelegate;
        internal _FormEventsOld_KeyDownEventHandler m_KeyDownDelegate;
        internal _FormEventsOld_KeyPressEventHandler m_KeyPressDelegate;
        internal _FormEventsOld_KeyUpEventHandler m_KeyUpDelegate;
        internal _FormEventsOld_ErrorEventHandler m_ErrorDelegate;
        internal _FormEventsOld_TimerEventHandler m_TimerDelegate;
        internal _FormEventsOld_FilterEventHandler m_FilterDelegate;
        internal _FormEventsOld_ApplyFilterEventHandler m_ApplyFilterDelegate;
        internal _FormEventsOld_DirtyEventHandler m_DirtyDelegate;
        internal _FormEventsOld_UndoEventHandler m_UndoDelegate;
        /// <summary>
        /// m_RecordExitDelegate matches the last event in the interface and carries the same out
        /// Cancel requirement as that delegate type.
        /// </summary>
        internal _FormEventsOld_RecordExitEventHandler m_RecordExitDelegate;
    }
}
