namespace Microsoft.Office.Interop.Access
{
	using System.Runtime.InteropServices;
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType (TypeLibTypeFlags.FHidden)]
	public sealed partial class DispTextBoxEvents_SinkHelper
	{
		public void BeforeUpdate(ref short Cancel)
		{

			if (m_BeforeUpdateDelegate != null)
			{
				m_BeforeUpdateDelegate(out Cancel);
			}
			else
			{
				// If no BeforeUpdate delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void AfterUpdate()
		{

			if (m_AfterUpdateDelegate != null)
			{
				m_AfterUpdateDelegate();
			}
			else
			{
				// If no AfterUpdate delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void Change()
		{

			if (m_ChangeDelegate != null)
			{
				m_ChangeDelegate();
			}
			else
			{
				// If no Change delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void Enter()
		{

			if (m_EnterDelegate != null)
			{
				m_EnterDelegate();
			}
			else
			{
				// If no Enter delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void Exit(ref short Cancel)
		{

			if (m_ExitDelegate != null)
			{
				m_ExitDelegate(out Cancel);
			}
			else
			{
				// If no Exit delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void GotFocus()
		{

			if (m_GotFocusDelegate != null)
			{
				m_GotFocusDelegate();
			}
			else
			{
				// If no GotFocus delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void LostFocus()
		{

			if (m_LostFocusDelegate != null)
			{
				m_LostFocusDelegate();
			}
			else
			{
				// If no LostFocus delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void Click()
		{

			if (m_ClickDelegate != null)
			{
				m_ClickDelegate();
			}
			else
			{
				// If no Click delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void DblClick(ref short Cancel)
		{

			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate(out Cancel);
			}
			else
			{
				// If no DblClick delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y)
		{

			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
			}
			else
			{
				// If no MouseDown delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y)
		{

			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
			}
			else
			{
				// If no MouseMove delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y)
		{

			if (m_MouseUpDelegate != null)
			{
				m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
			}
			else
			{
				// If no MouseUp delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void KeyDown(ref short KeyCode, ref short Shift)
		{

			if (m_KeyDownDelegate != null)
			{
				m_KeyDownDelegate(ref KeyCode, ref Shift);
			}
			else
			{
				// If no KeyDown delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void KeyPress(ref short KeyAscii)
		{

			if (m_KeyPressDelegate != null)
			{
				m_KeyPressDelegate(ref KeyAscii);
			}
			else
			{
				// If no KeyPress delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void KeyUp(ref short KeyCode, ref short Shift)
		{

			if (m_KeyUpDelegate != null)
			{
				m_KeyUpDelegate(ref KeyCode, ref Shift);
			}
			else
			{
				// If no KeyUp delegate has been set up, just return without doing anything.
				return;
			}
		}
		public void Dirty(ref short Cancel)
		{

			if (m_DirtyDelegate != null)
			{
				m_DirtyDelegate(out Cancel);
			}
			else
			{
				// If no Dirty delegate has been set up, just return without doing anything.
				return;
			}
		}

		public void Undo(ref short Cancel)
		{
			if (m_UndoDelegate != null)
			{
				m_UndoDelegate(out Cancel);
			}
			else
			{
				// If no Undo delegate has been set up, just return without doing anything.
				return;
			}
		}
		// Only allow this class to be constructed internally.
		internal DispTextBoxEvents_SinkHelper()
		{
			m_dwCookie = 0;

			m_BeforeUpdateDelegate = null;
			m_AfterUpdateDelegate = null;
			m_ChangeDelegate = null;
			m_EnterDelegate = null;
			m_ExitDelegate = null;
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
			m_DirtyDelegate = null;
			m_UndoDelegate = null;
		}
	}
}
