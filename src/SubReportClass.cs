/*
 * Declares the subreport control's COM class as a ComImport type whose extern members the runtime
 * forwards to the COM object, as with the subform class; FHidden in its type flags hides it from
 * type-library browsing.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComSourceInterfaces("Microsoft.Office.Interop.Access.DispSubReportEvents\0Microsoft.Office.Interop.Access._SubReportEvents\0\0")]
    [Guid("3B06E965-E47C-11CD-8701-00AA003F0F07")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class SubReportClass : _SubReport, SubReport, _SubReportEvents_Event {
        /// <summary>
        /// Uses the same dispatch id as the subform's IsMemberSafe.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2448)]
        public virtual extern bool IsMemberSafe([In] int dispid);
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _SubReportEvents_EnterEventHandler Enter;
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _SubReportEvents_ExitEventHandler Exit;
    }
}
