using System.Runtime.InteropServices.ComTypes;
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Access
{
    /// Define an event provider class that implements a common interface that clients can use to provide client-side support for firing events from a coclass over the outgoing interface(s).
    internal sealed partial class DispPageBreakEvents_EventProvider : Microsoft.Office.Interop.Access.DispPageBreakEvents_Event, System.IDisposable
    {
        /// utility method that will look up the connection point
        private void Init()
        {
            System.Guid riid = new System.Guid(0x2e70527a, 0x92d1, 0x43cc, 0xa5, 0x7b, 0xed, 0x48, 0xbc, 0xcc, 0x71, 0x1d);
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// Constructor for the event provider
        public DispPageBreakEvents_EventProvider(System.Object obj) : base()
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        } // DispPageBreakEvents_EventProvider()

        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    } // DispPageBreakEvents_EventProvider{}
}
