namespace Microsoft.Office.Interop.Access
{

    /// Define an event sink helper class that will be responsible for firing events on the IDL interface to the listeners subscribed to them.
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class DispPageBreakEvents_SinkHelper
    {
        internal DispPageBreakEvents_SinkHelper()
        {
            m_dwCookie = 0;
        } // DispPageBreakEvents_SinkHelper()
    }

}
