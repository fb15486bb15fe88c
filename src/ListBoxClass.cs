/*
 * Declares a COM-imported list box class whose every method and event is extern with InternalCall,
 * so the runtime forwards each call to the underlying COM object and no managed code or state sits
 * in between. The attributes bind the class to its GUID, expose no class interface of its own, and
 * name two event source interfaces, written as a null-separated string ending in a double null,
 * that back the fourteen events. The members fall into three groups: accessibility queries on
 * negative dispatch ids, list operations for items, columns and selection, and general control
 * actions such as focus, requery, move and evaluate. Each call reads or changes state held by the
 * COM object, not by this class.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ADODB;
    using Office;
    
    
    /// <summary>
    /// The CoClass ListBoxClass.
    /// </summary>
    /// <guid>{3B06E959-E47C-11CD-8701-00AA003F0F07}</guid>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(34)]
    [ComSourceInterfaces("Microsoft.Office.Interop.Access.DispListBoxEvents\0Microsoft.Offic" +
        "e.Interop.Access._ListBoxEvents\0\0")]
    [GuidAttribute("3B06E959-E47C-11CD-8701-00AA003F0F07")]
    [ComImportAttribute()]
    public class ListBoxClass : _ListBox, ListBox, _ListBoxEvents_Event {
        
        // Event Handlers for Event BeforeUpdate.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_BeforeUpdateEventHandler BeforeUpdate;
        
        // Event Handlers for Event AfterUpdate.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_AfterUpdateEventHandler AfterUpdate;
        
        // Event Handlers for Event Enter.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_EnterEventHandler Enter;
        
        // Event Handlers for Event Exit.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_ExitEventHandler Exit;
        
        // Event Handlers for Event GotFocus.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_GotFocusEventHandler GotFocus;
        
        // Event Handlers for Event LostFocus.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_LostFocusEventHandler LostFocus;
        
        // Event Handlers for Event Click.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_ClickEventHandler Click;
        
        // Event Handlers for Event DblClick.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_DblClickEventHandler DblClick;
        
        // Event Handlers for Event MouseDown.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_MouseDownEventHandler MouseDown;
        
        // Event Handlers for Event MouseMove.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_MouseMoveEventHandler MouseMove;
        
        // Event Handlers for Event MouseUp.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_MouseUpEventHandler MouseUp;
        
        // Event Handlers for Event KeyDown.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_KeyDownEventHandler KeyDown;
        
        // Event Handlers for Event KeyPress.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_KeyPressEventHandler KeyPress;
        
        // Event Handlers for Event KeyUp.
        [method: MethodImplAttribute(MethodImplOptions.InternalCall)]
        public extern event _ListBoxEvents_KeyUpEventHandler KeyUp;

        /// <summary>
        /// The acc members use the standard IAccessible dispatch ids from -5003 upward. varChild is
        /// marshaled as a VARIANT naming the element to query. Because it is marked Optional on a
        /// COM type, C# callers may omit it, and Type.Missing is passed instead.
        /// </summary>
        [DispId(-5003)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// This getter shares dispid -5004 with set_accValue, so COM sees the pair as one
        /// read-write property.
        /// </summary>
        [DispId(-5004)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// The result comes back as a BSTR, which the marshaler converts to a managed string and
        /// frees.
        /// </summary>
        [DispId(-5005)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// The role is returned as a VARIANT mapped to object, so callers must test its runtime
        /// type before casting.
        /// </summary>
        [DispId(-5006)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Like the role, the state comes back as a VARIANT, so its managed type is not fixed by
        /// this signature.
        /// </summary>
        [DispId(-5007)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Only the help text is returned here; the help file and topic come from get_accHelpTopic.
        /// </summary>
        [DispId(-5008)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// This returns two results: the int return value and the help file name written through
        /// the out parameter.
        /// </summary>
        [DispId(-5009)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild) ;

        /// <summary>
        /// The shortcut is returned as text for the element chosen by varChild.
        /// </summary>
        [DispId(-5010)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// This returns the text of the action that accDoDefaultAction performs for the same
        /// varChild.
        /// </summary>
        [DispId(-5013)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// flagsSelect is passed unchanged as an int, so its bit meanings are decided by the COM
        /// object.
        /// </summary>
        [DispId(-5014)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// There is no return value; the rectangle is delivered only through the four out integers.
        /// </summary>
        [DispId(-5015)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// The starting element is passed as varStart rather than varChild. The element reached is
        /// returned as a VARIANT.
        /// </summary>
        [DispId(-5016)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object accNavigate([In] int navDir, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varStart);

        /// <summary>
        /// This is the only acc member without an element argument: it takes screen coordinates and
        /// returns a VARIANT.
        /// </summary>
        [DispId(-5017)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object accHitTest([In] int xLeft, [In] int yTop);

        /// <summary>
        /// This performs the action whose description get_accDefaultAction returns.
        /// </summary>
        [DispId(-5018)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// This shares dispid -5003 with get_accName. The new value comes after varChild and is
        /// also Optional.
        /// </summary>
        [DispId(-5003)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszName);

        /// <summary>
        /// This setter is paired with get_accValue on dispid -5004.
        /// </summary>
        [DispId(-5004)]
        [TypeLibFuncAttribute(1088)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszValue);

        /// <summary>
        /// This takes no arguments and returns nothing.
        /// </summary>
        [DispId(2144)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Undo();

        /// <summary>
        /// Index is required and Row is an optional VARIANT. The cell value comes back as a
        /// VARIANT.
        /// </summary>
        [DispId(2101)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Column([In] int Index, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Row);

        /// <summary>
        /// The getter and set_Selected share dispid 2113, forming one indexed property keyed by the
        /// row number.
        /// </summary>
        [DispId(2113)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int get_Selected([In] int lRow);

        /// <summary>
        /// The second argument is the int value written for row lRow. This matches the int the
        /// getter returns.
        /// </summary>
        [DispId(2113)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void set_Selected([In] int lRow, [In] int pRet);

        /// <summary>
        /// The item value is returned as a VARIANT, so its managed type depends on the COM object.
        /// </summary>
        [DispId(2103)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_ItemData([In] int Index);

        /// <summary>
        /// This takes no arguments.
        /// </summary>
        [DispId(2151)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SizeToFit();

        /// <summary>
        /// This takes no arguments and returns nothing.
        /// </summary>
        [DispId(2018)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Requery();

        /// <summary>
        /// This takes no arguments and returns nothing.
        /// </summary>
        [DispId(2023)]
        [TypeLibFuncAttribute(64)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Goto();

        /// <summary>
        /// This takes no arguments and returns nothing.
        /// </summary>
        [DispId(2022)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetFocus();

        /// <summary>
        /// Dispid -5 is the OLE Automation evaluate id. The params array collects any extra
        /// arguments after bstrExpr, and it is empty when none are given.
        /// </summary>
        [DispId(-5)]
        [TypeLibFuncAttribute(64)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] params object[] ppsa);

        /// <summary>
        /// Only Left is required. Top, Width and Height are optional VARIANTs that C# callers may
        /// leave out.
        /// </summary>
        [DispId(2328)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);

        /// <summary>
        /// Item is marshaled as a BSTR. Index is an optional VARIANT, so the position may be
        /// omitted.
        /// </summary>
        [DispId(2380)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddItem([In, MarshalAs(UnmanagedType.BStr)] string Item, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Index is passed as a VARIANT, so any managed value is marshaled. How it is interpreted
        /// is up to the COM object.
        /// </summary>
        [DispId(2381)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveItem([In, MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// dispid uses the same numbering as the DispId attributes in this class, for example 2380
        /// for AddItem.
        /// </summary>
        [DispId(2448)]
        [TypeLibFuncAttribute(64)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMemberSafe([In] int dispid);
    }
}
