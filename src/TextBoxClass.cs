/*
 * Declares a managed wrapper for a COM text box control, so .NET code can create it, call its
 * methods and handle its events. Every method and event accessor has no managed body. The runtime
 * forwards each call to the underlying COM object and picks the member by its DispId.
 * Accessibility getters and setters, control actions such as SetFocus and Requery, and a hidden
 * expression evaluator are all reached through the same object. Event subscriptions go through the
 * source interfaces named in ComSourceInterfaces, whose names are separated by null characters and
 * ended by a double null.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The CoClass TextBoxClass.
    /// </summary>
    /// <remarks>
    /// Class TextBoxClass
    ///   Member of Microsoft.Office.Interop.Access
    ///   Implements TextBox
    /// </remarks>
    [ComImport]
    [ComSourceInterfaces("Microsoft.Office.Interop.Access.DispTextBoxEvents\0Microsoft.Office.Interop.Access._TextBoxEve" +
        "nts\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3B06E945-E47C-11CD-8701-00AA003F0F07")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class TextBoxClass : _Textbox, TextBox, _TextBoxEvents_Event {
        
        /// <summary>
        /// Returns the accessible name as a BSTR, converted to a string. SpecialName marks it as a
        /// property getter. It shares DispId -5003 with set_accName because COM tells a get from a
        /// put by the kind of invocation, not by the id.
        /// </summary>
        [DispId(-5003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Pairs with set_accValue through DispId -5004, as the name accessors do. Callers may
        /// leave out varChild because of the Optional attribute; C# then passes Type.Missing, which
        /// is marshaled as a VARIANT.
        /// </summary>
        [DispId(-5004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// FHidden and FNonBrowsable keep this getter out of type-library browsing only; it can
        /// still be called directly.
        /// </summary>
        [DispId(-5005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// The role comes back as a VARIANT rather than a string, so the caller receives an object
        /// whose runtime type depends on what the COM side returns.
        /// </summary>
        [DispId(-5006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Like get_accRole, the state is returned as a VARIANT-backed object rather than a typed
        /// value.
        /// </summary>
        [DispId(-5007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Returns the help text as a BSTR converted to a string, selected by the optional
        /// varChild.
        /// </summary>
        [DispId(-5008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Unlike the other getters, this returns an int and hands the help file back through an
        /// out BSTR, so callers must read both results.
        /// </summary>
        [DispId(-5009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Returns the keyboard shortcut text for the element chosen by varChild.
        /// </summary>
        [DispId(-5010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Describes the default action as text. The action itself runs only through
        /// accDoDefaultAction.
        /// </summary>
        [DispId(-5013)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// flagsSelect is passed straight through as an int, and varChild picks which element the
        /// selection applies to.
        /// </summary>
        [DispId(-5014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Reports the bounding box through four out integers, in the order left, top, width and
        /// height. The last two are sizes, not right and bottom edges.
        /// </summary>
        [DispId(-5015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Moves from the element given by varStart in the direction navDir. The element reached
        /// comes back as a VARIANT.
        /// </summary>
        [DispId(-5016)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern object accNavigate([In] int navDir, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varStart);

        /// <summary>
        /// Takes only a pair of coordinates and no child argument. It returns a VARIANT that
        /// identifies whatever lies at that point.
        /// </summary>
        [DispId(-5017)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern object accHitTest([In] int xLeft, [In] int yTop);

        /// <summary>
        /// Performs the action whose description get_accDefaultAction returns.
        /// </summary>
        [DispId(-5018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Setter paired with get_accName. Both parameters are Optional, and the new name is
        /// marshaled as a BSTR.
        /// </summary>
        [DispId(-5003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void set_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszName);

        /// <summary>
        /// Setter paired with get_accValue. The new value is marshaled as a BSTR.
        /// </summary>
        [DispId(-5004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void set_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszValue);

        /// <summary>
        /// Implemented explicitly because the class also declares an event named Undo, and C#
        /// forbids a method and an event with the same name in one type. Callers must cast to
        /// _Textbox to invoke it.
        /// </summary>
        [DispId(2144)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void _Textbox.Undo();

        /// <summary>
        /// Forwarded to the COM control with no arguments and no result.
        /// </summary>
        [DispId(2151)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SizeToFit();

        /// <summary>
        /// Forwarded with no arguments. Any effect on the displayed data happens on the COM side.
        /// </summary>
        [DispId(2018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Requery();

        /// <summary>
        /// Marked FHidden, so it is hidden from type-library browsing but still callable.
        /// </summary>
        [DispId(2023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Goto();

        /// <summary>
        /// Forwarded with no arguments and no result.
        /// </summary>
        [DispId(2022)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFocus();

        /// <summary>
        /// Hidden member that takes an expression string plus an object array passed by ref.
        /// Because of the ref, the callee may replace the array the caller supplied.
        /// </summary>
        [DispId(-5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] ref object[] ppsa);

        /// <summary>
        /// Only Left is required. Top, Width and Height are optional VARIANTs, so callers can
        /// change just some of the position and size values.
        /// </summary>
        [DispId(2328)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);
        
        /// <summary>
        /// Takes a dispatch id as an int and returns a bool answer for that member.
        /// </summary>
        [DispId(2448)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsMemberSafe([In] int dispid);
        /// <summary>
        /// The method target applies MethodImpl to the compiler-generated add and remove accessors.
        /// Subscribing and unsubscribing are therefore handled by the runtime, not stored in a
        /// managed delegate field.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
        
        /// <summary>
        /// Subscribed the same way as BeforeUpdate, through runtime-implemented accessors.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_AfterUpdateEventHandler AfterUpdate;
        
        /// <summary>
        /// Each event below uses its own delegate type from the _TextBoxEvents family, so handler
        /// signatures differ per event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_ChangeEventHandler Change;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_EnterEventHandler Enter;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_ExitEventHandler Exit;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_GotFocusEventHandler GotFocus;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_LostFocusEventHandler LostFocus;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_ClickEventHandler Click;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_DblClickEventHandler DblClick;
        
        /// <summary>
        /// The mouse events each take their own handler delegate, which fixes the arguments a
        /// handler receives.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_MouseDownEventHandler MouseDown;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_MouseMoveEventHandler MouseMove;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_MouseUpEventHandler MouseUp;
        
        /// <summary>
        /// The key events likewise have separate delegate types. KeyPress is declared apart from
        /// KeyDown and KeyUp.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_KeyDownEventHandler KeyDown;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_KeyPressEventHandler KeyPress;
        
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_KeyUpEventHandler KeyUp;
        
        /// <summary>
        /// Runtime-implemented like the other events.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_DirtyEventHandler Dirty;
        
        /// <summary>
        /// Shares its name with the explicitly implemented _Textbox.Undo method. Through a
        /// TextBoxClass reference, Undo therefore means this event, not the method.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern event _TextBoxEvents_UndoEventHandler Undo;
    }
}
