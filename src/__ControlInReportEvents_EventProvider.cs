/*
 * Holds the state for subscribing to a report control's COM events. The connection point is not
 * touched at construction: Init finds it by interface identifier and starts an empty helper list,
 * and the constructor only casts and stores the container, which therefore has to implement
 * IConnectionPointContainer.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    using System;
    
    
    internal sealed partial class __ControlInReportEvents_EventProvider : Microsoft.Office.Interop.Access.__ControlInReportEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Finds the connection point for the identifier below and pairs it with a new, empty
        /// helper list.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
            System.Guid mostDerivedInterface = new System.Guid(new byte[] { 165, 34, 179, 144, 217, 241, 205, 17, 135, 1, 0, 170, 0, 63, 15, 7 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref mostDerivedInterface, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        
        public __ControlInReportEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Runs Finalize directly, then suppresses the garbage collector's own later call to it.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
