/*
 * Exposes the subform control's COM object as a .NET class with no managed implementation. Each
 * method is an extern InternalCall, so the runtime supplies its body and forwards the call to the
 * COM object by the dispatch id in its DispId attribute. Strings cross as BSTRs and object
 * arguments as VARIANTs, per their MarshalAs attributes. Events go the other way: the COM object
 * raises Enter and Exit through the source interfaces named on the class, and the runtime relays
 * them to managed handlers.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The string lists the event source interfaces separated by NUL characters and ended by a
    /// double NUL, the format ComSourceInterfaces expects; with ClassInterfaceType.None, no class
    /// interface is generated and calls go through the implemented interfaces.
    /// </summary>
    [ComSourceInterfaces("Microsoft.Office.Interop.Access.DispSubFormEvents\0Microsoft.Office.Interop.Access._SubFormEvents\0\0")]
    [Guid("3B06E963-E47C-11CD-8701-00AA003F0F07")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComImport()]
    public class SubFormClass : _SubForm, SubForm, _SubFormEvents_Event {
        /// <summary>
        /// Every acc member takes varChild as a VARIANT that selects which element is queried; it
        /// is Optional, so C# callers may leave it out and the COM side decides what an omitted
        /// value means.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5003)]
        public virtual extern string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5004)]
        public virtual extern string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5005)]
        public virtual extern string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// Role and state come back as VARIANTs typed object rather than strings, so callers must
        /// check the runtime type of the result before converting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5006)]
        public virtual extern object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5007)]
        public virtual extern object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5008)]
        public virtual extern string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// One call yields two results: the int return value, and the help file path through the
        /// out BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5009)]
        public virtual extern int get_accHelpTopic(
                        [Out, MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5010)]
        public virtual extern string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5013)]
        public virtual extern string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5014)]
        public virtual extern void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// Position and size come back through four out ints instead of a return value, so the
        /// caller must supply all four variables; varChild, placed last, picks the element
        /// measured.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5015)]
        public virtual extern void accLocation(
                        [Out] out int pxLeft, 
                        [Out] out int pyTop, 
                        [Out] out int pcxWidth, 
                        [Out] out int pcyHeight, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// navDir is a plain int and the result is a VARIANT, so callers must check what the COM
        /// object put in it before using it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5016)]
        public virtual extern object accNavigate([In] int navDir, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varStart);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5017)]
        public virtual extern object accHitTest([In] int xLeft, [In] int yTop);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5018)]
        public virtual extern void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// The setter reuses the getter's DispId, so reading and writing address the same dispatch
        /// member; pszName follows varChild and is also optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5003)]
        public virtual extern void set_accName(
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, 
                        [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable), DispId(-5004)]
        public virtual extern void set_accValue(
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, 
                        [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2151)]
        public virtual extern void SizeToFit();
        
        /// <summary>
        /// Hidden from type-library browsing; the expression goes as a BSTR and the argument array
        /// by ref, so the COM side can replace the array the caller holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(-5)]
        public virtual extern object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] ref object[] ppsa);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2023)]
        public virtual extern void Goto();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2022)]
        public virtual extern void SetFocus();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2018)]
        public virtual extern void Requery();
        
        /// <summary>
        /// Left is the only required argument; Top, Width and Height are optional VARIANTs, so
        /// callers can pass Left alone and leave the rest out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2328)]
        public virtual extern void Move(
                        [In, MarshalAs(UnmanagedType.Struct)] object Left, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, 
                        [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);
        
        /// <summary>
        /// Takes a dispatch id, the same kind of number used in the DispId attributes here, and
        /// answers with a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(2448)]
        public virtual extern bool IsMemberSafe([In] int dispid);
        
        /// <summary>
        /// Extern events have no managed add or remove bodies; subscribing goes through the
        /// runtime, which connects to the source interfaces listed on the class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _SubFormEvents_EnterEventHandler Enter;
        
        /// <summary>
        /// Exit is wired the same way as Enter but uses its own delegate type.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _SubFormEvents_ExitEventHandler Exit;
    }
}
