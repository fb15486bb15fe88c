/*
 * Receives the custom-control event calls and passes each one to the delegate stored for it; when
 * that delegate is null, the call returns and nCode is left as it came in. The constructor clears
 * the cookie and every delegate field.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed partial class _CustomControlEvents_SinkHelper : _CustomControlEvents
	{
		public void Updated(ref short nCode)
		{

			if (m_UpdatedDelegate == null)
			{
				return;
			}
			m_UpdatedDelegate(ref nCode);
		}

		public void Enter()
		{

			if (m_EnterDelegate == null)
			{
				return;
			}
			m_EnterDelegate();
		}

		public void Exit(ref short nCode)
		{

			if (m_ExitDelegate == null)
			{
				return;
			}
			// nCode is handed to the handler as out, so the handler must assign it, and that value
			// is what the caller gets back.
			m_ExitDelegate(out nCode);
		}

		public void GotFocus()
		{

			if (m_GotFocusDelegate == null)
			{
				return;
			}
			m_GotFocusDelegate();
		}

		public void LostFocus()
		{

			if (m_LostFocusDelegate == null)
			{
				return;
			}
			m_LostFocusDelegate();
		}

		internal _CustomControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_UpdatedDelegate = null;
			m_EnterDelegate = null;
			m_ExitDelegate = null;
			m_GotFocusDelegate = null;
			m_LostFocusDelegate = null;
		}
	}
}
