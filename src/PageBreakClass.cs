/*
 * Declares the runtime-callable wrapper for an Access page break control. Its four methods are
 * extern InternalCall stubs that the CLR forwards through COM.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    [ComImport, ComSourceInterfaces("Microsoft.Office.Interop.Access.DispPageBreakEvents\0Microsoft.Office.Interop.Access._PageBreakEvents\0\0"), Guid("3B06E95F-E47C-11CD-8701-00AA003F0F07"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public class PageBreakClass : _PageBreak, PageBreak, DispPageBreakEvents_Event, _PageBreakEvents_Event
    {
        /// <summary>
        /// 0x867 is 2151, the same DispId SizeToFit uses on the option group wrapper.
        /// </summary>
        [DispId(0x867)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SizeToFit();
        [DispId(-5)]
        [TypeLibFunc(0x40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] ref object[] ppsa);
        /// <summary>
        /// 0x918 is 2328, matching Move elsewhere. Only Left is required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x918)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [Optional, MarshalAs(UnmanagedType.Struct), In] object Top, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Width, [Optional, MarshalAs(UnmanagedType.Struct), In] object Height);
        /// <summary>
        /// 0x990 is 2448, and TypeLibFunc 0x40 hides the method from browsers.
        /// </summary>
        [TypeLibFunc(0x40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x990)]
        public virtual extern bool IsMemberSafe([In] int dispid);
    }
}
