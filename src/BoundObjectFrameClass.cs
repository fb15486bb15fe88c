/*
 * Declares a host control class whose members have no bodies. Each one is extern with
 * InternalCall, so a call goes through the runtime's COM interop to the COM object behind the
 * instance, not to code in this class. The methods are property getters and setters, actions such
 * as Requery, SetFocus and Move, and a group of hidden accessibility members. The events belong to
 * _BoundObjectFrameEvents_Event, and handlers added to them are called by sink helpers such as
 * _BoundObjectFrameEvents_SinkHelper, which forward each incoming COM call to the stored delegate.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid is the class identifier the runtime uses to create the object. ComSourceInterfaces
    /// names the two event interfaces; the names are separated by a null character and the list
    /// ends with two. ClassInterfaceType.None stops the runtime from generating a class interface,
    /// so callers reach the members only through the implemented interfaces or this class.
    /// </summary>
    [Guid("3B06E957-E47C-11CD-8701-00AA003F0F07")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("Microsoft.Office.Interop.Access.DispBoundObjectFrameEvents\0Microsoft.Office.Interop.Access._BoundObjectFrameEvents\0\0")]
    [ComImport()]
    public class BoundObjectFrameClass : _BoundObjectFrame, BoundObjectFrame, _BoundObjectFrameEvents_Event
    {
        
        /// <summary>
        /// get_accName and set_accName share DispId -5003, so they read and write one property.
        /// get_accValue and set_accValue share -5004 in the same way. The result comes back as a
        /// BSTR and is marshalled to a string.
        /// </summary>
        [DispId(-5003)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5004)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5005)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// Role and state come back as a VARIANT marshalled to object, so a caller has to check the
        /// runtime type before using the value.
        /// </summary>
        [DispId(-5006)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5007)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5008)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// The help topic comes back as the return value and the help file path comes back through
        /// the out parameter. varChild stays last and optional, as in the other accessibility
        /// members.
        /// </summary>
        [DispId(-5009)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_accHelpTopic(
                        [MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5010)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5013)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5014)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void accSelect(
                        [In] int flagsSelect, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// All four bounds come back through out parameters, so a caller needs a local for each of
        /// them even when it wants only one.
        /// </summary>
        [DispId(-5015)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void accLocation(
                        [Out] out int pxLeft, 
                        [Out] out int pyTop, 
                        [Out] out int pcxWidth, 
                        [Out] out int pcyHeight, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// The result is returned as a VARIANT marshalled to object, like accHitTest below.
        /// </summary>
        [DispId(-5016)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object accNavigate([In] int navDir, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varStart);
        
        [DispId(-5017)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object accHitTest([In] int xLeft, [In] int yTop);
        
        [DispId(-5018)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// varChild comes first and the new name second, and both are optional. A caller that
        /// passes only the name therefore has to give the parameter name.
        /// </summary>
        [DispId(-5003)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_accName(
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, 
                        [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszName);
        
        [DispId(-5004)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_accValue(
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, 
                        [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszValue);
        
        /// <summary>
        /// The verb is chosen by Index, and the COM object decides which index values are valid.
        /// </summary>
        [DispId(2105)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_ObjectVerbs([In] int Index);
        
        [DispId(2151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SizeToFit();
        
        [DispId(2018)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Requery();
        
        /// <summary>
        /// FHidden only keeps Goto out of type library browsers; it can still be called like
        /// SetFocus.
        /// </summary>
        [DispId(2023)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Goto();
        
        [DispId(2022)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();
        
        /// <summary>
        /// The array goes by ref, and an object[] defaults to a SAFEARRAY here. The COM object can
        /// therefore replace or change it, and the caller sees the result after the call.
        /// </summary>
        [DispId(-5)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object _Evaluate(
                        [In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, 
                        [In] ref object[] ppsa);
        
        /// <summary>
        /// Only Left is required. Top, Width and Height are optional VARIANTs, so a caller may pass
        /// Left alone.
        /// </summary>
        [DispId(2328)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Move(
                        [In, MarshalAs(UnmanagedType.Struct)] object Left, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);
        
        /// <summary>
        /// dispid takes a dispatch identifier such as the DispId values declared above, and the
        /// result is marshalled to a bool.
        /// </summary>
        [DispId(2448)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMemberSafe([In] int dispid);
        
        /// <summary>
        /// The events are extern too. Adding or removing a handler goes through the runtime's COM
        /// event support for _BoundObjectFrameEvents_Event, not through a delegate field stored in
        /// this class. Updated passes Code by ref, so a value the handler sets goes back to the COM
        /// object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_UpdatedEventHandler Updated;
        
        /// <summary>
        /// The sink helper passes Cancel to a BeforeUpdate handler as an out argument. The handler
        /// must assign it, and that value goes back to the COM object whatever value came in.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_BeforeUpdateEventHandler BeforeUpdate;
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_AfterUpdateEventHandler AfterUpdate;
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_EnterEventHandler Enter;
        
        /// <summary>
        /// Exit gets Cancel as out in the same way, so a handler that sets Cancel to 1 hands that
        /// value back, as the text box example does.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_ExitEventHandler Exit;
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_GotFocusEventHandler GotFocus;
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_LostFocusEventHandler LostFocus;
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_ClickEventHandler Click;
        
        /// <summary>
        /// DblClick also passes Cancel as out, so each handler has to assign it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_DblClickEventHandler DblClick;
        
        /// <summary>
        /// Button, Shift, X and Y go by ref here and in MouseMove and MouseUp, so changes a handler
        /// makes reach the COM object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_MouseDownEventHandler MouseDown;
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_MouseMoveEventHandler MouseMove;
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_MouseUpEventHandler MouseUp;
        
        /// <summary>
        /// KeyCode and ShiftState are passed by ref, and KeyUp below passes them the same way.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_KeyDownEventHandler KeyDown;
        
        /// <summary>
        /// KeyAscii is passed by ref, so a handler can replace the key. The text box example uses
        /// this to turn 'q' into 'Q' before the host reads the value back.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_KeyPressEventHandler KeyPress;
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _BoundObjectFrameEvents_KeyUpEventHandler KeyUp;
    }
}
