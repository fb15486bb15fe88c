/*
 * Declares COM interop types that let managed code drive page, page-break and report page
 * header/footer objects of an Access type library, and receive their events. Each raw event
 * interface is the callback contract the COM source calls. Its matching _Event interface exposes
 * those callbacks as .NET events, with the delegates below as the handler types. The provider type
 * named in ComEventInterface does the subscription work. _Page and _PageBreak are dual method
 * interfaces, and _PageHdrFtrInReportClass is a coclass whose extern members the runtime forwards
 * to the underlying COM object.
 */
namespace Microsoft.Office.Interop.Access {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using Microsoft.Office.Core;
    using System.ComponentModel;

    /// <summary>
    /// Vtable-based sink: the runtime dispatches to these methods by slot, so their declaration
    /// order must match the COM source. Parameters marked In and Out travel both ways, so a change
    /// a handler makes is passed back to the caller.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3B06E975-E47C-11CD-8701-00AA003F0F07")]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _PageEvents {
    
        // Event: Click
        void Click();

        // Event: DblClick
        // Cancel As Integer
        void DblClick([In(), Out()] ref short Cancel);

        // Event: MouseDown
        void MouseDown([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

        // Event: MouseMove
        void MouseMove ([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
        
        // Event: MouseUp
        void MouseUp ([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only view out of COM. TypeLibType(16) is
    /// TypeLibTypeFlags.FHidden, the same flag the raw interface sets by name.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_PageEvents), typeof(_PageEvents_EventProvider))]
    [TypeLibType(16)]
    public interface _PageEvents_Event {
        /// <summary>
        /// Adding or removing a handler on these events is routed through the provider type named
        /// in ComEventInterface, which the runtime uses to subscribe to the COM source.
        /// </summary>
        event _PageEvents_ClickEventHandler Click;
        event _PageEvents_DblClickEventHandler DblClick;
        event _PageEvents_MouseDownEventHandler MouseDown;
        event _PageEvents_MouseMoveEventHandler MouseMove;
        event _PageEvents_MouseUpEventHandler MouseUp;
    }

    [ComVisible(false)]
    public delegate void _PageEvents_ClickEventHandler();

    /// <summary>
    /// Because Cancel is an out parameter, every handler must assign it before returning and cannot
    /// read an incoming value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _PageEvents_DblClickEventHandler([Out()] out short Cancel);

    /// <summary>
    /// Button, Shift, X and Y arrive by reference, so a handler can read them and any change it
    /// makes is passed back on return.
    /// </summary>
    [ComVisible(false)]
    public delegate void _PageEvents_MouseDownEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

    [ComVisible(false)]
    public delegate void _PageEvents_MouseMoveEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

    [ComVisible(false)]
    public delegate void _PageEvents_MouseUpEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

    /// <summary>
    /// Same shape as _PageEvents with Format and Print placed first. Because dispatch is by vtable
    /// slot, these two must stay ahead of Click and the mouse events.
    /// </summary>
    [ComImport()]
    [Guid("7AD9E905-BAF8-11CE-A68A-00AA003F0F07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _PageHdrFtrInReportEvents {
        /// <summary>
        /// Cancel and FormatCount are both in/out on the sink, so the COM caller sees whatever
        /// values the handler leaves in them.
        /// </summary>
        void Format([In(), Out()] ref short Cancel, [In(), Out()] ref short FormatCount);

        void Print([In(), Out()] ref short Cancel, [In(), Out()] ref short PrintCount);

        void Click();

        void DblClick([In(), Out()] ref short Cancel);

        void MouseDown([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

        void MouseMove([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

        void MouseUp([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);
    }

    [ComVisible(false)]
    [ComEventInterface(typeof(_PageHdrFtrInReportEvents), typeof(_PageHdrFtrInReportEvents_EventProvider))]
    [TypeLibType(16)]
    public interface _PageHdrFtrInReportEvents_Event {
        event _PageHdrFtrInReportEvents_FormatEventHandler Format;
        event _PageHdrFtrInReportEvents_PrintEventHandler Print;
        event _PageHdrFtrInReportEvents_ClickEventHandler Click;
        event _PageHdrFtrInReportEvents_DblClickEventHandler DblClick;
        event _PageHdrFtrInReportEvents_MouseDownEventHandler MouseDown;
        event _PageHdrFtrInReportEvents_MouseMoveEventHandler MouseMove;
        event _PageHdrFtrInReportEvents_MouseUpEventHandler MouseUp;
    }

    /// <summary>
    /// Cancel is out, so the handler must set it on each call. FormatCount is ref and can be read
    /// and updated in place.
    /// </summary>
    [ComVisible(false)]
    public delegate void _PageHdrFtrInReportEvents_FormatEventHandler([Out()] out short Cancel, [In(), Out()] ref short FormatCount);

    /// <summary>
    /// Mirrors Format: assign Cancel on every call, and read or update PrintCount.
    /// </summary>
    [ComVisible(false)]
    public delegate void _PageHdrFtrInReportEvents_PrintEventHandler([Out()] out short Cancel, [In(), Out()] ref short PrintCount);

    [ComVisible(false)]
    public delegate void _PageHdrFtrInReportEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _PageHdrFtrInReportEvents_DblClickEventHandler([Out()] out short Cancel);

    [ComVisible(false)]
    public delegate void _PageHdrFtrInReportEvents_MouseDownEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

    [ComVisible(false)]
    public delegate void _PageHdrFtrInReportEvents_MouseMoveEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

    [ComVisible(false)]
    public delegate void _PageHdrFtrInReportEvents_MouseUpEventHandler([In(), Out()] ref short Button, [In(), Out()] ref short Shift, [In(), Out()] ref float X, [In(), Out()] ref float Y);

    /// <summary>
    /// Dual interface: callers can bind by vtable slot or by DispId through IDispatch. The base
    /// IAccessible members are redeclared here because a ComImport interface's vtable is laid out
    /// only from its own declared members, in declaration order. TypeLibFunc(1088) on them is
    /// FNonBrowsable (1024) plus FHidden (64).
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("3B06E974-E47C-11CD-8701-00AA003F0F07")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _Page : Microsoft.Office.Core.IAccessible {
        // Inheritance: IAccessible
        [DispId(-5003)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5004)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5005)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accDescription([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5006)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_accRole([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5007)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_accState([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5008)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accHelp([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// The help topic id is the return value; the help file path comes back through the out
        /// BSTR.
        /// </summary>
        [DispId(-5009)]
        [TypeLibFunc(1088)]
        int get_accHelpTopic([MarshalAs(UnmanagedType.BStr)] out string pszHelpFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5010)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accKeyboardShortcut([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5013)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_accDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        [DispId(-5014)]
        [TypeLibFunc(1088)]
        void accSelect([In] int flagsSelect, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// Returns the element's bounding box as left, top, width and height through four out ints.
        /// varChild is marshaled as a VARIANT and may be omitted.
        /// </summary>
        [DispId(-5015)]
        [TypeLibFunc(1088)]
        void accLocation(
          [Out] out int pxLeft,
          [Out] out int pyTop,
          [Out] out int pcxWidth,
          [Out] out int pcyHeight,
          [In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// navDir picks the direction to move from varStart, and the element reached comes back as
        /// a VARIANT.
        /// </summary>
        [DispId(-5016)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object accNavigate([In] int navDir, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varStart);

        /// <summary>
        /// Takes a screen point and returns a VARIANT for whatever element lies there.
        /// </summary>
        [DispId(-5017)]
        [TypeLibFunc(1088)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object accHitTest([In] int xLeft, [In] int yTop);

        [DispId(-5018)]
        [TypeLibFunc(1088)]
        void accDoDefaultAction([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild);
        
        /// <summary>
        /// Shares DispId -5003 with get_accName because one DISPID serves both property get and
        /// put, told apart by invoke kind when called through IDispatch. The accValue pair shares
        /// -5004 the same way.
        /// </summary>
        [DispId(-5003)]
        [TypeLibFunc(1088)]
        void set_accName([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszName);
        
        [DispId(-5004)]
        [TypeLibFunc(1088)]
        void set_accValue([In, Optional, MarshalAs(UnmanagedType.Struct)] object varChild, [In, Optional, MarshalAs(UnmanagedType.BStr)] string pszValue);
        
        // Members of _Page
        [DispId(2151)]
        void SizeToFit();

        /// <summary>
        /// DispId -5 is the standard evaluate DISPID. The object array passed by ref is marshaled
        /// by default as a SAFEARRAY of VARIANTs, and TypeLibFunc(64) hides the member.
        /// </summary>
        [DispId(-5)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] ref object[] ppsa);

        [DispId(2018)]
        void Requery();

        [DispId(2023)]
        [TypeLibFunc(64)]
        void Goto();

        [DispId(2022)]
        void SetFocus();

        /// <summary>
        /// Only Left is required. Top, Width and Height are Optional, so COM callers can omit them
        /// and managed callers can pass Type.Missing for each.
        /// </summary>
        [DispId(2328)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);

        /// <summary>
        /// Hidden member that takes a DISPID, for example 2151 for SizeToFit, and returns a bool.
        /// </summary>
        [DispId(2448)]
        [TypeLibFunc(64)]
        bool IsMemberSafe([In] int dispid);

        [DispId(2503)]
        void SetTabOrder();
    }
    
    /// <summary>
    /// TypeLibType(4304) is 4096+128+64+16: FDispatchable, FNonExtensible, FDual and FHidden, the
    /// same flags _Page spells out by name. With no InterfaceType attribute, the ComImport default
    /// of dual applies.
    /// </summary>
    [Guid("3B06E960-E47C-11CD-8701-00AA003F0F07"), ComImport, TypeLibType(4304)]
    public interface _PageBreak {
        /// <summary>
        /// Declaration order is vtable order, so SizeToFit and _Evaluate must stay ahead of Move
        /// even though they sit above the members heading.
        /// </summary>
        [DispId(2151)]
        void SizeToFit();

        [DispId(-5)]
        [TypeLibFunc(64)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object _Evaluate([In, MarshalAs(UnmanagedType.BStr)] string bstrExpr, [In] ref object[] ppsa);
        
        // Members of _PageBreak
        [DispId(2328)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] object Left, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Top, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Width, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Height);
        [DispId(2448)]
        [TypeLibFunc(64)]
        bool IsMemberSafe([In] int dispid);
    }
    
    /// <summary>
    /// ComSourceInterfaces names the dispatch and vtable event sources, and the first one listed is
    /// the default. ClassInterface None means no class interface is generated, so callers reach
    /// members through the implemented interfaces.
    /// </summary>
    [Guid("7AD9E906-BAF8-11CE-A68A-00AA003F0F07"),
    ComSourceInterfaces(typeof(DispPageHdrFtrInReportEvents), typeof(_PageHdrFtrInReportEvents))]
    [TypeLibType(TypeLibTypeFlags.FCanCreate |
    TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class _PageHdrFtrInReportClass : _Section, _PageHdrFtrInReport, _PageHdrFtrInReportEvents_Event {
        /// <summary>
        /// InternalCall extern members have no managed body. The runtime forwards each call to the
        /// COM object through the interface that declares it, matched by DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2448), TypeLibFunc(64)]
        public virtual extern bool IsMemberSafe([In] int dispid);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2503)]
        public virtual extern void SetTabOrder();
        /// <summary>
        /// Extern events are runtime-implemented as well: add and remove go through the event
        /// provider tied to _PageHdrFtrInReportEvents_Event.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _PageHdrFtrInReportEvents_FormatEventHandler Format;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _PageHdrFtrInReportEvents_PrintEventHandler Print;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _PageHdrFtrInReportEvents_ClickEventHandler Click;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _PageHdrFtrInReportEvents_DblClickEventHandler DblClick;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _PageHdrFtrInReportEvents_MouseDownEventHandler MouseDown;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _PageHdrFtrInReportEvents_MouseMoveEventHandler MouseMove;
        /// <summary>
        /// MouseUp shares the ref Button, Shift, X and Y signature of MouseDown and MouseMove, so
        /// one handler body can serve all three.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public extern event _PageHdrFtrInReportEvents_MouseUpEventHandler MouseUp;
    }
}
