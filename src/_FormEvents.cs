/*
 * Defines the form event contract: _FormEvents is the COM source interface with one method per
 * form event, _FormEvents_Event restates those events as .NET events, and each event has a
 * ComVisible(false) delegate type with the same parameter list. The ComEventInterface attribute
 * links the event view to _FormEvents_EventProvider, whose explicit event accessors forward each
 * subscription to add_ and remove_ methods of the same name. The provider keeps a connection point
 * container, a connection point and a list of sink helpers, and its finalizer, under a lock on the
 * provider, unadvises every helper's cookie and releases the connection point.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface; as an
    /// IUnknown-based interface its methods occupy vtable slots in declaration order, so inserting,
    /// removing or reordering members shifts every later slot.
    /// </summary>
    [ComImport()]
    [Guid("0EA530DD-5B30-4278-BD28-47C4D11619BD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _FormEvents {
        void BeginBatchEdit();
        /// <summary>
        /// pStatus arrives by value; Response is ref, so a value can be handed back to the caller.
        /// </summary>
        void UndoBatchEdit(int pStatus, ref bool Response);
        void OnConnect();
        void OnDisconnect();
        /// <summary>
        /// Reason is by value, so a handler can read it but cannot return a change.
        /// </summary>
        void PivotTableChange(int Reason);
        void Query();
        void BeforeQuery();
        void SelectionChange();
        /// <summary>
        /// Command and Data are by value, while ParameterCount, Parameters and Cancel are ref and
        /// can be written back; Parameters is typed as System.Reflection.Missing.
        /// </summary>
        void CommandBeforeExecute(string Command, string Data, ref int ParameterCount, ref Missing Parameters, ref bool Cancel);
        /// <summary>
        /// Checked is ref, so the handler's assignment is what the caller sees; CommandEnabled does
        /// the same with Enabled.
        /// </summary>
        void CommandChecked(string Command, int ParameterCount, ref Missing Parameters, ref bool Checked);
        void CommandEnabled(string Command, int ParameterCount, ref Missing Parameters, ref bool Enabled);
        /// <summary>
        /// Unlike the three command methods above, this one has no flag to return; only Parameters
        /// is passed by ref.
        /// </summary>
        void CommandExecute(string Command, int ParameterCount, ref Missing Parameters);
        void DataSetChange();
        /// <summary>
        /// All ten arguments, sizes and text included, are by value, so a handler cannot change
        /// them for the caller.
        /// </summary>
        void BeforeScreenTip(int dwContext, int hCtx, string Title, string pszText, int pathSize, string Path, short scrollBarSizeV, short scrollBarSizeH, short screenTipWidth, int screenTipHeight);
        /// <summary>
        /// hdc and the four edges are by-value ints; AfterRender has the same shape.
        /// </summary>
        void BeforeRender(int hdc, int left, int top, int right, int bottom);
        void AfterRender(int hdc, int left, int top, int right, int bottom);
        void AfterFinalRender();
        void AfterLayout();
        /// <summary>
        /// Page, Cursor and Count are by-value ints.
        /// </summary>
        void MouseWheel(int Page, int Cursor, int Count);
        void ViewChange();
        void DataChange();
        void Load();
        void Current();
        /// <summary>
        /// Cancel is a ref int, so a handler can both read the incoming value and set a new one.
        /// </summary>
        void BeforeInsert(ref int Cancel);
        void AfterInsert();
        void BeforeUpdate(ref int Cancel);
        void AfterUpdate();
        void Delete(ref int Cancel);
        /// <summary>
        /// Cancel and Response are both ref, so one handler call can answer two values.
        /// </summary>
        void BeforeDelConfirm(ref int Cancel, ref int Response);
        /// <summary>
        /// Status is ref, so it can be changed for the caller as well.
        /// </summary>
        void AfterDelConfirm(ref int Status);
        /// <summary>
        /// Open, Unload, Delete, BeforeInsert, BeforeUpdate, DblClick, Dirty and Undo each take a
        /// single ref int Cancel.
        /// </summary>
        void Open(ref int Cancel);
        void Resize();
        void Unload(ref int Cancel);
        void Close();
        void Activate();
        void Deactivate();
        void GotFocus();
        void LostFocus();
        void Click();
        void DblClick(ref int Cancel);
        /// <summary>
        /// The button, shift state and coordinates are by-value ints here, unlike the ref short and
        /// ref float arguments of the control interfaces, so handlers cannot alter them; MouseMove
        /// and MouseUp match.
        /// </summary>
        void MouseDown(int Button, int Shift, int X, int Y);
        void MouseMove(int Button, int Shift, int X, int Y);
        void MouseUp(int Button, int Shift, int X, int Y);
        /// <summary>
        /// KeyCode is a ref short and Shift a by-value int, while KeyUp takes KeyCode as a ref int,
        /// so handlers for the two differ in type.
        /// </summary>
        void KeyDown(ref short KeyCode, int Shift);
        /// <summary>
        /// KeyAscii is a ref int, so a handler may replace it.
        /// </summary>
        void KeyPress(ref int KeyAscii);
        void KeyUp(ref int KeyCode, int Shift);
        /// <summary>
        /// Number, Description, Source, HelpFile and HelpContext are read-only to the handler;
        /// Scode and CancelDisplay are ref and carry its answer back.
        /// </summary>
        void Error(int Number, string Description, ref int Scode, string Source, string HelpFile, int HelpContext, ref bool CancelDisplay);
        void Timer();
        /// <summary>
        /// Cancel and FilterType are both ref; ApplyFilter pairs Cancel with ApplyType the same
        /// way.
        /// </summary>
        void Filter(ref int Cancel, ref int FilterType);
        void ApplyFilter(ref int Cancel, ref int ApplyType);
        void Dirty(ref int Cancel);
        void Undo(ref int Cancel);
        /// <summary>
        /// Cancel is a ref bool here rather than the ref int used by the other cancelable events,
        /// so handlers set true or false; Reason is by value and NewRecord is ref.
        /// </summary>
        void RecordExit(ref bool Cancel, int Reason, ref int NewRecord);
    }

    /// <summary>
    /// ComVisible(false) keeps this event view out of COM; the ComEventInterface attribute names
    /// the source interface and the provider class that implements these events.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_FormEvents), typeof(_FormEvents_EventProvider))]
    public interface _FormEvents_Event {
        /// <summary>
        /// Event names and order follow the interface methods, and each delegate type repeats its
        /// method's parameters.
        /// </summary>
        event _FormEvents_BeginBatchEditEventHandler BeginBatchEdit;
        event _FormEvents_UndoBatchEditEventHandler UndoBatchEdit;
        event _FormEvents_OnConnectEventHandler OnConnect;
        event _FormEvents_OnDisconnectEventHandler OnDisconnect;
        event _FormEvents_PivotTableChangeEventHandler PivotTableChange;
        event _FormEvents_QueryEventHandler Query;
        event _FormEvents_BeforeQueryEventHandler BeforeQuery;
        event _FormEvents_SelectionChangeEventHandler SelectionChange;
        event _FormEvents_CommandBeforeExecuteEventHandler CommandBeforeExecute;
        event _FormEvents_CommandCheckedEventHandler CommandChecked;
        event _FormEvents_CommandEnabledEventHandler CommandEnabled;
        event _FormEvents_CommandExecuteEventHandler CommandExecute;
        event _FormEvents_DataSetChangeEventHandler DataSetChange;
        event _FormEvents_BeforeScreenTipEventHandler BeforeScreenTip;
        event _FormEvents_BeforeRenderEventHandler BeforeRender;
        event _FormEvents_AfterRenderEventHandler AfterRender;
        event _FormEvents_AfterFinalRenderEventHandler AfterFinalRender;
        event _FormEvents_AfterLayoutEventHandler AfterLayout;
        event _FormEvents_MouseWheelEventHandler MouseWheel;
        event _FormEvents_ViewChangeEventHandler ViewChange;
        event _FormEvents_DataChangeEventHandler DataChange;
        event _FormEvents_LoadEventHandler Load;
        event _FormEvents_CurrentEventHandler Current;
        event _FormEvents_BeforeInsertEventHandler BeforeInsert;
        event _FormEvents_AfterInsertEventHandler AfterInsert;
        event _FormEvents_BeforeUpdateEventHandler BeforeUpdate;
        event _FormEvents_AfterUpdateEventHandler AfterUpdate;
        event _FormEvents_DeleteEventHandler Delete;
        event _FormEvents_BeforeDelConfirmEventHandler BeforeDelConfirm;
        event _FormEvents_AfterDelConfirmEventHandler AfterDelConfirm;
        event _FormEvents_OpenEventHandler Open;
        event _FormEvents_ResizeEventHandler Resize;
        event _FormEvents_UnloadEventHandler Unload;
        event _FormEvents_CloseEventHandler Close;
        event _FormEvents_ActivateEventHandler Activate;
        event _FormEvents_DeactivateEventHandler Deactivate;
        event _FormEvents_GotFocusEventHandler GotFocus;
        event _FormEvents_LostFocusEventHandler LostFocus;
        event _FormEvents_ClickEventHandler Click;
        event _FormEvents_DblClickEventHandler DblClick;
        event _FormEvents_MouseDownEventHandler MouseDown;
        event _FormEvents_MouseMoveEventHandler MouseMove;
        event _FormEvents_MouseUpEventHandler MouseUp;
        event _FormEvents_KeyDownEventHandler KeyDown;
        event _FormEvents_KeyPressEventHandler KeyPress;
        event _FormEvents_KeyUpEventHandler KeyUp;
        event _FormEvents_ErrorEventHandler Error;
        event _FormEvents_TimerEventHandler Timer;
        event _FormEvents_FilterEventHandler Filter;
        event _FormEvents_ApplyFilterEventHandler ApplyFilter;
        event _FormEvents_DirtyEventHandler Dirty;
        event _FormEvents_UndoEventHandler Undo;
        event _FormEvents_RecordExitEventHandler RecordExit;
    }

    [ComVisible(false)]
    public delegate void _FormEvents_BeginBatchEditEventHandler();

    /// <summary>
    /// Delegate parameter lists mirror the interface methods one to one, ref modifiers included, so
    /// arguments can pass straight from an interface call to a handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_UndoBatchEditEventHandler(int pStatus, ref bool Response);

    [ComVisible(false)]
    public delegate void _FormEvents_OnConnectEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_OnDisconnectEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_PivotTableChangeEventHandler(int Reason);

    [ComVisible(false)]
    public delegate void _FormEvents_QueryEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_BeforeQueryEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_SelectionChangeEventHandler();

    /// <summary>
    /// Parameters stays ref and typed as Missing, exactly matching the interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_CommandBeforeExecuteEventHandler(string Command, string Data, ref int ParameterCount, ref Missing Parameters, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _FormEvents_CommandCheckedEventHandler(string Command, int ParameterCount, ref Missing Parameters, ref bool Checked);

    [ComVisible(false)]
    public delegate void _FormEvents_CommandEnabledEventHandler(string Command, int ParameterCount, ref Missing Parameters, ref bool Enabled);

    [ComVisible(false)]
    public delegate void _FormEvents_CommandExecuteEventHandler(string Command, int ParameterCount, ref Missing Parameters);

    [ComVisible(false)]
    public delegate void _FormEvents_DataSetChangeEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_BeforeScreenTipEventHandler(int dwContext, int hCtx, string Title, string pszText, int pathSize, string Path, short scrollBarSizeV, short scrollBarSizeH, short screenTipWidth, int screenTipHeight);

    [ComVisible(false)]
    public delegate void _FormEvents_BeforeRenderEventHandler(int hdc, int left, int top, int right, int bottom);

    [ComVisible(false)]
    public delegate void _FormEvents_AfterRenderEventHandler(int hdc, int left, int top, int right, int bottom);

    [ComVisible(false)]
    public delegate void _FormEvents_AfterFinalRenderEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_AfterLayoutEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_MouseWheelEventHandler(int Page, int Cursor, int Count);

    [ComVisible(false)]
    public delegate void _FormEvents_ViewChangeEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_DataChangeEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_LoadEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_CurrentEventHandler();

    /// <summary>
    /// Unlike the command button and combo box delegates, Cancel is ref rather than out, so a
    /// handler may leave it untouched and the caller's value survives.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_BeforeInsertEventHandler(ref int Cancel);

    [ComVisible(false)]
    public delegate void _FormEvents_AfterInsertEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_BeforeUpdateEventHandler(ref int Cancel);

    [ComVisible(false)]
    public delegate void _FormEvents_AfterUpdateEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_DeleteEventHandler(ref int Cancel);

    [ComVisible(false)]
    public delegate void _FormEvents_BeforeDelConfirmEventHandler(ref int Cancel, ref int Response);

    /// <summary>
    /// Status stays ref, so a handler's assignment is returned.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_AfterDelConfirmEventHandler(ref int Status);

    [ComVisible(false)]
    public delegate void _FormEvents_OpenEventHandler(ref int Cancel);

    [ComVisible(false)]
    public delegate void _FormEvents_ResizeEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_UnloadEventHandler(ref int Cancel);

    [ComVisible(false)]
    public delegate void _FormEvents_CloseEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_ActivateEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_DeactivateEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_LostFocusEventHandler();

    [ComVisible(false)]
    public delegate void _FormEvents_ClickEventHandler();

    /// <summary>
    /// DblClick's Cancel is a ref int here, not the ref short used by the control DblClick events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_DblClickEventHandler(ref int Cancel);

    /// <summary>
    /// Mouse delegates take plain ints, matching the by-value interface methods.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_MouseDownEventHandler(int Button, int Shift, int X, int Y);

    [ComVisible(false)]
    public delegate void _FormEvents_MouseMoveEventHandler(int Button, int Shift, int X, int Y);

    [ComVisible(false)]
    public delegate void _FormEvents_MouseUpEventHandler(int Button, int Shift, int X, int Y);

    /// <summary>
    /// KeyCode is a ref short here but a ref int in the KeyUp delegate, so one handler method
    /// cannot serve both events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_KeyDownEventHandler(ref short KeyCode, int Shift);

    [ComVisible(false)]
    public delegate void _FormEvents_KeyPressEventHandler(ref int KeyAscii);

    [ComVisible(false)]
    public delegate void _FormEvents_KeyUpEventHandler(ref int KeyCode, int Shift);

    /// <summary>
    /// Scode and CancelDisplay remain ref, so the handler's assignments reach the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_ErrorEventHandler(int Number, string Description, ref int Scode, string Source, string HelpFile, int HelpContext, ref bool CancelDisplay);

    [ComVisible(false)]
    public delegate void _FormEvents_TimerEventHandler();

    /// <summary>
    /// Both Cancel and FilterType are ref.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_FilterEventHandler(ref int Cancel, ref int FilterType);

    [ComVisible(false)]
    public delegate void _FormEvents_ApplyFilterEventHandler(ref int Cancel, ref int ApplyType);

    [ComVisible(false)]
    public delegate void _FormEvents_DirtyEventHandler(ref int Cancel);

    [ComVisible(false)]
    public delegate void _FormEvents_UndoEventHandler(ref int Cancel);

    /// <summary>
    /// Cancel keeps its bool type, matching RecordExit in the interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _FormEvents_RecordExitEventHandler(ref bool Cancel, int Reason, ref int NewRecord);

    internal sealed partial class _FormEvents_EventProvider {
        /// <summary>
        /// Container from which the connection point is obtained.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Connection point that the finalizer unadvises against and releases; non-null means
        /// teardown has not yet run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Connected sink helpers; each entry's m_dwCookie is passed to Unadvise at teardown, so
        /// the list and the connection must stay in step.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit accessors make these events reachable only through _FormEvents_Event; each add
        /// and remove forwards to the add_ or remove_ method of the same name, as every event below
        /// does.
        /// </summary>
        event _FormEvents_BeginBatchEditEventHandler _FormEvents_Event.BeginBatchEdit {
            add { this.add_BeginBatchEdit(value); }
            remove { this.remove_BeginBatchEdit(value); }
        }

        event _FormEvents_UndoBatchEditEventHandler _FormEvents_Event.UndoBatchEdit {
            add { this.add_UndoBatchEdit(value); }
            remove { this.remove_UndoBatchEdit(value); }
        }

        event _FormEvents_OnConnectEventHandler _FormEvents_Event.OnConnect {
            add { this.add_OnConnect(value); }
            remove { this.remove_OnConnect(value); }
        }

        event _FormEvents_OnDisconnectEventHandler _FormEvents_Event.OnDisconnect {
            add { this.add_OnDisconnect(value); }
            remove { this.remove_OnDisconnect(value); }
        }

        event _FormEvents_PivotTableChangeEventHandler _FormEvents_Event.PivotTableChange {
            add { this.add_PivotTableChange(value); }
            remove { this.remove_PivotTableChange(value); }
        }

        event _FormEvents_QueryEventHandler _FormEvents_Event.Query {
            add { this.add_Query(value); }
            remove { this.remove_Query(value); }
        }

        event _FormEvents_BeforeQueryEventHandler _FormEvents_Event.BeforeQuery {
            add { this.add_BeforeQuery(value); }
            remove { this.remove_BeforeQuery(value); }
        }

        event _FormEvents_SelectionChangeEventHandler _FormEvents_Event.SelectionChange {
            add { this.add_SelectionChange(value); }
            remove { this.remove_SelectionChange(value); }
        }

        /// <summary>
        /// Handlers for this event must match the five-parameter delegate, including its three ref
        /// parameters.
        /// </summary>
        event _FormEvents_CommandBeforeExecuteEventHandler _FormEvents_Event.CommandBeforeExecute {
            add { this.add_CommandBeforeExecute(value); }
            remove { this.remove_CommandBeforeExecute(value); }
        }

        event _FormEvents_CommandCheckedEventHandler _FormEvents_Event.CommandChecked {
            add { this.add_CommandChecked(value); }
            remove { this.remove_CommandChecked(value); }
        }

        event _FormEvents_CommandEnabledEventHandler _FormEvents_Event.CommandEnabled {
            add { this.add_CommandEnabled(value); }
            remove { this.remove_CommandEnabled(value); }
        }

        event _FormEvents_CommandExecuteEventHandler _FormEvents_Event.CommandExecute {
            add { this.add_CommandExecute(value); }
            remove { this.remove_CommandExecute(value); }
        }

        event _FormEvents_DataSetChangeEventHandler _FormEvents_Event.DataSetChange {
            add { this.add_DataSetChange(value); }
            remove { this.remove_DataSetChange(value); }
        }

        event _FormEvents_BeforeScreenTipEventHandler _FormEvents_Event.BeforeScreenTip {
            add { this.add_BeforeScreenTip(value); }
            remove { this.remove_BeforeScreenTip(value); }
        }

        event _FormEvents_BeforeRenderEventHandler _FormEvents_Event.BeforeRender {
            add { this.add_BeforeRender(value); }
            remove { this.remove_BeforeRender(value); }
        }

        event _FormEvents_AfterRenderEventHandler _FormEvents_Event.AfterRender {
            add { this.add_AfterRender(value); }
            remove { this.remove_AfterRender(value); }
        }

        event _FormEvents_AfterFinalRenderEventHandler _FormEvents_Event.AfterFinalRender {
            add { this.add_AfterFinalRender(value); }
            remove { this.remove_AfterFinalRender(value); }
        }

        event _FormEvents_AfterLayoutEventHandler _FormEvents_Event.AfterLayout {
            add { this.add_AfterLayout(value); }
            remove { this.remove_AfterLayout(value); }
        }

        event _FormEvents_MouseWheelEventHandler _FormEvents_Event.MouseWheel {
            add { this.add_MouseWheel(value); }
            remove { this.remove_MouseWheel(value); }
        }

        event _FormEvents_ViewChangeEventHandler _FormEvents_Event.ViewChange {
            add { this.add_ViewChange(value); }
            remove { this.remove_ViewChange(value); }
        }

        event _FormEvents_DataChangeEventHandler _FormEvents_Event.DataChange {
            add { this.add_DataChange(value); }
            remove { this.remove_DataChange(value); }
        }

        event _FormEvents_LoadEventHandler _FormEvents_Event.Load {
            add { this.add_Load(value); }
            remove { this.remove_Load(value); }
        }

        event _FormEvents_CurrentEventHandler _FormEvents_Event.Current {
            add { this.add_Current(value); }
            remove { this.remove_Current(value); }
        }

        event _FormEvents_BeforeInsertEventHandler _FormEvents_Event.BeforeInsert {
            add { this.add_BeforeInsert(value); }
            remove { this.remove_BeforeInsert(value); }
        }

        event _FormEvents_AfterInsertEventHandler _FormEvents_Event.AfterInsert {
            add { this.add_AfterInsert(value); }
            remove { this.remove_AfterInsert(value); }
        }

        event _FormEvents_BeforeUpdateEventHandler _FormEvents_Event.BeforeUpdate {
            add { this.add_BeforeUpdate(value); }
            remove { this.remove_BeforeUpdate(value); }
        }

        event _FormEvents_AfterUpdateEventHandler _FormEvents_Event.AfterUpdate {
            add { this.add_AfterUpdate(value); }
            remove { this.remove_AfterUpdate(value); }
        }

        event _FormEvents_DeleteEventHandler _FormEvents_Event.Delete {
            add { this.add_Delete(value); }
            remove { this.remove_Delete(value); }
        }

        event _FormEvents_BeforeDelConfirmEventHandler _FormEvents_Event.BeforeDelConfirm {
            add { this.add_BeforeDelConfirm(value); }
            remove { this.remove_BeforeDelConfirm(value); }
        }

        event _FormEvents_AfterDelConfirmEventHandler _FormEvents_Event.AfterDelConfirm {
            add { this.add_AfterDelConfirm(value); }
            remove { this.remove_AfterDelConfirm(value); }
        }

        event _FormEvents_OpenEventHandler _FormEvents_Event.Open {
            add { this.add_Open(value); }
            remove { this.remove_Open(value); }
        }

        event _FormEvents_ResizeEventHandler _FormEvents_Event.Resize {
            add { this.add_Resize(value); }
            remove { this.remove_Resize(value); }
        }

        event _FormEvents_UnloadEventHandler _FormEvents_Event.Unload {
            add { this.add_Unload(value); }
            remove { this.remove_Unload(value); }
        }

        event _FormEvents_CloseEventHandler _FormEvents_Event.Close {
            add { this.add_Close(value); }
            remove { this.remove_Close(value); }
        }

        event _FormEvents_ActivateEventHandler _FormEvents_Event.Activate {
            add { this.add_Activate(value); }
            remove { this.remove_Activate(value); }
        }

        event _FormEvents_DeactivateEventHandler _FormEvents_Event.Deactivate {
            add { this.add_Deactivate(value); }
            remove { this.remove_Deactivate(value); }
        }

        event _FormEvents_GotFocusEventHandler _FormEvents_Event.GotFocus {
            add { this.add_GotFocus(value); }
            remove { this.remove_GotFocus(value); }
        }

        event _FormEvents_LostFocusEventHandler _FormEvents_Event.LostFocus {
            add { this.add_LostFocus(value); }
            remove { this.remove_LostFocus(value); }
        }

        event _FormEvents_ClickEventHandler _FormEvents_Event.Click {
            add { this.add_Click(value); }
            remove { this.remove_Click(value); }
        }

        event _FormEvents_DblClickEventHandler _FormEvents_Event.DblClick {
            add { this.add_DblClick(value); }
            remove { this.remove_DblClick(value); }
        }

        event _FormEvents_MouseDownEventHandler _FormEvents_Event.MouseDown {
            add { this.add_MouseDown(value); }
            remove { this.remove_MouseDown(value); }
        }

        event _FormEvents_MouseMoveEventHandler _FormEvents_Event.MouseMove {
            add { this.add_MouseMove(value); }
            remove { this.remove_MouseMove(value); }
        }

        event _FormEvents_MouseUpEventHandler _FormEvents_Event.MouseUp {
            add { this.add_MouseUp(value); }
            remove { this.remove_MouseUp(value); }
        }

        /// <summary>
        /// This accessor takes the ref short KeyCode delegate, so a handler written for KeyUp's int
        /// signature cannot be attached here.
        /// </summary>
        event _FormEvents_KeyDownEventHandler _FormEvents_Event.KeyDown {
            add { this.add_KeyDown(value); }
            remove { this.remove_KeyDown(value); }
        }

        event _FormEvents_KeyPressEventHandler _FormEvents_Event.KeyPress {
            add { this.add_KeyPress(value); }
            remove { this.remove_KeyPress(value); }
        }

        event _FormEvents_KeyUpEventHandler _FormEvents_Event.KeyUp {
            add { this.add_KeyUp(value); }
            remove { this.remove_KeyUp(value); }
        }

        event _FormEvents_ErrorEventHandler _FormEvents_Event.Error {
            add { this.add_Error(value); }
            remove { this.remove_Error(value); }
        }

        event _FormEvents_TimerEventHandler _FormEvents_Event.Timer {
            add { this.add_Timer(value); }
            remove { this.remove_Timer(value); }
        }

        event _FormEvents_FilterEventHandler _FormEvents_Event.Filter {
            add { this.add_Filter(value); }
            remove { this.remove_Filter(value); }
        }

        event _FormEvents_ApplyFilterEventHandler _FormEvents_Event.ApplyFilter {
            add { this.add_ApplyFilter(value); }
            remove { this.remove_ApplyFilter(value); }
        }

        event _FormEvents_DirtyEventHandler _FormEvents_Event.Dirty {
            add { this.add_Dirty(value); }
            remove { this.remove_Dirty(value); }
        }

        event _FormEvents_UndoEventHandler _FormEvents_Event.Undo {
            add { this.add_Undo(value); }
            remove { this.remove_Undo(value); }
        }

        /// <summary>
        /// RecordExit handlers take the delegate with the bool Cancel.
        /// </summary>
        event _FormEvents_RecordExitEventHandler _FormEvents_Event.RecordExit {
            add { this.add_RecordExit(value); }
            remove { this.remove_RecordExit(value); }
        }

        /// <summary>
        /// Finalizer that runs when the collector reclaims the provider. Under a lock on this
        /// object it unadvises each helper and then releases the connection point. Example: with
        /// two helpers holding cookies 5 and 9, Unadvise(5) and then Unadvise(9) run,
        /// ReleaseComObject runs once, and both fields become null.
        /// </summary>
        ~_FormEvents_EventProvider() {
            Monitor.Enter(this);
            try {
                // A null connection point means nothing is connected or teardown already ran, so
                // the block is skipped.
                if (this.m_ConnectionPoint != null) {
                    // Count is read once before the loop, and the loop neither adds nor removes
                    // list entries.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++) {
                        // Each entry is cast to _FormEvents_SinkHelper, so the list must hold only
                        // that type; a failed cast throws into the empty catch.
                        _FormEvents_SinkHelper helper = (_FormEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The release follows all Unadvise calls, because the loop still uses the
                    // connection point.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Nulling the fields marks teardown as done, so the null check above skips it
                    // on any later run.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception) {
            }
            finally {
                // Releases the monitor whether or not a step threw; an exception in the try skips
                // the remaining steps and is not rethrown.
                Monitor.Exit(this);
            }
        }
    }
}
