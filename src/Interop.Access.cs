/*
 * Declares .NET bindings for COM objects from the Access type library, so managed code can call
 * controls, current data, projects, custom controls and data access pages. The classes marked
 * ComImport carry no method bodies. Each extern member is supplied by the runtime, which forwards
 * the call to the underlying COM object. DispIdAttribute ties each member to its dispatch id on
 * the COM side. Values cross the boundary as VARIANTs, BSTRs or interface pointers, as each
 * MarshalAs attribute states, and a failing HRESULT comes back to the caller as an exception. The
 * two collection interfaces expose Parent, a default indexer, Count and an enumerator, so foreach
 * works on them. GUIDs, dispatch ids and parameter order must match the COM side for calls to
 * bind.
 */
namespace Microsoft.Office.Interop.Access
{


    /// <summary>
    /// COM class for a control. Because of ComImport, writing new ControlClass() makes the runtime
    /// create the COM object registered under this Guid. ClassInterfaceType.None means no automatic
    /// class interface is generated. The methods below route to that object through the implemented
    /// interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(34)]
    [global::System.Runtime.InteropServices.GuidAttribute("02F92C80-8F8E-101B-AF4E-00AA003F0F07")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class ControlClass : Control, _Control
    {

        /// <summary>
        /// Takes no arguments and returns nothing. Whatever the COM side does happens in the
        /// unmanaged object, and an error HRESULT surfaces as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2144)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void Undo();

        /// <summary>
        /// Takes no arguments and returns nothing. Like every extern member here, it has no managed
        /// body; the runtime forwards the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2143)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void Dropdown();



        /// <summary>
        /// Read half of an indexed property. get_Selected and set_Selected share dispatch id 2113,
        /// and COM tells them apart as property-get and property-put. Because C# cannot declare
        /// such a parameterized property, both are marked SpecialName and called as plain methods.
        /// lRow is passed unchecked to the COM side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2113)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual int get_Selected([global::System.Runtime.InteropServices.InAttribute()] int lRow);

        /// <summary>
        /// Write half of the same property. The row index comes first and the new value, pRet,
        /// comes last, which is where COM expects the value of a property-put. Swapping the two
        /// arguments would set the wrong row to the wrong value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2113)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual void set_Selected([global::System.Runtime.InteropServices.InAttribute()] int lRow, [global::System.Runtime.InteropServices.InAttribute()] int pRet);



        /// <summary>
        /// Returns a VARIANT (MarshalAs Struct) converted to a .NET object, so callers must test
        /// its runtime type before casting. Index is handed to COM unchanged; an index the COM side
        /// rejects becomes an exception. No set counterpart is declared here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2103)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual object get_ItemData([global::System.Runtime.InteropServices.InAttribute()] int Index);



        /// <summary>
        /// Returns a BSTR, which the marshaler turns into a managed string and frees. Index selects
        /// which entry is read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2105)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual string get_ObjectVerbs([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Takes no arguments and returns nothing. It runs entirely inside the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2018)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void Requery();

        /// <summary>
        /// Takes no arguments and returns nothing. The same dispatch id, 2151, is used for
        /// SizeToFit on CustomControlClass.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2151)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void SizeToFit();

        /// <summary>
        /// The TypeLibFuncAttribute value only records flags copied from the type library for tools
        /// to read. It does not change how the call is marshaled or made.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2023)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void Goto();

        /// <summary>
        /// Takes no arguments and returns nothing. Any failure reported by COM is raised as an
        /// exception at this call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2022)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void SetFocus();

        /// <summary>
        /// bstrExpr goes out as a BSTR. ppsa is passed by reference, so the COM side may replace
        /// the array, and callers should read the variable again after the call. The result is a
        /// VARIANT converted to object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual object _Evaluate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExpr, [global::System.Runtime.InteropServices.InAttribute()] ref object[] ppsa);

        /// <summary>
        /// Left is required; Top, Width and Height carry OptionalAttribute. A C# caller may omit
        /// them, and the compiler then passes Type.Missing, which reaches COM as a missing-argument
        /// VARIANT. Each value travels as a VARIANT, so numbers of any numeric type can be passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2328)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void Move([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Left, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Top, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Width, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Height);

        /// <summary>
        /// Takes a dispatch id and returns the COM boolean converted to bool. Dispatch id 2448 is
        /// used for IsMemberSafe on every class and interface here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2448)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual bool IsMemberSafe([global::System.Runtime.InteropServices.InAttribute()] int dispid);
    }


    /// <summary>
    /// Dispatch collection of controls. It is an interface with no CoClass, so it cannot be created
    /// with new; it is only obtained from another COM object. It extends IEnumerable so that
    /// foreach over it uses the COM enumerator declared below.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(4288)]
    [global::System.Runtime.InteropServices.GuidAttribute("5970C574-EB8C-11CD-8701-00AA003F0F07")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface Controls : global::System.Collections.IEnumerable
    {



        /// <summary>
        /// Parent object of the collection, returned as an IDispatch pointer. Callers get a
        /// late-bound object and need a cast or dynamic to use it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2087)]
        object Parent
        {
            // The accessor repeats the dispatch id so that the getter itself binds to it. The
            // returned IDispatch pointer is wrapped in a runtime callable wrapper typed as object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2087)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Dispatch id 0 makes this the default member, so C# indexing and COM default-value access
        /// reach the same call. Index is a VARIANT, so any value COM can carry may be passed. A
        /// lookup the COM side rejects comes back as an exception, not null.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        object this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index]
        {
            // Returns the item as an IDispatch-backed object. Callers cast it to the control
            // interface they need.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Number of items as reported by the COM object at the moment of the call. It can differ
        /// between calls if the collection changes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2001)]
        int Count
        {
            // Plain int return; no marshaling attribute is needed for it.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2001)]
            get;
        }



        /// <summary>
        /// The custom marshaler wraps the COM enumerator in a managed IEnumerator, so foreach
        /// yields items as object. The new modifier hides IEnumerable.GetEnumerator, so this
        /// declaration, with its marshaler, is the one used. The marshaler string names a framework
        /// assembly and is resolved by the runtime at call time.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(65)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        new global::System.Collections.IEnumerator GetEnumerator();



        /// <summary>
        /// Same dispatch id and signature as IsMemberSafe on ControlClass; here it is called
        /// through the interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2448)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool IsMemberSafe([global::System.Runtime.InteropServices.InAttribute()] int dispid);
    }


    /// <summary>
    /// COM class for current data, created through its Guid by new. Only IsMemberSafe is declared
    /// in the class body; calls through the implemented interfaces reach the same COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [global::System.Runtime.InteropServices.GuidAttribute("08F6C819-3CFD-11D1-98BC-006008197D41")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class CurrentDataClass : CurrentData, _CurrentData
    {

        /// <summary>
        /// Passes a dispatch id and gets back a bool. The attribute order differs from the other
        /// declarations, which has no effect.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2448)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual bool IsMemberSafe([global::System.Runtime.InteropServices.InAttribute()] int dispid);
    }


    /// <summary>
    /// COM class for a project, creatable by new through its Guid. It offers connection handling,
    /// dependency refresh and shared-image registration, each forwarded to the COM object.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [global::System.Runtime.InteropServices.GuidAttribute("08F6C811-3CFD-11D1-98BC-006008197D41")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class CurrentProjectClass : CurrentProject, _CurrentProject
    {

        /// <summary>
        /// All three arguments are optional VARIANTs, so the method can be called with none of
        /// them. Omitted ones reach COM as missing-argument VARIANTs. Strings passed here go out
        /// inside VARIANTs, not as BSTR parameters.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2272)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void OpenConnection([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object BaseConnectionString, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object UserID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Password);

        /// <summary>
        /// Takes no arguments and returns nothing. Its effect is inside the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2270)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void CloseConnection();

        /// <summary>
        /// Takes no arguments and returns nothing. Any error is reported as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2447)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void UpdateDependencyInfo();



        /// <summary>
        /// Dispatch id 2448 again. It takes a dispatch id and returns bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2448)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual bool IsMemberSafe([global::System.Runtime.InteropServices.InAttribute()] int dispid);

        /// <summary>
        /// Both names are required BSTR strings; neither carries OptionalAttribute. They are passed
        /// to COM unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2590)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void AddSharedImage([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string SharedImageName, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }


    /// <summary>
    /// COM class for a custom control that also raises events. ComSourceInterfacesAttribute lists
    /// two source interfaces, separated by \0 and ended by a double \0. The runtime uses this list
    /// to hook the extern events below to COM connection points. Besides the control members, it
    /// declares a set of accessibility getters, setters and actions.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(34)]
    [global::System.Runtime.InteropServices.GuidAttribute("3B06E967-E47C-11CD-8701-00AA003F0F07")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Microsoft.Office.Interop.Access.DispCustomControlEvents\0Microsoft.Office.Interop.Access._CustomControlEvents\0\0")]
    public class CustomControlClass : CustomControl, _CustomControl, DispCustomControlEvents_Event, _CustomControlEvents_Event
    {


        /// <summary>
        /// varChild is an optional VARIANT naming which element to query. If it is omitted, a
        /// missing-argument VARIANT is sent, and the COM side decides what that means. The name
        /// returns as a BSTR turned into a string.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-5003)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual string get_accName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);


        /// <summary>
        /// Read half of a pair: set_accValue uses the same dispatch id, -5004, with the value as
        /// its last argument.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-5004)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual string get_accValue([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);


        /// <summary>
        /// Same pattern as get_accName: an optional varChild in and a string out.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-5005)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual string get_accDescription([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);


        /// <summary>
        /// Unlike the string getters, the role comes back as a VARIANT converted to object. Callers
        /// must check whether they received a number or a string before using it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5006)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual object get_accRole([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);




        /// <summary>
        /// Returns a VARIANT as object, like get_accRole, so the caller checks its runtime type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5007)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual object get_accState([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);


        /// <summary>
        /// Optional varChild in, BSTR help text out as a string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5008)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual string get_accHelp([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);


        /// <summary>
        /// Yields two results: the int return value and the help file path through the out
        /// parameter. The out parameter comes before the optional varChild because the parameter
        /// order mirrors the COM signature. Reordering the parameters would misbind the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5009)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual int get_accHelpTopic([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string pszHelpFile, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);


        /// <summary>
        /// Returns the shortcut text as a string. varChild may be omitted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5010)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual string get_accKeyboardShortcut([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);


        /// <summary>
        /// Returns the default action text as a string. varChild may be omitted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5013)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual string get_accDefaultAction([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// flagsSelect is an int passed through unchecked; its accepted values are decided by the
        /// COM side. varChild may be omitted.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5014)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void accSelect([global::System.Runtime.InteropServices.InAttribute()] int flagsSelect, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// Returns no value; the four coordinates come back through out parameters that COM fills.
        /// Callers must supply variables for all four even if only some are needed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5015)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void accLocation(out int pxLeft, out int pyTop, out int pcxWidth, out int pcyHeight, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);

        /// <summary>
        /// navDir is an int passed unchecked, and varStart is an optional starting element. The
        /// element reached returns as a VARIANT converted to object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5016)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual object accNavigate([global::System.Runtime.InteropServices.InAttribute()] int navDir, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varStart);


        /// <summary>
        /// Both coordinates are required ints. The element found returns as a VARIANT, so its type
        /// must be checked before use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5017)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual object accHitTest([global::System.Runtime.InteropServices.InAttribute()] int xLeft, [global::System.Runtime.InteropServices.InAttribute()] int yTop);

        /// <summary>
        /// Triggers the default action for varChild, or sends a missing-argument VARIANT when it is
        /// omitted. Returns nothing.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5018)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void accDoDefaultAction([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild);




        /// <summary>
        /// Write half of the name property at dispatch id -5003. pszName is the value and sits last
        /// as a property-put argument. Both parameters carry OptionalAttribute, so a C# caller may
        /// omit either.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-5003)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual void set_accName([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pszName);


        /// <summary>
        /// Write half of the value property at dispatch id -5004. It has the same argument layout
        /// as set_accName.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1088)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-5004)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual void set_accValue([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varChild, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pszValue);



        /// <summary>
        /// Same dispatch id, 2105, and signature as get_ObjectVerbs on ControlClass. Index goes in
        /// and a BSTR comes back as a string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2105)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [global::System.Runtime.CompilerServices.SpecialName]
        public extern virtual string get_ObjectVerbs([global::System.Runtime.InteropServices.InAttribute()] int Index);

        /// <summary>
        /// Same dispatch id as SizeToFit on ControlClass. It takes no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2151)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void SizeToFit();

        /// <summary>
        /// Same dispatch id, 2018, as Requery on ControlClass. It takes no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2018)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void Requery();

        /// <summary>
        /// Its TypeLibFuncAttribute value is informational only, as on ControlClass.Goto.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2023)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void Goto();

        /// <summary>
        /// Takes no arguments. Errors from COM surface as exceptions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2022)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void SetFocus();

        /// <summary>
        /// Same shape as ControlClass._Evaluate: the array is passed by reference and may be
        /// replaced by the callee, and the result is a VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-5)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual object _Evaluate([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrExpr, [global::System.Runtime.InteropServices.InAttribute()] ref object[] ppsa);

        /// <summary>
        /// Only Left is required. Omitted optional positions are sent as missing-argument VARIANTs.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2328)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void Move([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Left, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Top, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Width, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Height);

        /// <summary>
        /// Same dispatch id, 2448, and behavior as IsMemberSafe on the other classes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2448)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual bool IsMemberSafe([global::System.Runtime.InteropServices.InAttribute()] int dispid);

        /// <summary>
        /// Extern event: the runtime supplies add and remove. Using the ComSourceInterfaces list,
        /// these subscribe the handler to the COM object's events. The delegate type fixes the
        /// handler signature. Removing the last handler lets the runtime unhook from the source.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern event _CustomControlEvents_UpdatedEventHandler Updated;

        /// <summary>
        /// Runtime-implemented add and remove, hooked to the same COM event source as Updated.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern event _CustomControlEvents_EnterEventHandler Enter;

        /// <summary>
        /// Runtime-implemented event. Its handler type comes from the declaration and it fires when
        /// the COM object raises it.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern event _CustomControlEvents_ExitEventHandler Exit;

        /// <summary>
        /// Runtime-implemented event. Handlers run when the COM object raises the matching event.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern event _CustomControlEvents_GotFocusEventHandler GotFocus;

        /// <summary>
        /// Runtime-implemented event, wired through the same source interfaces as the four events
        /// above.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern event _CustomControlEvents_LostFocusEventHandler LostFocus;
    }


    /// <summary>
    /// COM class for a data access page. DefaultMemberAttribute names Document as the default
    /// member, which late-bound callers and reflection use when no member is named. Document itself
    /// is not declared in this class body.
    /// </summary>
    [global::System.Reflection.DefaultMemberAttribute("Document")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(18)]
    [global::System.Runtime.InteropServices.GuidAttribute("493D8A73-1DB1-11D1-98A2-006008197D41")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public class DataAccessPageClass : DataAccessPage, _DataAccessPage
    {

        /// <summary>
        /// ThemeName is a required BSTR, passed unchanged. Returns nothing; a name the COM side
        /// rejects surfaces as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2258)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual void ApplyTheme([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ThemeName);

        /// <summary>
        /// Takes a dispatch id and returns bool, as the same member does on the other classes.
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2448)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public extern virtual bool IsMemberSafe([global::System.Runtime.InteropServices.InAttribute()] int dispid);
    }


    /// <summary>
    /// Collection of data access pages. Like Controls, it is an interface obtained from another COM
    /// object and enumerable with foreach. Unlike Controls, its indexer returns a typed
    /// DataAccessPage rather than object.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(4176)]
    [global::System.Runtime.InteropServices.GuidAttribute("493D8A71-1DB1-11D1-98A2-006008197D41")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface DataAccessPages : global::System.Collections.IEnumerable
    {



        /// <summary>
        /// Parent object as an IDispatch-backed object. It is late-bound, so callers must cast it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2087)]
        object Parent
        {
            // Returns an IDispatch pointer wrapped as object.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2087)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Default member at dispatch id 0. The key var is a VARIANT, so any value COM can carry
        /// may be passed. The result arrives already typed as DataAccessPage, so no cast is needed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        DataAccessPage this[[global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object var]
        {
            // MarshalAs Interface returns the interface pointer typed as the declared
            // DataAccessPage rather than as plain IDispatch.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Item count read from the COM object on each call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2001)]
        int Count
        {
            // Plain int getter bound to dispatch id 2001, the same as Controls.Count.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            [global::System.Runtime.InteropServices.DispIdAttribute(2001)]
            get;
        }



        /// <summary>
        /// Uses the same enumerator marshaler as Controls.GetEnumerator, so foreach yields items as
        /// object, and callers cast each one to DataAccessPage. The different TypeLibFuncAttribute
        /// value only records type library flags.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(-4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new global::System.Collections.IEnumerator GetEnumerator();



        /// <summary>
        /// Dispatch id 2448; it takes a dispatch id and returns bool, as on the other types here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2448)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool IsMemberSafe([global::System.Runtime.InteropServices.InAttribute()] int dispid);
    }
}
