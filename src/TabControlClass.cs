/*
 * Exposes a COM tab control to .NET as a runtime-callable wrapper class whose members have no
 * managed bodies. Each call goes through the runtime to the COM object under the dispatch id on
 * that member. Strings are marshaled as BSTRs and object arguments as VARIANTs. The members cover
 * accessibility getters and setters, layout methods, an enumerator and nine events, which the COM
 * side raises through the source interfaces named on the class.
 */
namespace Microsoft.Office.Interop.Access {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes new TabControlClass() create the COM object by that class id.
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members
    /// through the implemented interfaces or this class. The ComSourceInterfaces string lists two
    /// event interfaces separated by null characters and ends with a double null; the runtime uses
    /// these interfaces to hook up the event members below.
    /// </summary>
    [ComImport()]
    [Guid("3B06E970-E47C-11CD-8701-00AA003F0F07")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Microsoft.Office.Interop.Access.DispTabControlEvents\0Microsoft.Office.Interop.Access." +
        "_TabControlEvents\0\0")]
    public class TabControlClass : _TabControl, TabControl, _TabControlEvents_Event, IEnumerable {
        /// <summary>
        /// get_accName and set_accName share DispId -5003, and get_accValue and set_accValue share
        /// -5004, so each pair is the getter and setter of one property. TypeLibFunc(1088) combines
        /// the hidden and nonbrowsable flags, which keeps these members out of object browsers.
        /// </summary>
        [DispId(-5003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(1088)]
        public virtual extern string get_accName([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        [DispId(-5004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(1088)]
        public virtual extern string get_accValue([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        [DispId(-5005)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDescription([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        [DispId(-5006)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_accRole([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        [DispId(-5007)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_accState([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        [DispId(-5008)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(1088)]
        public virtual extern string get_accHelp([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        /// <summary>
        /// The help topic id comes back as the int result and the help file path through the out
        /// string, so a caller needs both values to find the topic.
        /// </summary>
        [DispId(-5009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        public virtual extern int get_accHelpTopic([Out()] [MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        [DispId(-5010)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accKeyboardShortcut([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        [DispId(-5013)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDefaultAction([MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        /// <summary>
        /// flagsSelect is a raw int bit set passed unchanged to COM, and no managed code checks its
        /// value.
        /// </summary>
        [DispId(-5014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        public virtual extern void accSelect([In()] int flagsSelect, [In()] [MarshalAs(UnmanagedType.Struct)] [Optional()] object varChild);

        /// <summary>
        /// The rectangle comes back as four out integers rather than a return value, as left, top,
        /// width and height, not right and bottom.
        /// </summary>
        [DispId(-5015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        public virtual extern void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [MarshalAs(UnmanagedType.Struct)] [In()] [Optional()] object varChild);

        [DispId(-5016)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(1088)]
        public virtual extern object accNavigate([In()] int navDir, [MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object varStart);

        [DispId(-5017)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object accHitTest([In()] int xLeft, [In()] int yTop);

        [DispId(-5018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        public virtual extern void accDoDefaultAction([MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object varChild);

        /// <summary>
        /// The setter takes varChild first and the new name second, which is the reverse of where
        /// the getter's only argument sits.
        /// </summary>
        [DispId(-5003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        public virtual extern void set_accName([MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object varChild, [MarshalAs(UnmanagedType.BStr)] [Optional()] [In()] string pszName);

        [DispId(-5004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(1088)]
        public virtual extern void set_accValue([MarshalAs(UnmanagedType.Struct)] [Optional()] [In()] object varChild, [Optional()] [MarshalAs(UnmanagedType.BStr)] [In()] string pszValue);

        /// <summary>
        /// SizeToFit takes no arguments, and whatever size results is decided entirely by the COM
        /// object.
        /// </summary>
        [DispId(2151)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SizeToFit();

        /// <summary>
        /// DispId -5 and TypeLibFunc(64), the hidden flag, mark this as the dispatch evaluate
        /// member. The argument array is passed by ref, so the COM side may hand back a different
        /// array.
        /// </summary>
        [DispId(-5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(64)]
        public virtual extern object _Evaluate([MarshalAs(UnmanagedType.BStr)] [In()] string bstrExpr, [In()] ref object[] ppsa);

        /// <summary>
        /// DispId -4 is the standard COM new-enum id. The custom marshaler wraps the returned COM
        /// variant enumerator in a .NET IEnumerator, which is what lets foreach walk the control.
        /// TypeLibFunc(65) adds the restricted flag to the hidden one.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler," +
            " CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        [TypeLibFunc(65)]
        public virtual extern IEnumerator GetEnumerator();

        /// <summary>
        /// Only Left is required. Top, Width and Height are optional VARIANTs, so a caller passes
        /// just the position or size values it has.
        /// </summary>
        [DispId(2328)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Struct)] [In()] object Left, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] object Top, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] object Width, [Optional()] [MarshalAs(UnmanagedType.Struct)] [In()] object Height);

        /// <summary>
        /// IsMemberSafe takes a raw dispatch id, such as -5003 above, and returns the COM object's
        /// bool answer for that member. It is hidden like _Evaluate.
        /// </summary>
        [DispId(2448)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(64)]
        public virtual extern bool IsMemberSafe([In()] int dispid);

        /// <summary>
        /// Event accessors have no bodies. The runtime implements add and remove, connecting the
        /// handler through the source interfaces declared on the class, and the COM object then
        /// raises the event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TabControlEvents_ClickEventHandler Click;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TabControlEvents_DblClickEventHandler DblClick;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TabControlEvents_MouseDownEventHandler MouseDown;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TabControlEvents_MouseMoveEventHandler MouseMove;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TabControlEvents_MouseUpEventHandler MouseUp;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TabControlEvents_KeyDownEventHandler KeyDown;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TabControlEvents_KeyPressEventHandler KeyPress;

        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TabControlEvents_KeyUpEventHandler KeyUp;

        /// <summary>
        /// Change is wired the same way as Click, and its handlers stay registered with the COM
        /// object until they are removed with -=.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TabControlEvents_ChangeEventHandler Change;
    }
}
