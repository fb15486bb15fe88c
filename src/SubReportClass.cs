namespace Microsoft.Office.Interop.Access {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComSourceInterfaces("Microsoft.Office.Interop.Access.DispSubReportEvents\0Microsoft.Office.Interop.Access._SubReportEvents\0\0")]
    [Guid("3B06E965-E47C-11CD-8701-00AA003F0F07")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class SubReportClass : _SubReport, SubReport, DispSubReportEvents_Event, _SubReportEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2448)]
        public virtual extern bool IsMemberSafe([In] int dispid);
        
        extern event _SubReportEvents_EnterEventHandler _SubReportEvents_Event.Enter {
            [MethodImpl(MethodImplOptions.InternalCall)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall)]
            remove;
        }
        
        extern event _SubReportEvents_ExitEventHandler _SubReportEvents_Event.Exit {
            [MethodImpl(MethodImplOptions.InternalCall)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall)]
            remove;
        }
    }
}
