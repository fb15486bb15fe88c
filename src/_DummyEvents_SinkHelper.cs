/*
 * Receives the COM object's Initialize and Terminate calls and passes each to its delegate field
 * if one is set, otherwise doing nothing.
 */
namespace Microsoft.Office.Interop.Access {
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed partial class _DummyEvents_SinkHelper : _DummyEvents {
        public void Initialize() {
            if ((this.m_InitializeDelegate != null)) {
                this.m_InitializeDelegate();
            }
        }
        
        public void Terminate() {
            if ((this.m_TerminateDelegate != null)) {
                this.m_TerminateDelegate();
            }
        }
        
        /// <summary>
        /// Starts with cookie 0 and no delegates; the event provider fills in the Advise cookie and
        /// a single delegate.
        /// </summary>
        internal _DummyEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_InitializeDelegate = null;
            this.m_TerminateDelegate = null;
        }
    }
}
