namespace Microsoft.Office.Interop.Access {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ADODB;
    using Microsoft.Office.Interop.Access.Dao;
    using Office;
    
    
    /// <summary>
    /// The CoClass ListBoxClass.
    /// </summary>
    /// <guid>{3B06E959-E47C-11CD-8701-00AA003F0F07}</guid>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(((short)(34)))]
    [ComSourceInterfaces("Microsoft.Office.Interop.Access.DispListBoxEvents\0Microsoft.Offic" +
        "e.Interop.Access._ListBoxEvents\0\0")]
    [GuidAttribute("3B06E959-E47C-11CD-8701-00AA003F0F07")]
    [ComImportAttribute()]
    public class ListBoxClass : _ListBox, ListBox, DispListBoxEvents_Event, _ListBoxEvents_Event {
        
        // Event Handlers for Event BeforeUpdate.
        extern event _ListBoxEvents_BeforeUpdateEventHandler _ListBoxEvents_Event.BeforeUpdate {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event AfterUpdate.
        extern event _ListBoxEvents_AfterUpdateEventHandler _ListBoxEvents_Event.AfterUpdate {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event Enter.
        extern event _ListBoxEvents_EnterEventHandler _ListBoxEvents_Event.Enter {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event Exit.
        extern event _ListBoxEvents_ExitEventHandler _ListBoxEvents_Event.Exit {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event GotFocus.
        extern event _ListBoxEvents_GotFocusEventHandler _ListBoxEvents_Event.GotFocus {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event LostFocus.
        extern event _ListBoxEvents_LostFocusEventHandler _ListBoxEvents_Event.LostFocus {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event Click.
        extern event _ListBoxEvents_ClickEventHandler _ListBoxEvents_Event.Click {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event DblClick.
        extern event _ListBoxEvents_DblClickEventHandler _ListBoxEvents_Event.DblClick {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event MouseDown.
        extern event _ListBoxEvents_MouseDownEventHandler _ListBoxEvents_Event.MouseDown {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event MouseMove.
        extern event _ListBoxEvents_MouseMoveEventHandler _ListBoxEvents_Event.MouseMove {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event MouseUp.
        extern event _ListBoxEvents_MouseUpEventHandler _ListBoxEvents_Event.MouseUp {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event KeyDown.
        extern event _ListBoxEvents_KeyDownEventHandler _ListBoxEvents_Event.KeyDown {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event KeyPress.
        extern event _ListBoxEvents_KeyPressEventHandler _ListBoxEvents_Event.KeyPress {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }
        
        // Event Handlers for Event KeyUp.
        extern event _ListBoxEvents_KeyUpEventHandler _ListBoxEvents_Event.KeyUp {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            add;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            remove;
        }

        [DispId(-5003)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5004)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5005)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5006)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5007)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5008)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5009)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild) ;

        [DispId(-5010)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5013)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5014)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5015)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5016)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object accNavigate([In] int navDir, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varStart);

        [DispId(-5017)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object accHitTest([In] int xLeft, [In] int yTop);

        [DispId(-5018)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        [DispId(-5003)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszName);

        [DispId(-5004)]
        [TypeLibFuncAttribute(((short)(1088)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszValue);

        [DispId(2144)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Undo();

        [DispId(2101)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Column([In] int Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Row);

        [DispId(2113)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_Selected([In] int lRow);

        [DispId(2113)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Selected([In] int lRow, [In] int pRet);

        [DispId(2103)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ItemData([In] int Index);

        [DispId(2151)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SizeToFit();

        [DispId(2018)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Requery();

        [DispId(2023)]
        [TypeLibFuncAttribute(((short)(64)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Goto();

        [DispId(2022)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();

        [DispId(-5)]
        [TypeLibFuncAttribute(((short)(64)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] params object[] ppsa);

        [DispId(2328)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);

        [DispId(2380)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.BStr)] string Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(2381)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem([In, MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(2448)]
        [TypeLibFuncAttribute(((short)(64)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMemberSafe([In] int dispid);
    }
}
