/*
 * Declares the managed class for a COM combo box control. Every method and event is extern, so no
 * managed body runs: each call goes to the COM object through the DispId on the member. The
 * members fall into groups: accessibility queries and setters, list operations (Column, ItemData,
 * AddItem, RemoveItem, Selected), and focus, layout and requery calls. The events reach managed
 * handlers through the COM source interfaces named in the class attributes. Undo appears both as a
 * method and as an event, which decides how each of them can be reached from C#.
 */
namespace Microsoft.Office.Interop.Access {
/// <summary>
/// ComImport with this Guid makes the runtime create the object through COM rather than construct
/// it in managed code. ClassInterfaceAttribute((short)0) is ClassInterfaceType.None, so no class
/// interface is generated for this type. TypeLibType 34 combines the FCanCreate and FControl flags.
/// The ComSourceInterfaces string lists two event interface names, each ended by a null character,
/// with a final extra null closing the list. Keep these separators when adding or renaming a source
/// interface.
/// </summary>
[global::System.Runtime.InteropServices.ComImportAttribute]
[global::System.Runtime.InteropServices.TypeLibTypeAttribute(34), global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0), global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Microsoft.Office.Interop.Access.DispComboBoxEvents\0Microsoft.Office.Interop.Access._ComboBoxEvents\0\0")]
[global::System.Runtime.InteropServices.Guid("3B06E95B-E47C-11CD-8701-00AA003F0F07")]
public class ComboBoxClass : Microsoft.Office.Interop.Access._Combobox, ComboBox, _ComboBoxEvents_Event {
    // Methods
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [global::System.Runtime.InteropServices.DispId(-5003)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_accName([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// Like get_accName above, the acc* members use the standard IAccessible dispatch IDs from
    /// -5003 upward. TypeLibFunc 0x440 combines FHidden and FNonBrowsable. A C# caller may omit the
    /// optional varChild, and the compiler then passes Type.Missing, which goes out as a VARIANT.
    /// The string result is marshalled back from a BSTR.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [global::System.Runtime.InteropServices.DispId(-5004)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_accValue([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// Same pattern as get_accValue: an optional VARIANT child selector goes in and a BSTR comes
    /// out as a managed string.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-5005)]
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_accDescription([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// Role and state come back as VARIANTs (UnmanagedType.Struct), so the caller receives a boxed
    /// object and must check its runtime type before casting it.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    [global::System.Runtime.InteropServices.DispId(-5006)]
    public virtual extern object get_accRole([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    [global::System.Runtime.InteropServices.DispId(-5007)]
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    public virtual extern object get_accState([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// Returns the help text for the control or the chosen child as a BSTR, under the same hidden,
    /// nonbrowsable flags as the other acc* members.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [global::System.Runtime.InteropServices.DispId(-5008)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_accHelp([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// The int result is the help topic, and the help file path comes back through the out string.
    /// pszHelpFile comes before the optional varChild, so positional callers must always supply it
    /// first.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440), global::System.Runtime.InteropServices.DispId(-5009)]
    public virtual extern int get_accHelpTopic([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pszHelpFile, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// Returns the shortcut key text as a BSTR and takes the same optional child selector as the
    /// other acc getters.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-5010)]
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_accKeyboardShortcut([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// DispId -5013 is the default-action text. accDoDefaultAction below, at -5018, is the call
    /// that performs that action.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-5013), global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string get_accDefaultAction([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// flagsSelect is passed through unchanged as a bit-flag int, and the COM object decides which
    /// selection changes it applies.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-5014), global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    public virtual extern void accSelect([global::System.Runtime.InteropServices.In] int flagsSelect, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// Writes the position and size into four out ints. Under the IAccessible convention, the left
    /// and top values are screen coordinates.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-5015), global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    public virtual extern void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// navDir selects the direction and varStart the starting element. The element reached comes
    /// back as a VARIANT, so the caller must check its type.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-5016)]
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object accNavigate([global::System.Runtime.InteropServices.In] int navDir, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varStart);

    /// <summary>
    /// Takes a screen point and returns, as a VARIANT, whatever element the COM object reports at
    /// that point.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-5017), global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object accHitTest([global::System.Runtime.InteropServices.In] int xLeft, [global::System.Runtime.InteropServices.In] int yTop);

    [global::System.Runtime.InteropServices.DispId(-5018), global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    public virtual extern void accDoDefaultAction([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

    /// <summary>
    /// Uses the same DispId as get_accName, which makes this the put half of one dispatch property.
    /// Both arguments are optional, so a positional call must still pass varChild before the name.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-5003), global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    public virtual extern void set_accName([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pszName);

    /// <summary>
    /// Put half of accValue, sharing DispId -5004 with get_accValue. The new value is sent as a
    /// BSTR.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x440)]
    [global::System.Runtime.InteropServices.DispId(-5004)]
    public virtual extern void set_accValue([global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pszValue);

    /// <summary>
    /// The class also declares an event named Undo, and a C# type cannot have a method and an event
    /// with the same name. For that reason this method is an explicit _Combobox implementation, and
    /// callers reach it only through a cast, e.g. ((_Combobox)box).Undo().
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0x860)]
    extern void _Combobox.Undo();

    /// <summary>
    /// Takes no arguments and is dispatched by DispId 0x85f to the control.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0x85f)]
    public virtual extern void Dropdown();

    /// <summary>
    /// Index picks the column. Row is an optional VARIANT, so C# callers may leave it out and
    /// Type.Missing is sent in its place. The cell value returns as a boxed object.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0x835)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object get_Column([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Row);

    /// <summary>
    /// Looks up the data for the item at Index and returns it as a VARIANT; the value's runtime
    /// type depends on what the control holds.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0x837)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object get_ItemData([global::System.Runtime.InteropServices.In] int Index);

    [global::System.Runtime.InteropServices.DispId(0x867)]
    public virtual extern void SizeToFit();

    /// <summary>
    /// Requery, Goto and SetFocus take no arguments and return nothing. Goto carries TypeLibFunc
    /// 0x40 (FHidden), so it is hidden in type-library browsers but can still be called.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0x7e2)]
    public virtual extern void Requery();

    [global::System.Runtime.InteropServices.DispId(0x7e7), global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x40)]
    public virtual extern void Goto();

    [global::System.Runtime.InteropServices.DispId(0x7e6)]
    public virtual extern void SetFocus();

    /// <summary>
    /// DispId -5 is the standard DISPID_EVALUATE slot, and the member is hidden. bstrExpr goes out
    /// as a BSTR, and the argument array is passed by reference as a SAFEARRAY of VARIANTs.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x40)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    [global::System.Runtime.InteropServices.DispId(-5)]
    public virtual extern object _Evaluate([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExpr, [global::System.Runtime.InteropServices.In] ref object[] ppsa);

    /// <summary>
    /// Only Left is required. Top, Width and Height are optional VARIANTs, so any of them may be
    /// left out and Type.Missing is sent in its place.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0x918)]
    public virtual extern void Move([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Left, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Top, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Width, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Height);

    /// <summary>
    /// Item goes out as a BSTR. Index is an optional VARIANT; when it is omitted, the COM object
    /// decides where the item is placed.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0x94c)]
    public virtual extern void AddItem([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Item, [global::System.Runtime.InteropServices.OptionalAttribute] [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

    /// <summary>
    /// Index is typed as object and marshalled as a VARIANT, so the COM side receives whatever
    /// value the caller boxes.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0x94d)]
    public virtual extern void RemoveItem([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index);

    /// <summary>
    /// Hidden by TypeLibFunc 0x40. It takes a dispatch ID and returns a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibFuncAttribute(0x40), global::System.Runtime.InteropServices.DispId(0x990)]
    public virtual extern bool IsMemberSafe([global::System.Runtime.InteropServices.In] int dispid);

    /// <summary>
    /// get_Selected and set_Selected share DispId 0x841, which makes them one dispatch property
    /// indexed by row. The state travels as an int, not a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(0x841)]
    public virtual extern int get_Selected([global::System.Runtime.InteropServices.In] int lRow);

    [global::System.Runtime.InteropServices.DispId(0x841)]
    public virtual extern void set_Selected([global::System.Runtime.InteropServices.In] int lRow, [global::System.Runtime.InteropServices.In] int pRet);

    // Events
    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_BeforeUpdateEventHandler BeforeUpdate;

    /// <summary>
    /// Like BeforeUpdate above, every event here is extern, and its handler signature comes from
    /// the matching delegate type. Notifications arrive through the source interfaces named in the
    /// class attributes.
    /// </summary>
    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_AfterUpdateEventHandler AfterUpdate;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_ChangeEventHandler Change;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_NotInListEventHandler NotInList;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_EnterEventHandler Enter;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_ExitEventHandler Exit;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_GotFocusEventHandler GotFocus;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_LostFocusEventHandler LostFocus;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_ClickEventHandler Click;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_DblClickEventHandler DblClick;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_MouseDownEventHandler MouseDown;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_MouseMoveEventHandler MouseMove;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_MouseUpEventHandler MouseUp;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_KeyDownEventHandler KeyDown;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_KeyPressEventHandler KeyPress;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_KeyUpEventHandler KeyUp;

    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_DirtyEventHandler Dirty;

    /// <summary>
    /// Handlers subscribe to Undo as an event on the class itself. Triggering the undo action
    /// instead goes through the _Combobox method.
    /// </summary>
    public extern event Microsoft.Office.Interop.Access._ComboBoxEvents_UndoEventHandler Undo;
}


}
