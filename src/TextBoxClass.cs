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
    public class TextBoxClass : _Textbox, TextBox, DispTextBoxEvents_Event, _TextBoxEvents_Event {
        
        [DispId(-5003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5004)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5005)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5008)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5009)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5013)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5014)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5015)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5016)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern object accNavigate([In] int navDir, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varStart);

        [DispId(-5017)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern object accHitTest([In] int xLeft, [In] int yTop);

        [DispId(-5018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5003)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void set_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszName);

        [DispId(-5004)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void set_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszValue);

        [DispId(2144)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Undo();

        [DispId(2151)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SizeToFit();

        [DispId(2018)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Requery();

        [DispId(2023)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Goto();

        [DispId(2022)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFocus();

        [DispId(-5)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] ref object[] ppsa);

        [DispId(2328)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);
        
        [DispId(2448)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern bool IsMemberSafe([In] int dispid);
        extern event _TextBoxEvents_BeforeUpdateEventHandler _TextBoxEvents_Event.BeforeUpdate {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_AfterUpdateEventHandler _TextBoxEvents_Event.AfterUpdate {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_ChangeEventHandler _TextBoxEvents_Event.Change {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_EnterEventHandler _TextBoxEvents_Event.Enter {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_ExitEventHandler _TextBoxEvents_Event.Exit {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_GotFocusEventHandler _TextBoxEvents_Event.GotFocus {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_LostFocusEventHandler _TextBoxEvents_Event.LostFocus {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_ClickEventHandler _TextBoxEvents_Event.Click {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_DblClickEventHandler _TextBoxEvents_Event.DblClick {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_MouseDownEventHandler _TextBoxEvents_Event.MouseDown {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_MouseMoveEventHandler _TextBoxEvents_Event.MouseMove {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_MouseUpEventHandler _TextBoxEvents_Event.MouseUp {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_KeyDownEventHandler _TextBoxEvents_Event.KeyDown {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_KeyPressEventHandler _TextBoxEvents_Event.KeyPress {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_KeyUpEventHandler _TextBoxEvents_Event.KeyUp {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_DirtyEventHandler _TextBoxEvents_Event.Dirty {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
        
        extern event _TextBoxEvents_UndoEventHandler _TextBoxEvents_Event.Undo {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            add;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            remove;
        }
    }
}
