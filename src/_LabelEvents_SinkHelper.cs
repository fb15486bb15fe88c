/*
 * Receives label events from the COM source and forwards each to its stored .NET delegate; an
 * event whose slot is null is ignored.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class _LabelEvents_SinkHelper : _LabelEvents
	{
		public void Click()
		{
			if (m_ClickDelegate != null) 
				m_ClickDelegate();
		}
		public void DblClick(ref short Cancel)
		{
			// Cancel is passed to the delegate as out, so the handler must assign it, and that
			// value goes back to the caller through the ref parameter.
			if (m_DblClickDelegate != null) 
				m_DblClickDelegate(out Cancel);
		}
		public void MouseDown(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if (m_MouseDownDelegate != null) 
				m_MouseDownDelegate(ref Button, ref Shift, ref X, ref Y);
		}
		public void MouseMove(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if (m_MouseMoveDelegate != null) 
				m_MouseMoveDelegate(ref Button, ref Shift, ref X, ref Y);
		}
		public void MouseUp(ref short Button, ref short Shift, ref float X, ref float Y)
		{
			if (m_MouseUpDelegate != null) 
				m_MouseUpDelegate(ref Button, ref Shift, ref X, ref Y);
		}

		/// <summary>
		/// All delegate slots start null and the cookie starts at 0, so until a slot is set, every
		/// event method returns without doing anything.
		/// </summary>
		internal _LabelEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
		}
	}
}
