/*
 * Wraps an Access option button that sits inside an option group as a COM-imported class, so no
 * member here has a managed body. The extern methods marked InternalCall are routed by the runtime
 * to the underlying COM object and bound by their DispId. The negative DispIds from -5003 to -5018
 * are the standard IAccessible ones, which expose the control's name, value, role, state, location
 * and default action to accessibility clients. The positive DispIds are actions on the control
 * itself. The events are not raised in this class; the source interface list lets COM connection
 * points feed them.
 */
using System;
using System.Runtime.InteropServices;
namespace Microsoft.Office.Interop.Access
{
	/// <summary>
	/// The Guid is the coclass identity that the runtime uses when it creates or binds the COM
	/// object, so it must not change. ClassInterface None means no class interface is generated, so
	/// callers reach members only through the implemented interfaces. The source interface list is
	/// a single string in which each name ends with \0 and the whole list ends with \0\0; without
	/// those terminators the list cannot be split.
	/// </summary>
	[  
	  ComImport,
	  Guid("BC9E435A-F037-11CD-8701-00AA003F0F07"),
	 TypeLibType( TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), 
	 ClassInterface(ClassInterfaceType.None), 
	 ComSourceInterfaces(
          "Microsoft.Office.Interop.Access.DispOptionButtonEvents\0" +
          "Microsoft.Office.Interop.Access._OptionButtonInOptionEvents\0\0")]
	  public class _OptionButtonInOptionClass : _OptionButton, _OptionButtonInOption, DispOptionButtonEvents_Event,_OptionButtonInOptionEvents_Event
	{

		/// <summary>
		/// SpecialName marks this as a property getter, and it shares DispId -5003 with set_accName
		/// because IDispatch tells get from put by invoke flags, not by id. The optional varChild
		/// travels as a VARIANT; under the IAccessible convention it picks a child element, and the
		/// self id 0 means the control itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-5003)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// This is paired with set_accValue under DispId -5004. The BSTR result is marshaled into a
        /// managed string, and a null BSTR arrives as null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5004)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// There is no setter with this DispId, so the description is read-only from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5005)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// Role comes back as an object rather than a string because IAccessible reports it as a
        /// VARIANT that may hold a numeric role constant or a text role. Check its runtime type
        /// before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5006)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// State is also an untyped VARIANT; under IAccessible it is normally an integer made of
        /// combined state bit flags.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5007)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// This returns help text only; get_accHelpTopic below returns the help file and topic
        /// instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5008)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// The help context id comes back as the int result and the help file path comes back
        /// through pszHelpFile, so both values arrive from one COM call.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5009)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        [System.Runtime.InteropServices.DispId(-5010)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// This names the action that accDoDefaultAction performs, so both calls should pass the
        /// same varChild.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5013)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// flagsSelect is passed through unchanged as the IAccessible selection flags. Nothing is
        /// returned, so a failing HRESULT surfaces only as a COM exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5014)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// The four out values are left, top, width and height, which IAccessible gives in screen
        /// coordinates. For example, left 100 and width 80 put the right edge at 180.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5015)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// navDir is an IAccessible navigation direction and varStart is the element to start from.
        /// The result may hold a child id or another accessible object, so check its type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5016)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual  extern object accNavigate([In] int navDir, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varStart);
        /// <summary>
        /// This takes a screen point and returns the element found there as a VARIANT; under
        /// IAccessible, an empty result means the point lies outside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5017)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern object accHitTest([In] int xLeft, [In] int yTop);
        /// <summary>
        /// This performs the action described by get_accDefaultAction for the element picked by
        /// varChild.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5018)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        /// <summary>
        /// This setter is bound to the same DispId -5003 as get_accName. The index argument
        /// varChild comes first and the new name comes last, as property put accessors place the
        /// value after the index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5003)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern void set_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszName);
        /// <summary>
        /// This is the put half of accValue under DispId -5004 and is shaped like set_accName:
        /// varChild first, new value last.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5004)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
		public virtual  extern void set_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszValue);
        /// <summary>
        /// From here on, the positive DispIds are control members rather than accessibility ones.
        /// Each call goes straight to the COM object, and this class keeps no state between calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2151)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual  extern void SizeToFit();
        [System.Runtime.InteropServices.DispId(2018)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual  extern void Requery();
        /// <summary>
        /// FHidden only hides Goto from type browsers; it can still be called through this class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2023)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual  extern void Goto();
        [System.Runtime.InteropServices.DispId(2022)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual  extern void SetFocus();
        /// <summary>
        /// DispId -5 is the standard IDispatch evaluate id. The expression string and the argument
        /// array, passed by reference, go to the COM side, and the result comes back as an untyped
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual  extern object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] ref object[] ppsa);
        /// <summary>
        /// Only Left is required; Top, Width and Height are optional VARIANTs and are sent as
        /// missing arguments when omitted. Each is a VARIANT, so any numeric type can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2328)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual  extern void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);
        /// <summary>
        /// This takes the DispId of another member and returns the COM side's bool answer for it.
        /// It is hidden from type browsers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2448)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual  extern bool IsMemberSafe([In] int dispid);
        /// <summary>
        /// The method: target puts InternalCall on the add and remove accessors. Subscribing and
        /// unsubscribing are therefore handled by the runtime's COM event support, not by a
        /// delegate field in this class.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern event _OptionButtonInOptionEvents_GotFocusEventHandler GotFocus;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern event _OptionButtonInOptionEvents_LostFocusEventHandler LostFocus;
        /// <summary>
        /// The mouse events pass button, shift and coordinates by reference, as the delegates
        /// declare, so a handler's changes flow back to the COM source.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern event _OptionButtonInOptionEvents_MouseDownEventHandler MouseDown;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern event _OptionButtonInOptionEvents_MouseMoveEventHandler MouseMove;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern event _OptionButtonInOptionEvents_MouseUpEventHandler MouseUp;
        /// <summary>
        /// The key events likewise take key and shift codes by reference, which matches the source
        /// interface methods one to one.
        /// </summary>
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern event _OptionButtonInOptionEvents_KeyDownEventHandler KeyDown;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern event _OptionButtonInOptionEvents_KeyPressEventHandler KeyPress;
        [method: System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern event _OptionButtonInOptionEvents_KeyUpEventHandler KeyUp;

	}
}
