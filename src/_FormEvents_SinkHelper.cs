/*
 * Receives event calls from the COM source and forwards each one to the handler stored for it.
 * _FormEvents_EventProvider creates one instance per subscribed handler. Each of its add_ methods
 * sets one delegate field and the cookie, and passes the instance to Advise. The source can then
 * call any event method on it; a method whose delegate field is null returns without effect, so
 * each instance reacts only to the event it was made for. Arguments passed by ref flow back to the
 * source, which is how handlers return values such as Cancel.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Microsoft.Office.Interop.Access
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated; COM callers reach instances
    /// only through the _FormEvents interface they implement.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal class _FormEvents_SinkHelper : _FormEvents
    {
        /// <summary>
        /// Set by the provider from the Advise call right after registration and passed to Unadvise
        /// on removal; none of this class's own methods read it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// One field per event. The provider's add_ method sets only the field for its own event,
        /// and the matching remove_ method finds the sink by that same field.
        /// </summary>
        public _FormEvents_BeginBatchEditEventHandler m_BeginBatchEditDelegate;

        public _FormEvents_UndoBatchEditEventHandler m_UndoBatchEditDelegate;

        public _FormEvents_OnConnectEventHandler m_OnConnectDelegate;

        public _FormEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;

        public _FormEvents_PivotTableChangeEventHandler m_PivotTableChangeDelegate;

        public _FormEvents_QueryEventHandler m_QueryDelegate;

        public _FormEvents_BeforeQueryEventHandler m_BeforeQueryDelegate;

        public _FormEvents_SelectionChangeEventHandler m_SelectionChangeDelegate;

        public _FormEvents_CommandBeforeExecuteEventHandler m_CommandBeforeExecuteDelegate;

        public _FormEvents_CommandCheckedEventHandler m_CommandCheckedDelegate;

        public _FormEvents_CommandEnabledEventHandler m_CommandEnabledDelegate;

        public _FormEvents_CommandExecuteEventHandler m_CommandExecuteDelegate;

        public _FormEvents_DataSetChangeEventHandler m_DataSetChangeDelegate;

        public _FormEvents_BeforeScreenTipEventHandler m_BeforeScreenTipDelegate;

        public _FormEvents_BeforeRenderEventHandler m_BeforeRenderDelegate;

        public _FormEvents_AfterRenderEventHandler m_AfterRenderDelegate;

        public _FormEvents_AfterFinalRenderEventHandler m_AfterFinalRenderDelegate;

        public _FormEvents_AfterLayoutEventHandler m_AfterLayoutDelegate;

        public _FormEvents_MouseWheelEventHandler m_MouseWheelDelegate;

        public _FormEvents_ViewChangeEventHandler m_ViewChangeDelegate;

        public _FormEvents_DataChangeEventHandler m_DataChangeDelegate;

        public _FormEvents_LoadEventHandler m_LoadDelegate;

        public _FormEvents_CurrentEventHandler m_CurrentDelegate;

        public _FormEvents_BeforeInsertEventHandler m_BeforeInsertDelegate;

        public _FormEvents_AfterInsertEventHandler m_AfterInsertDelegate;

        public _FormEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;

        public _FormEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;

        public _FormEvents_DeleteEventHandler m_DeleteDelegate;

        public _FormEvents_BeforeDelConfirmEventHandler m_BeforeDelConfirmDelegate;

        public _FormEvents_AfterDelConfirmEventHandler m_AfterDelConfirmDelegate;

        public _FormEvents_OpenEventHandler m_OpenDelegate;

        public _FormEvents_ResizeEventHandler m_ResizeDelegate;

        public _FormEvents_UnloadEventHandler m_UnloadDelegate;

        public _FormEvents_CloseEventHandler m_CloseDelegate;

        public _FormEvents_ActivateEventHandler m_ActivateDelegate;

        public _FormEvents_DeactivateEventHandler m_DeactivateDelegate;

        public _FormEvents_GotFocusEventHandler m_GotFocusDelegate;

        public _FormEvents_LostFocusEventHandler m_LostFocusDelegate;

        public _FormEvents_ClickEventHandler m_ClickDelegate;

        public _FormEvents_DblClickEventHandler m_DblClickDelegate;

        public _FormEvents_MouseDownEventHandler m_MouseDownDelegate;

        public _FormEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public _FormEvents_MouseUpEventHandler m_MouseUpDelegate;

        public _FormEvents_KeyDownEventHandler m_KeyDownDelegate;

        public _FormEvents_KeyPressEventHandler m_KeyPressDelegate;

        public _FormEvents_KeyUpEventHandler m_KeyUpDelegate;

        public _FormEvents_ErrorEventHandler m_ErrorDelegate;

        public _FormEvents_TimerEventHandler m_TimerDelegate;

        public _FormEvents_FilterEventHandler m_FilterDelegate;

        public _FormEvents_ApplyFilterEventHandler m_ApplyFilterDelegate;

        public _FormEvents_DirtyEventHandler m_DirtyDelegate;

        public _FormEvents_UndoEventHandler m_UndoDelegate;

        public _FormEvents_RecordExitEventHandler m_RecordExitDelegate;

        /// <summary>
        /// Each event method follows this pattern: test the field, then call the delegate. With no
        /// handler stored, the call from the source does nothing.
        /// </summary>
        public void BeginBatchEdit()
        {
            if (m_BeginBatchEditDelegate != null)
            {
                // An exception thrown by the handler is not caught here and propagates out of this
                // call to the source.
                m_BeginBatchEditDelegate();
            }
        }

        public void UndoBatchEdit(int pStatus, ref bool Response)
        {
            if (m_UndoBatchEditDelegate != null)
            {
                // Response is passed by ref, so a value the handler assigns is what the source
                // sees after the call.
                m_UndoBatchEditDelegate(pStatus, ref Response);
            }
        }

        public void OnConnect()
        {
            if (m_OnConnectDelegate != null)
            {
                m_OnConnectDelegate();
            }
        }

        public void OnDisconnect()
        {
            if (m_OnDisconnectDelegate != null)
            {
                m_OnDisconnectDelegate();
            }
        }

        public void PivotTableChange(int Reason)
        {
            if (m_PivotTableChangeDelegate != null)
            {
                // Reason is forwarded unchanged and by value.
                m_PivotTableChangeDelegate(Reason);
            }
        }

        public void Query()
        {
            if (m_QueryDelegate != null)
            {
                m_QueryDelegate();
            }
        }

        public void BeforeQuery()
        {
            if (m_BeforeQueryDelegate != null)
            {
                m_BeforeQueryDelegate();
            }
        }

        public void SelectionChange()
        {
            if (m_SelectionChangeDelegate != null)
            {
                m_SelectionChangeDelegate();
            }
        }

        public void CommandBeforeExecute(string Command, string Data, ref int ParameterCount, ref Missing Parameters, ref bool Cancel)
        {
            if (m_CommandBeforeExecuteDelegate != null)
            {
                // Parameters is typed as System.Reflection.Missing and passed by ref along with
                // ParameterCount and Cancel. Values the handler assigns to any of the three are
                // returned to the source.
                m_CommandBeforeExecuteDelegate(Command, Data, ref ParameterCount, ref Parameters, ref Cancel);
            }
        }

        public void CommandChecked(string Command, int ParameterCount, ref Missing Parameters, ref bool Checked)
        {
            if (m_CommandCheckedDelegate != null)
            {
                // Checked is the only by-ref value the handler can meaningfully set besides
                // Parameters; Command and ParameterCount are copies.
                m_CommandCheckedDelegate(Command, ParameterCount, ref Parameters, ref Checked);
            }
        }

        public void CommandEnabled(string Command, int ParameterCount, ref Missing Parameters, ref bool Enabled)
        {
            if (m_CommandEnabledDelegate != null)
            {
                // Same shape as CommandChecked, with Enabled as the by-ref result.
                m_CommandEnabledDelegate(Command, ParameterCount, ref Parameters, ref Enabled);
            }
        }

        public void CommandExecute(string Command, int ParameterCount, ref Missing Parameters)
        {
            if (m_CommandExecuteDelegate != null)
            {
                // ParameterCount is by value here, unlike in CommandBeforeExecute, so only
                // Parameters can come back changed.
                m_CommandExecuteDelegate(Command, ParameterCount, ref Parameters);
            }
        }

        public void DataSetChange()
        {
            if (m_DataSetChangeDelegate != null)
            {
                m_DataSetChangeDelegate();
            }
        }

        public void BeforeScreenTip(int dwContext, int hCtx, string Title, string pszText, int pathSize, string Path, short scrollBarSizeV, short scrollBarSizeH, short screenTipWidth, int screenTipHeight)
        {
            if (m_BeforeScreenTipDelegate != null)
            {
                // All ten arguments are passed by value, so nothing the handler does to them
                // reaches the source.
                m_BeforeScreenTipDelegate(dwContext, hCtx, Title, pszText, pathSize, Path, scrollBarSizeV, scrollBarSizeH, screenTipWidth, screenTipHeight);
            }
        }

        public void BeforeRender(int hdc, int left, int top, int right, int bottom)
        {
            if (m_BeforeRenderDelegate != null)
            {
                // The device context handle and the four bounds arrive as plain ints and are
                // forwarded by value.
                m_BeforeRenderDelegate(hdc, left, top, right, bottom);
            }
        }

        public void AfterRender(int hdc, int left, int top, int right, int bottom)
        {
            if (m_AfterRenderDelegate != null)
            {
                m_AfterRenderDelegate(hdc, left, top, right, bottom);
            }
        }

        public void AfterFinalRender()
        {
            if (m_AfterFinalRenderDelegate != null)
            {
                m_AfterFinalRenderDelegate();
            }
        }

        public void AfterLayout()
        {
            if (m_AfterLayoutDelegate != null)
            {
                m_AfterLayoutDelegate();
            }
        }

        public void MouseWheel(int Page, int Cursor, int Count)
        {
            if (m_MouseWheelDelegate != null)
            {
                // Page, Cursor and Count are copies; the handler cannot change them for the
                // source.
                m_MouseWheelDelegate(Page, Cursor, Count);
            }
        }

        public void ViewChange()
        {
            if (m_ViewChangeDelegate != null)
            {
                m_ViewChangeDelegate();
            }
        }

        public void DataChange()
        {
            if (m_DataChangeDelegate != null)
            {
                m_DataChangeDelegate();
            }
        }

        public void Load()
        {
            if (m_LoadDelegate != null)
            {
                m_LoadDelegate();
            }
        }

        public void Current()
        {
            if (m_CurrentDelegate != null)
            {
                m_CurrentDelegate();
            }
        }

        public void BeforeInsert(ref int Cancel)
        {
            if (m_BeforeInsertDelegate != null)
            {
                // Cancel is an int passed by ref; whatever the handler stores is returned to the
                // source, which reads it after the call.
                m_BeforeInsertDelegate(ref Cancel);
            }
        }

        public void AfterInsert()
        {
            if (m_AfterInsertDelegate != null)
            {
                m_AfterInsertDelegate();
            }
        }

        public void BeforeUpdate(ref int Cancel)
        {
            if (m_BeforeUpdateDelegate != null)
            {
                m_BeforeUpdateDelegate(ref Cancel);
            }
        }

        public void AfterUpdate()
        {
            if (m_AfterUpdateDelegate != null)
            {
                m_AfterUpdateDelegate();
            }
        }

        public void Delete(ref int Cancel)
        {
            if (m_DeleteDelegate != null)
            {
                m_DeleteDelegate(ref Cancel);
            }
        }

        public void BeforeDelConfirm(ref int Cancel, ref int Response)
        {
            if (m_BeforeDelConfirmDelegate != null)
            {
                // Both Cancel and Response are by ref, so the handler can set either or both.
                m_BeforeDelConfirmDelegate(ref Cancel, ref Response);
            }
        }

        public void AfterDelConfirm(ref int Status)
        {
            if (m_AfterDelConfirmDelegate != null)
            {
                // Status is by ref, so the handler's assignment is returned to the source.
                m_AfterDelConfirmDelegate(ref Status);
            }
        }

        public void Open(ref int Cancel)
        {
            if (m_OpenDelegate != null)
            {
                m_OpenDelegate(ref Cancel);
            }
        }

        public void Resize()
        {
            if (m_ResizeDelegate != null)
            {
                m_ResizeDelegate();
            }
        }

        public void Unload(ref int Cancel)
        {
            if (m_UnloadDelegate != null)
            {
                m_UnloadDelegate(ref Cancel);
            }
        }

        public void Close()
        {
            if (m_CloseDelegate != null)
            {
                m_CloseDelegate();
            }
        }

        public void Activate()
        {
            if (m_ActivateDelegate != null)
            {
                m_ActivateDelegate();
            }
        }

        public void Deactivate()
        {
            if (m_DeactivateDelegate != null)
            {
                m_DeactivateDelegate();
            }
        }

        public void GotFocus()
        {
            if (m_GotFocusDelegate != null)
            {
                m_GotFocusDelegate();
            }
        }

        public void LostFocus()
        {
            if (m_LostFocusDelegate != null)
            {
                m_LostFocusDelegate();
            }
        }

        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        public void DblClick(ref int Cancel)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(ref Cancel);
            }
        }

        public void MouseDown(int Button, int Shift, int X, int Y)
        {
            if (m_MouseDownDelegate != null)
            {
                // Button, Shift, X and Y are by value here and in MouseMove and MouseUp.
                m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseMove(int Button, int Shift, int X, int Y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseUp(int Button, int Shift, int X, int Y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }

        public void KeyDown(ref short KeyCode, int Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                // KeyCode is a short here while KeyUp passes an int; each matches its own delegate
                // type.
                m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }

        public void KeyPress(ref int KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                // KeyAscii is by ref, so a value set by the handler is what the source receives.
                m_KeyPressDelegate(ref KeyAscii);
            }
        }

        public void KeyUp(ref int KeyCode, int Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }

        public void Error(int Number, string Description, ref int Scode, string Source, string HelpFile, int HelpContext, ref bool CancelDisplay)
        {
            if (m_ErrorDelegate != null)
            {
                // Scode and CancelDisplay are the only by-ref arguments; Number, Description,
                // Source, HelpFile and HelpContext are copies.
                m_ErrorDelegate(Number, Description, ref Scode, Source, HelpFile, HelpContext, ref CancelDisplay);
            }
        }

        public void Timer()
        {
            if (m_TimerDelegate != null)
            {
                m_TimerDelegate();
            }
        }

        public void Filter(ref int Cancel, ref int FilterType)
        {
            if (m_FilterDelegate != null)
            {
                // Cancel and FilterType are both by ref and flow back to the source after the
                // handler returns.
                m_FilterDelegate(ref Cancel, ref FilterType);
            }
        }

        public void ApplyFilter(ref int Cancel, ref int ApplyType)
        {
            if (m_ApplyFilterDelegate != null)
            {
                // Same pattern as Filter, with ApplyType as the second by-ref value.
                m_ApplyFilterDelegate(ref Cancel, ref ApplyType);
            }
        }

        public void Dirty(ref int Cancel)
        {
            if (m_DirtyDelegate != null)
            {
                m_DirtyDelegate(ref Cancel);
            }
        }

        public void Undo(ref int Cancel)
        {
            if (m_UndoDelegate != null)
            {
                m_UndoDelegate(ref Cancel);
            }
        }

        public void RecordExit(ref bool Cancel, int Reason, ref int NewRecord)
        {
            if (m_RecordExitDelegate != null)
            {
                // Cancel is a bool here, unlike the int Cancel of other events; Cancel and
                // NewRecord are by ref, and Reason is by value.
                m_RecordExitDelegate(ref Cancel, Reason, ref NewRecord);
            }
        }
    };
}
