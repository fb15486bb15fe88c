/*
 * Forwards section events to whichever delegate is stored for each event, and does nothing for an
 * event whose delegate is null. The constructor starts with all delegates null, so every event is
 * ignored until one is assigned.
 */
#pragma warning disable 1591

namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class DispSectionEvents_SinkHelper {
		public void Click() {
			if (this.m_ClickDelegate != null) {
				this.m_ClickDelegate();
			}
		}
		public void DblClick(ref short Cancel)	 {
			if (this.m_DblClickDelegate != null) {
				// Cancel goes to the delegate as out, so the delegate must assign it, and that
				// value returns through the ref; with no delegate, Cancel stays as the caller
				// passed it.
				this.m_DblClickDelegate(out Cancel);
			}
		}
		public void MouseDown(ref short Button, ref short Shift, ref float x, ref float y)	 {
			if (this.m_MouseDownDelegate != null) {
				// Passing by ref lets the handler change the button, shift and coordinates seen by
				// the caller.
				this.m_MouseDownDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}
		public void MouseMove(ref short Button, ref short Shift, ref float x, ref float y)	 {
			if (this.m_MouseMoveDelegate != null) {
				this.m_MouseMoveDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}
		public void MouseUp(ref short Button, ref short Shift, ref float x, ref float y)	 {
			if (this.m_MouseUpDelegate != null) {
				this.m_MouseUpDelegate(ref Button, ref Shift, ref x, ref y);
			}
		}
		public void Paint() {
			if (this.m_PaintDelegate != null) {
				this.m_PaintDelegate();
			}
		}
		internal DispSectionEvents_SinkHelper() {
			// The cookie starts at zero.
			this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_PaintDelegate = null;
        }
    }
}

#pragma warning restore 1591
