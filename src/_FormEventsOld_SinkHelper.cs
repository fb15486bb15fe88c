/*
 * Receives form event callbacks through the _FormEventsOld interface and forwards each one to a
 * matching delegate field, so a caller can handle only the events it cares about. Each method
 * checks its own delegate; when that field is null the call returns without doing anything and any
 * ref arguments keep the values the caller passed in. The internal constructor starts every
 * delegate at null and m_dwCookie at zero, so no event reaches a handler until a delegate field is
 * assigned. Parameters declared ref on the interface are handed to the delegate as ref or out,
 * which decides whether the handler sees the incoming value or must supply a new one.
 */
using System.Runtime.InteropServices;
using ADODB;
namespace Microsoft.Office.Interop.Access
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public  sealed partial class _FormEventsOld_SinkHelper : _FormEventsOld
    {

        /// <summary>
        /// Cancel arrives by ref but goes to the handler as out, so the handler never sees the
        /// value the caller supplied and must assign a new one, which flows back to the caller
        /// through the ref parameter. For example, a handler that sets Cancel to -1 hands -1 back;
        /// with no handler the caller's value stays as it was.
        /// </summary>
        public void BeginBatchEdit(ref short Cancel)
        {

            if (m_BeginBatchEditDelegate != null)
            {
                m_BeginBatchEditDelegate(out Cancel);
                return;
            }

        }

        /// <summary>
        /// The out-based Cancel pattern holds here too: whatever the handler assigns replaces the
        /// caller's value, but only when m_UndoBatchEditDelegate is set.
        /// </summary>
        public void UndoBatchEdit(ref short Cancel)
        {

            if (m_UndoBatchEditDelegate != null)
            {
                m_UndoBatchEditDelegate(out Cancel);
                return;
            }

        }

        /// <summary>
        /// Two passing modes meet here: Cancel goes out, so the handler must set it, while
        /// Connection goes ref, so the handler sees the caller's ADODB.Connection and can swap in
        /// another object that the caller then receives.
        /// </summary>
        public void BeforeBeginTransaction(ref short Cancel, ref ADODB.Connection Connection)
        {

            if (m_BeforeBeginTransactionDelegate != null)
            {
                m_BeforeBeginTransactionDelegate(out Cancel, ref Connection);
                return;
            }

        }

        /// <summary>
        /// No cancel flag here; the connection alone is shared by ref, so a handler that reassigns
        /// it changes the caller's reference too.
        /// </summary>
        public void AfterBeginTransaction(ref ADODB.Connection Connection)
        {

            if (m_AfterBeginTransactionDelegate != null)
            {
                m_AfterBeginTransactionDelegate(ref Connection);
                return;
            }

        }

        /// <summary>
        /// Mirrors BeforeBeginTransaction: the handler must produce Cancel and may read or replace
        /// Connection.
        /// </summary>
        public void BeforeCommitTransaction(ref short Cancel, ref ADODB.Connection Connection)
        {

            if (m_BeforeCommitTransactionDelegate != null)
            {
                m_BeforeCommitTransactionDelegate(out Cancel, ref Connection);
                return;
            }

        }

        public void AfterCommitTransaction(ref ADODB.Connection Connection)
        {

            if (m_AfterCommitTransactionDelegate != null)
            {
                m_AfterCommitTransactionDelegate(ref Connection);
                return;
            }

        }

        /// <summary>
        /// Like the After transaction callbacks, this passes only the connection by ref and offers
        /// no way to cancel.
        /// </summary>
        public void RollbackTransaction(ref ADODB.Connection Connection)
        {

            if (m_RollbackTransactionDelegate != null)
            {
                m_RollbackTransactionDelegate(ref Connection);
                return;
            }

        }

        /// <summary>
        /// Parameterless callbacks such as this one only notify: nothing flows back to the caller,
        /// and a null delegate turns the call into a no-op.
        /// </summary>
        public void OnConnect()
        {

            if (m_OnConnectDelegate != null)
            {
                m_OnConnectDelegate();
                return;
            }

        }

        public void OnDisconnect()
        {

            if (m_OnDisconnectDelegate != null)
            {
                m_OnDisconnectDelegate();
                return;
            }

        }

        /// <summary>
        /// Reason is passed by value, so a handler that changes it affects only its own copy.
        /// </summary>
        public void PivotTableChange(int Reason)
        {

            if (m_PivotTableChangeDelegate != null)
            {
                m_PivotTableChangeDelegate(Reason);
                return;
            }

        }

        public void Query()
        {

            if (m_QueryDelegate != null)
            {
                m_QueryDelegate();
                return;
            }

        }

        public void BeforeQuery()
        {

            if (m_BeforeQueryDelegate != null)
            {
                m_BeforeQueryDelegate();
                return;
            }

        }

        public void SelectionChange()
        {

            if (m_SelectionChangeDelegate != null)
            {
                m_SelectionChangeDelegate();
                return;
            }

        }

        /// <summary>
        /// The object arguments are passed by value: the handler receives the same references, and
        /// reassigning a or b inside it does not change what the caller holds.
        /// </summary>
        public void CommandBeforeExecute(object a, object b)
        {

            if (m_CommandBeforeExecuteDelegate != null)
            {
                m_CommandBeforeExecuteDelegate(a, b);
                return;
            }

        }

        public void CommandChecked(object a, object b)
        {

            if (m_CommandCheckedDelegate != null)
            {
                m_CommandCheckedDelegate(a, b);
                return;
            }

        }

        public void CommandEnabled(object a, object b)
        {

            if (m_CommandEnabledDelegate != null)
            {
                m_CommandEnabledDelegate(a, b);
                return;
            }

        }

        public void CommandExecute(object a)
        {

            if (m_CommandExecuteDelegate != null)
            {
                m_CommandExecuteDelegate(a);
                return;
            }

        }

        public void DataSetChange()
        {

            if (m_DataSetChangeDelegate != null)
            {
                m_DataSetChangeDelegate();
                return;
            }

        }

        public void BeforeScreenTip(object a, object b)
        {

            if (m_BeforeScreenTipDelegate != null)
            {
                m_BeforeScreenTipDelegate(a, b);
                return;
            }

        }

        /// <summary>
        /// The three object arguments are forwarded in the order they arrive.
        /// </summary>
        public void BeforeRender(object a, object b, object c)
        {

            if (m_BeforeRenderDelegate != null)
            {
                m_BeforeRenderDelegate(a, b, c);
                return;
            }

        }

        public void AfterRender(object a, object b)
        {

            if (m_AfterRenderDelegate != null)
            {
                m_AfterRenderDelegate(a, b);
                return;
            }

        }

        public void AfterFinalRender(object a)
        {

            if (m_AfterFinalRenderDelegate != null)
            {
                m_AfterFinalRenderDelegate(a);
                return;
            }

        }

        public void AfterLayout(object a)
        {

            if (m_AfterLayoutDelegate != null)
            {
                m_AfterLayoutDelegate(a);
                return;
            }

        }

        /// <summary>
        /// Both arguments are value parameters, so this callback reports the wheel movement without
        /// letting a handler send anything back.
        /// </summary>
        public void MouseWheel(bool fAbove, int nPosition)
        {

            if (m_MouseWheelDelegate != null)
            {
                m_MouseWheelDelegate(fAbove, nPosition);
                return;
            }

        }

        public void ViewChange(int a)
        {

            if (m_ViewChangeDelegate != null)
            {
                m_ViewChangeDelegate(a);
                return;
            }

        }

        public void DataChange(int a)
        {

            if (m_DataChangeDelegate != null)
            {
                m_DataChangeDelegate(a);
                return;
            }

        }

        /// <summary>
        /// Load, like Current below, forwards with no arguments.
        /// </summary>
        public void Load()
        {

            if (m_LoadDelegate != null)
            {
                m_LoadDelegate();
                return;
            }

        }

        public void Current()
        {

            if (m_CurrentDelegate != null)
            {
                m_CurrentDelegate();
                return;
            }

        }

        /// <summary>
        /// BeforeInsert, BeforeUpdate, Delete, Open, Unload, Dirty, Undo and RecordExit share this
        /// shape: Cancel is handed over as out, so each handler must assign it before returning,
        /// and the caller receives that value.
        /// </summary>
        public void BeforeInsert(ref short Cancel)
        {

            if (m_BeforeInsertDelegate != null)
            {
                m_BeforeInsertDelegate(out Cancel);
                return;
            }

        }

        public void AfterInsert()
        {

            if (m_AfterInsertDelegate != null)
            {
                m_AfterInsertDelegate();
                return;
            }

        }

        public void BeforeUpdate(ref short Cancel)
        {

            if (m_BeforeUpdateDelegate != null)
            {
                m_BeforeUpdateDelegate(out Cancel);
                return;
            }

        }

        public void AfterUpdate()
        {

            if (m_AfterUpdateDelegate != null)
            {
                m_AfterUpdateDelegate();
                return;
            }

        }

        public void Delete(ref short Cancel)
        {

            if (m_DeleteDelegate != null)
            {
                m_DeleteDelegate(out Cancel);
                return;
            }

        }

        /// <summary>
        /// Both Cancel and Response are out, so the handler must assign each of them and never sees
        /// the caller's incoming Response. Without a handler, both keep the caller's values.
        /// </summary>
        public void BeforeDelConfirm(ref short Cancel, ref short Response)
        {

            if (m_BeforeDelConfirmDelegate != null)
            {
                m_BeforeDelConfirmDelegate(out Cancel, out Response);
                return;
            }

        }

        /// <summary>
        /// Status is ref rather than out, so the handler can read the value the caller reports and
        /// may also overwrite it.
        /// </summary>
        public void AfterDelConfirm(ref short Status)
        {

            if (m_AfterDelConfirmDelegate != null)
            {
                m_AfterDelConfirmDelegate(ref Status);
                return;
            }

        }

        public void Open(ref short Cancel)
        {

            if (m_OpenDelegate != null)
            {
                m_OpenDelegate(out Cancel);
                return;
            }

        }

        public void Resize()
        {

            if (m_ResizeDelegate != null)
            {
                m_ResizeDelegate();
                return;
            }

        }

        public void Unload(ref short Cancel)
        {

            if (m_UnloadDelegate != null)
            {
                m_UnloadDelegate(out Cancel);
                return;
            }

        }

        public void Close()
        {

            if (m_CloseDelegate != null)
            {
                m_CloseDelegate();
                return;
            }

        }

        public void Activate()
        {

            if (m_ActivateDelegate != null)
            {
                m_ActivateDelegate();
                return;
            }

        }

        public void Deactivate()
        {

            if (m_DeactivateDelegate != null)
            {
                m_DeactivateDelegate();
                return;
            }

        }

        public void GotFocus()
        {

            if (m_GotFocusDelegate != null)
            {
                m_GotFocusDelegate();
                return;
            }

        }

        public void LostFocus()
        {

            if (m_LostFocusDelegate != null)
            {
                m_LostFocusDelegate();
                return;
            }

        }

        public void Click()
        {

            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
                return;
            }

        }

        /// <summary>
        /// DblClick is the only click or mouse callback here with a Cancel flag, again handed over
        /// as out.
        /// </summary>
        public void DblClick(ref short Cancel)
        {

            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(out Cancel);
                return;
            }

        }

        /// <summary>
        /// All four arguments are ref, so the handler sees the button, shift state and coordinates
        /// the caller passed, and any value it writes, such as a changed X, is returned to the
        /// caller; MouseMove and MouseUp behave the same way.
        /// </summary>
        public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
        {

            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }

        }

        public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
        {

            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }

        }

        public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
        {

            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
                return;
            }

        }

        /// <summary>
        /// KeyCode and Shift are both ref; a handler that sets KeyCode to 0 passes 0 back to the
        /// caller, and KeyUp below works alike.
        /// </summary>
        public void KeyDown(ref short KeyCode, ref short Shift)
        {

            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref KeyCode, ref Shift);
                return;
            }

        }

        /// <summary>
        /// KeyAscii is ref, so the handler reads the incoming character code and can replace it
        /// with another one that the caller receives.
        /// </summary>
        public void KeyPress(ref short KeyAscii)
        {

            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref KeyAscii);
                return;
            }

        }

        public void KeyUp(ref short KeyCode, ref short Shift)
        {

            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, ref Shift);
                return;
            }

        }

        /// <summary>
        /// DataErr goes ref and Response goes out: the handler can read the error number but must
        /// supply Response itself. If no handler is set, Response keeps the caller's value.
        /// </summary>
        public void Error(ref short DataErr, ref short Response)
        {

            if (m_ErrorDelegate != null)
            {
                m_ErrorDelegate(ref DataErr, out Response);
                return;
            }

        }

        public void Timer()
        {

            if (m_TimerDelegate != null)
            {
                m_TimerDelegate();
                return;
            }

        }

        /// <summary>
        /// Cancel is out and FilterType is ref, so the handler must decide Cancel while it can
        /// inspect and change FilterType.
        /// </summary>
        public void Filter(ref short Cancel, ref short FilterType)
        {

            if (m_FilterDelegate != null)
            {
                m_FilterDelegate(out Cancel, ref FilterType);
                return;
            }

        }

        /// <summary>
        /// Same split as Filter, with ApplyType in place of FilterType.
        /// </summary>
        public void ApplyFilter(ref short Cancel, ref short ApplyType)
        {

            if (m_ApplyFilterDelegate != null)
            {
                m_ApplyFilterDelegate(out Cancel, ref ApplyType);
                return;
            }

        }

        public void Dirty(ref short Cancel)
        {

            if (m_DirtyDelegate != null)
            {
                m_DirtyDelegate(out Cancel);
                return;
            }

        }

        public void Undo(ref short Cancel)
        {

            if (m_UndoDelegate != null)
            {
                m_UndoDelegate(out Cancel);
                return;
            }

        }

        /// <summary>
        /// Last interface method; like the others it forwards only when its delegate field has been
        /// assigned.
        /// </summary>
        public void RecordExit(ref short Cancel)
        {

            if (m_RecordExitDelegate != null)
            {
                m_RecordExitDelegate(out Cancel);
                return;
            }

        }
          
        /// <summary>
        /// Internal, so only code in this assembly can create the helper.
        /// </summary>
        internal _FormEventsOld_SinkHelper()
        {
            m_dwCookie = 0;
            // With every delegate null, each event method returns at once and leaves any ref
            // arguments exactly as the caller passed them until its own field is set.
            m_BeginBatchEditDelegate = null;
            m_UndoBatchEditDelegate = null;
            m_BeforeBeginTransactionDelegate = null;
            m_AfterBeginTransactionDelegate = null;
            m_BeforeCommitTransactionDelegate = null;
            m_AfterCommitTransactionDelegate = null;
            m_RollbackTransactionDelegate = null;
            m_OnConnectDelegate = null;
            m_OnDisconnectDelegate = null;
            m_PivotTableChangeDelegate = null;
            m_QueryDelegate = null;
            m_BeforeQueryDelegate = null;
            m_SelectionChangeDelegate = null;
            m_CommandBeforeExecuteDelegate = null;
            m_CommandCheckedDelegate = null;
            m_CommandEnabledDelegate = null;
            m_CommandExecuteDelegate = null;
            m_DataSetChangeDelegate = null;
            m_BeforeScreenTipDelegate = null;
            m_BeforeRenderDelegate = null;
            m_AfterRenderDelegate = null;
            m_AfterFinalRenderDelegate = null;
            m_AfterLayoutDelegate = null;
            m_MouseWheelDelegate = null;
            m_ViewChangeDelegate = null;
            m_DataChangeDelegate = null;
            m_LoadDelegate = null;
            m_CurrentDelegate = null;
            m_BeforeInsertDelegate = null;
            m_AfterInsertDelegate = null;
            m_BeforeUpdateDelegate = null;
            m_AfterUpdateDelegate = null;
            m_DeleteDelegate = null;
            m_BeforeDelConfirmDelegate = null;
            m_AfterDelConfirmDelegate = null;
            m_OpenDelegate = null;
            m_ResizeDelegate = null;
            m_UnloadDelegate = null;
            m_CloseDelegate = null;
            m_ActivateDelegate = null;
            m_DeactivateDelegate = null;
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
            m_ErrorDelegate = null;
            m_TimerDelegate = null;
            m_FilterDelegate = null;
            m_ApplyFilterDelegate = null;
            m_DirtyDelegate = null;
            m_UndoDelegate = null;
            m_RecordExitDelegate = null;
        }

    }

}
