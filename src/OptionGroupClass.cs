/*
 * Declares the runtime-callable wrapper for an Access option group control. Every method is an
 * extern InternalCall stub, so the CLR forwards each call through COM to the object created from
 * the class GUID instead of running managed code. The members fall into three groups: the
 * IAccessible queries and setters, the control's own actions such as Undo, Requery, SetFocus and
 * Move, and nine events raised through the COM source interfaces. No state is kept in managed
 * code, and all of it lives in the COM object.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so callers reach these members through
    /// the implemented interfaces. The ComSourceInterfaces string lists two event interface names
    /// separated by null characters, and a doubled null ends the list.
    /// </summary>
    [ComImport]
    [Guid("3B06E955-E47C-11CD-8701-00AA003F0F07")]
    [ComSourceInterfaces("Microsoft.Office.Interop.Access.DispOptionGroupEvents\0Microsoft.Office.Interop.Access._OptionGroupEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    public class OptionGroupClass : _OptionGroup, OptionGroup, _OptionGroupEvents_Event
    {
        /// <summary>
        /// DispIds -5003 through -5018 are the standard IAccessible dispatch IDs. TypeLibFunc 0x440
        /// combines FHidden (0x40) and FNonBrowsable (0x400), so these members stay out of object
        /// browsers but can still be called. An omitted optional varChild is passed as a
        /// missing-argument value.
        /// </summary>
        [TypeLibFunc(0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-5003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accName([MarshalAs(UnmanagedType.Struct), Optional, In] object varChild);
        [DispId(-5004)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accValue([MarshalAs(UnmanagedType.Struct), Optional, In] object varChild);
        /// <summary>
        /// SpecialName marks get_ and set_ methods as property accessors, so this getter and its
        /// setter form one COM property under a single DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(0x440)]
        [DispId(-5005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDescription([MarshalAs(UnmanagedType.Struct), Optional, In] object varChild);
        [DispId(-5006)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(0x440)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_accRole([Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        [TypeLibFunc(0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(-5007)]
        public virtual extern object get_accState([Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        [TypeLibFunc(0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-5008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accHelp([MarshalAs(UnmanagedType.Struct), Optional, In] object varChild);
        /// <summary>
        /// Returns the help topic number directly, while the help file path comes back through the
        /// out parameter, so one call yields both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-5009)]
        [TypeLibFunc(0x440)]
        public virtual extern int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        [DispId(-5010)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(0x440)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accKeyboardShortcut([Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        [TypeLibFunc(0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-5013)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDefaultAction([Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        [DispId(-5014)]
        [TypeLibFunc(0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void accSelect([In] int flagsSelect, [Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        /// <summary>
        /// The four bounds come back only through out parameters, and the method itself returns
        /// nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x440)]
        [DispId(-5015)]
        public virtual extern void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        /// <summary>
        /// navDir picks the direction, and varStart, when given, is the element navigation starts
        /// from. The result comes back as a VARIANT marshaled to object.
        /// </summary>
        [DispId(-5016)]
        [TypeLibFunc(0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object accNavigate([In] int navDir, [MarshalAs(UnmanagedType.Struct), In, Optional] object varStart);
        /// <summary>
        /// Takes a screen point as two ints and returns whatever the COM object reports at that
        /// point, marshaled from a VARIANT.
        /// </summary>
        [TypeLibFunc(0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-5017)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object accHitTest([In] int xLeft, [In] int yTop);
        [DispId(-5018)]
        [TypeLibFunc(0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void accDoDefaultAction([Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        [TypeLibFunc(0x440)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-5003)]
        public virtual extern void set_accName([MarshalAs(UnmanagedType.Struct), Optional, In] object varChild, [MarshalAs(UnmanagedType.BStr), In, Optional] string pszName);
        /// <summary>
        /// Setter half of accValue, paired with get_accValue through the shared DispId -5004.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-5004)]
        [TypeLibFunc(0x440)]
        public virtual extern void set_accValue([MarshalAs(UnmanagedType.Struct), Optional, In] object varChild, [Optional, MarshalAs(UnmanagedType.BStr), In] string pszValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2144)]
        public virtual extern void Undo();
        [DispId(2151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SizeToFit();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2018)]
        public virtual extern void Requery();
        /// <summary>
        /// TypeLibFunc 0x40 only hides Goto from browsers. The call still dispatches normally under
        /// DispId 2023.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2023)]
        [TypeLibFunc(0x40)]
        public virtual extern void Goto();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2022)]
        public virtual extern void SetFocus();
        /// <summary>
        /// DispId -5 is the standard dispatch ID for evaluating an expression. The arguments array
        /// is passed by reference and goes across as a SAFEARRAY together with the BSTR expression.
        /// </summary>
        [DispId(-5)]
        [TypeLibFunc(0x40)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object _Evaluate([MarshalAs(UnmanagedType.BStr), In] string bstrExpr, [In] ref object[] ppsa);
        /// <summary>
        /// Only Left is required. Omitted Top, Width or Height are sent as missing arguments, so
        /// the COM side decides what to do with the unspecified ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2328)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [Optional, MarshalAs(UnmanagedType.Struct), In] object Top, [MarshalAs(UnmanagedType.Struct), In, Optional] object Width, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Height);
        /// <summary>
        /// Hidden by TypeLibFunc 0x40. It takes a dispatch ID like those on the methods above and
        /// returns a bool from the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(0x40)]
        [DispId(2448)]
        public virtual extern bool IsMemberSafe([In] int dispid);

        /// <summary>
        /// The runtime supplies the add and remove accessors. It connects each subscribed handler
        /// to the source interfaces named on the class, so handlers run when the COM object raises
        /// the event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _OptionGroupEvents_AfterUpdateEventHandler AfterUpdate;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _OptionGroupEvents_BeforeUpdateEventHandler BeforeUpdate;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _OptionGroupEvents_ClickEventHandler Click;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _OptionGroupEvents_DblClickEventHandler DblClick;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _OptionGroupEvents_EnterEventHandler Enter;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _OptionGroupEvents_ExitEventHandler Exit;

        /// <summary>
        /// The three mouse events share the same connection mechanism as the update, click and
        /// focus events above. Each uses its own delegate type.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _OptionGroupEvents_MouseDownEventHandler MouseDown;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _OptionGroupEvents_MouseMoveEventHandler MouseMove;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _OptionGroupEvents_MouseUpEventHandler MouseUp;
    }
}
