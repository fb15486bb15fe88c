/*
 * Exposes a COM option button control to managed code as a class whose members have no managed
 * bodies: every method and event accessor is marked InternalCall with a Runtime code type, so the
 * runtime forwards each call to the underlying COM object. Methods match each other and the COM
 * side by their DispId values, not by their C# names. The accessibility members use the standard
 * IAccessible dispatch ids -5003 to -5018, and the control members use the type library's own ids.
 * Events reach managed handlers through the two source interfaces named on the class, which the
 * runtime hooks up when a handler is added.
 */
namespace Microsoft.Office.Interop.Access
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so COM clients see these
    /// members only through the four listed interfaces. The ComSourceInterfaces string lists the
    /// two event interfaces separated by null characters and ends with a double null. FCanCreate
    /// and FControl mark the coclass as creatable and as a control.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("Microsoft.Office.Interop.Access.DispOptionButtonEvents\0Microsoft.Office.Interop.Access._OptionButtonEvents\0\0"), Guid("3B06E951-E47C-11CD-8701-00AA003F0F07"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComImport]
    public class OptionButtonClass : _OptionButton, OptionButton, DispOptionButtonEvents_Event, _OptionButtonEvents_Event
    {
        /// <summary>
        /// TypeLibFunc(1088) is FHidden (0x40) together with FNonBrowsable (0x400), which keeps
        /// these accessibility members out of browsers and IntelliSense-style listings. varChild
        /// picks the child element to query; an omitted argument addresses the control itself.
        /// </summary>
        [DispId(-5003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accName([Optional, In, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1088), DispId(-5004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accValue([Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-5005), TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDescription([Optional, In, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// Role and state come back as VARIANTs (UnmanagedType.Struct) rather than strings, so
        /// callers get a boxed value and must cast it.
        /// </summary>
        [TypeLibFunc(1088), DispId(-5006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_accRole([Optional, In, MarshalAs(UnmanagedType.Struct)] object varChild);
        [TypeLibFunc(1088), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-5007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_accState([Optional, In, MarshalAs(UnmanagedType.Struct)] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-5008), TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accHelp([Optional, MarshalAs(UnmanagedType.Struct), In] object varChild);
        /// <summary>
        /// Returns the help topic id as the int result and the help file path through pszHelpFile,
        /// so both values come from one dispatch call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-5009), TypeLibFunc(1088)]
        public virtual extern int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [MarshalAs(UnmanagedType.Struct), Optional, In] object varChild);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1088), DispId(-5010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accKeyboardShortcut([Optional, In, MarshalAs(UnmanagedType.Struct)] object varChild);
        [TypeLibFunc(1088), DispId(-5013), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDefaultAction([Optional, In, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// flagsSelect is passed straight through as an int, so its bit meanings are set by the COM
        /// object and not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1088), DispId(-5014)]
        public virtual extern void accSelect([In] int flagsSelect, [In, MarshalAs(UnmanagedType.Struct), Optional] object varChild);
        /// <summary>
        /// Gives the bounding box through four out parameters instead of a return value; each one
        /// is written by the callee.
        /// </summary>
        [DispId(-5015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1088)]
        public virtual extern void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [MarshalAs(UnmanagedType.Struct), In, Optional] object varChild);
        /// <summary>
        /// The result is a VARIANT that may hold either a child id or an object, depending on what
        /// the COM side returns for navDir and varStart.
        /// </summary>
        [DispId(-5016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object accNavigate([In] int navDir, [In, MarshalAs(UnmanagedType.Struct), Optional] object varStart);
        /// <summary>
        /// Takes a point as xLeft and yTop and returns a VARIANT that names whatever lies at that
        /// point.
        /// </summary>
        [DispId(-5017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object accHitTest([In] int xLeft, [In] int yTop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-5018), TypeLibFunc(1088)]
        public virtual extern void accDoDefaultAction([MarshalAs(UnmanagedType.Struct), In, Optional] object varChild);
        /// <summary>
        /// Uses the same DispId (-5003) as get_accName, because COM treats a get and put pair as a
        /// single property; changing one id without the other splits the property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(1088), DispId(-5003)]
        public virtual extern void set_accName([In, MarshalAs(UnmanagedType.Struct), Optional] object varChild, [Optional, In, MarshalAs(UnmanagedType.BStr)] string pszName);
        /// <summary>
        /// Pairs with get_accValue through the shared DispId -5004, in the same way as the name
        /// setter above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-5004), TypeLibFunc(1088)]
        public virtual extern void set_accValue([MarshalAs(UnmanagedType.Struct), Optional, In] object varChild, [MarshalAs(UnmanagedType.BStr), In, Optional] string pszValue);
        [DispId(0x867), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SizeToFit();
        [DispId(0x7e2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Requery();
        /// <summary>
        /// TypeLibFunc(0x40) is FHidden, so Goto, _Evaluate and IsMemberSafe stay callable but are
        /// not shown in type browsers.
        /// </summary>
        [TypeLibFunc(0x40), DispId(0x7e7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Goto();
        [DispId(0x7e6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFocus();
        /// <summary>
        /// DispId -5 is the standard dispatch id for evaluate. The expression string and the
        /// argument array, passed by ref, go to the COM object, and a VARIANT comes back.
        /// </summary>
        [DispId(-5), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] ref object[] ppsa);
        /// <summary>
        /// Only Left is required. The optional Top, Width and Height parameters may be omitted, and
        /// in that case the COM side receives missing-argument VARIANTs for them.
        /// </summary>
        [DispId(0x918), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([MarshalAs(UnmanagedType.Struct), In] object Left, [MarshalAs(UnmanagedType.Struct), Optional, In] object Top, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Width, [MarshalAs(UnmanagedType.Struct), Optional, In] object Height);
        /// <summary>
        /// Takes a dispatch id, such as one of the DispId values above, and returns the COM
        /// object's answer as a bool.
        /// </summary>
        [TypeLibFunc(0x40), DispId(0x990), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsMemberSafe([In] int dispid);

        /// <summary>
        /// Each event is extern with runtime-implemented add and remove accessors. Subscribing ties
        /// the handler to the matching method on one of the ComSourceInterfaces event interfaces,
        /// so handler delegate types must match those interfaces.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_AfterUpdateEventHandler AfterUpdate;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_BeforeUpdateEventHandler BeforeUpdate;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_ClickEventHandler Click;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_DblClickEventHandler DblClick;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_EnterEventHandler Enter;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_ExitEventHandler Exit;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_GotFocusEventHandler GotFocus;
        /// <summary>
        /// The key events fire in the order the COM control raises them. Their handler delegates
        /// carry whatever arguments the event interface defines.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_KeyDownEventHandler KeyDown;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_KeyPressEventHandler KeyPress;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_KeyUpEventHandler KeyUp;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_LostFocusEventHandler LostFocus;
        /// <summary>
        /// The mouse events, like the others, have no managed backing field. Removing a handler
        /// goes back through the runtime to detach it from the COM source.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_MouseDownEventHandler MouseDown;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_MouseMoveEventHandler MouseMove;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _OptionButtonEvents_MouseUpEventHandler MouseUp;
    }
}
