/*
 * Declares a COM interface through which managed code sends commands to the host application. No
 * method has a body: the runtime forwards each call to the COM object behind the reference, either
 * through the vtable slot matching the method's position or through IDispatch using its DispId.
 * Arguments typed object are marshaled as VARIANTs, while enum-typed arguments are sent as plain
 * integers. Every method returns void, so an HRESULT failure from the server reaches the caller as
 * a COM exception instead of a return code.
 */
namespace Microsoft.Office.Interop.Access
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID the runtime asks for when it queries a COM object for this
    /// interface. FDual means both vtable and IDispatch calls are valid. With no InterfaceType
    /// attribute the interface is treated as dual, so its slots follow the seven IUnknown and
    /// IDispatch slots in declaration order. Inserting, removing or reordering any member shifts
    /// every later slot and misroutes early-bound calls.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible), Guid("C547E760-9658-101B-81EE-00AA004750E2")]
    public interface DoCmd
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime tells the runtime to supply the call stub
        /// itself. The first two arguments are required. When C# callers omit an [Optional] object
        /// parameter, the compiler passes Type.Missing, which marshals as a VARIANT meaning
        /// "parameter not found".
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e9)]
        void AddMenu([In, MarshalAs(UnmanagedType.Struct)] object MenuName, [In, MarshalAs(UnmanagedType.Struct)] object MenuMacroName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object StatusBarText);
        /// <summary>
        /// TypeLibFunc 0x40 is the FHidden flag. This two-parameter ApplyFilter uses DispId 0x3ea
        /// and the three-parameter overload uses 0x7e7. A call with exactly two explicit arguments
        /// binds here, because it needs no default substituted. Any call that supplies ControlName
        /// can only bind to the other overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ea), TypeLibFunc(0x40)]
        void ApplyFilter([Optional, In, MarshalAs(UnmanagedType.Struct)] object FilterName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WhereCondition);
        /// <summary>
        /// Takes no arguments, but still has its own slot and DispId like every other member, so
        /// its position counts toward the slots that follow.
        /// </summary>
        [DispId(0x3eb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Beep();
        /// <summary>
        /// A parameterless call. Its slot sits between Beep and Close, and it must stay in that
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ec)]
        void CancelEvent();
        /// <summary>
        /// Two defaulting styles appear here: [Optional, DefaultParameterValue] and a C# "= value".
        /// Both compile to optional metadata. Close() therefore sends acDefault, a Missing VARIANT
        /// for ObjectName, and acSavePrompt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ed)]
        void Close([Optional, In, DefaultParameterValue(AcObjectType.acDefault)] AcObjectType ObjectType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ObjectName, [In] AcCloseSave Save = AcCloseSave.acSavePrompt);
        /// <summary>
        /// Every parameter is optional, so CopyObject() compiles and sends three Missing VARIANTs
        /// plus acDefault. Whether that combination is accepted is decided by the server, not here.
        /// </summary>
        [DispId(0x3ee), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyObject([Optional, In, MarshalAs(UnmanagedType.Struct)] object DestinationDatabase, [Optional, In, MarshalAs(UnmanagedType.Struct)] object NewName, [Optional, In, DefaultParameterValue(AcObjectType.acDefault)] AcObjectType SourceObjectType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object SourceObjectName);
        /// <summary>
        /// MenuBar, MenuName and Command are required and positional. Only Subcommand and Version
        /// may be left out, and they become Missing VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3ef)]
        void DoMenuItem([In, MarshalAs(UnmanagedType.Struct)] object MenuBar, [In, MarshalAs(UnmanagedType.Struct)] object MenuName, [In, MarshalAs(UnmanagedType.Struct)] object Command, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Subcommand, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Version);
        /// <summary>
        /// EchoOn is an object, so a C# bool placed in it is marshaled as a VARIANT boolean rather
        /// than as an integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f0)]
        void Echo([In, MarshalAs(UnmanagedType.Struct)] object EchoOn, [Optional, In, MarshalAs(UnmanagedType.Struct)] object StatusBarText);
        [DispId(0x3f1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FindNext();
        /// <summary>
        /// Seven positional parameters alternate between VARIANTs and enums. Omitting them gives
        /// acEntire, Missing, acSearchAll, Missing, acCurrent, Missing after FindWhat. Named
        /// arguments are the dependable way to set only a later one, such as OnlyCurrentField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f2)]
        void FindRecord([In, MarshalAs(UnmanagedType.Struct)] object FindWhat, [Optional, In, DefaultParameterValue(AcFindMatch.acEntire)] AcFindMatch Match, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MatchCase, [Optional, In, DefaultParameterValue(AcSearchDirection.acSearchAll)] AcSearchDirection Search, [Optional, In, MarshalAs(UnmanagedType.Struct)] object SearchAsFormatted, [Optional, In, DefaultParameterValue(AcFindField.acCurrent)] AcFindField OnlyCurrentField, [In, MarshalAs(UnmanagedType.Struct), Optional] object FindFirst);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f3)]
        void GoToControl([In, MarshalAs(UnmanagedType.Struct)] object ControlName);
        /// <summary>
        /// Only PageNumber is required. Right and Down travel as Missing VARIANTs when left out.
        /// </summary>
        [DispId(0x3f4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GoToPage([In, MarshalAs(UnmanagedType.Struct)] object PageNumber, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Right, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Down);
        /// <summary>
        /// GoToRecord() sends acActiveDataObject, Missing, acNext and Missing. Offset is a VARIANT,
        /// so the value's type is whatever the caller boxes.
        /// </summary>
        [DispId(0x3f5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GoToRecord([In, Optional, DefaultParameterValue(AcDataObjectType.acActiveDataObject)] AcDataObjectType ObjectType, [In, MarshalAs(UnmanagedType.Struct), Optional] object ObjectName, [In, Optional, DefaultParameterValue(AcRecord.acNext)] AcRecord Record, [In, MarshalAs(UnmanagedType.Struct), Optional] object Offset);
        /// <summary>
        /// Follows the same single required VARIANT switch pattern as Echo, SetWarnings and
        /// LockNavigationPane.
        /// </summary>
        [DispId(0x3f6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Hourglass([In, MarshalAs(UnmanagedType.Struct)] object HourglassOn);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f7)]
        void Maximize();
        [DispId(0x3f8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Minimize();
        /// <summary>
        /// All four position and size arguments are optional. Each one omitted is sent as Missing
        /// rather than zero, so a left-out Width differs from Width = 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f9)]
        void MoveSize([Optional, In, MarshalAs(UnmanagedType.Struct)] object Right, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Down, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Width, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Height);
        /// <summary>
        /// Seven parameters, with only FormName required. View defaults to acNormal, DataMode to
        /// acFormPropertySettings and WindowMode to acWindowNormal. OpenArgs is forwarded as an
        /// arbitrary VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3fb)]
        void OpenForm([In, MarshalAs(UnmanagedType.Struct)] object FormName, [Optional, In, DefaultParameterValue(AcFormView.acNormal)] AcFormView View, [In, MarshalAs(UnmanagedType.Struct), Optional] object FilterName, [In, MarshalAs(UnmanagedType.Struct), Optional] object WhereCondition, [Optional, In, DefaultParameterValue(AcFormOpenDataMode.acFormPropertySettings)] AcFormOpenDataMode DataMode, [Optional, In, DefaultParameterValue(AcWindowMode.acWindowNormal)] AcWindowMode WindowMode, [Optional, In, MarshalAs(UnmanagedType.Struct)] object OpenArgs);
        /// <summary>
        /// OpenQuery, OpenTable, OpenView, OpenStoredProcedure and OpenFunction share this shape: a
        /// required name VARIANT, then View defaulting to acViewNormal and DataMode defaulting to
        /// acEdit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3fc)]
        void OpenQuery([In, MarshalAs(UnmanagedType.Struct)] object QueryName, [In] AcView View = AcView.acViewNormal, [In] AcOpenDataMode DataMode = AcOpenDataMode.acEdit);
        /// <summary>
        /// Same defaults as OpenQuery, but a separate DispId (0x3fd) and slot.
        /// </summary>
        [DispId(0x3fd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenTable([In, MarshalAs(UnmanagedType.Struct)] object TableName, [In] AcView View = AcView.acViewNormal, [In] AcOpenDataMode DataMode = AcOpenDataMode.acEdit);
        /// <summary>
        /// PrintOut() sends acPrintAll and acHigh along with four Missing VARIANTs. PageFrom and
        /// PageTo are independent VARIANTs, and no range check happens on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3fe)]
        void PrintOut([Optional, In, DefaultParameterValue(AcPrintRange.acPrintAll)] AcPrintRange PrintRange, [In, Optional, MarshalAs(UnmanagedType.Struct)] object PageFrom, [In, MarshalAs(UnmanagedType.Struct), Optional] object PageTo, [Optional, In, DefaultParameterValue(AcPrintQuality.acHigh)] AcPrintQuality PrintQuality, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Copies, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CollateCopies);
        /// <summary>
        /// The only parameter carries a C# default, so Quit() with no argument sends acQuitSaveAll,
        /// not a Missing value.
        /// </summary>
        [DispId(0x3ff), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Quit([In] AcQuitOption Options = AcQuitOption.acQuitSaveAll);
        /// <summary>
        /// ControlName is optional. When omitted, the server receives Missing rather than a null or
        /// empty name.
        /// </summary>
        [DispId(0x400), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Requery([In, Optional, MarshalAs(UnmanagedType.Struct)] object ControlName);
        /// <summary>
        /// Both parameters are optional. RepaintObject() sends acDefault and Missing.
        /// </summary>
        [DispId(0x401), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RepaintObject([In, Optional, DefaultParameterValue(AcObjectType.acDefault)] AcObjectType ObjectType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjectName);
        /// <summary>
        /// NewName comes first and is required, while OldName comes last and is optional.
        /// Positional calls must pass the new name before the type and the old name.
        /// </summary>
        [DispId(0x402), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Rename([In, MarshalAs(UnmanagedType.Struct)] object NewName, [Optional, In, DefaultParameterValue(AcObjectType.acDefault)] AcObjectType ObjectType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OldName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x403)]
        void Restore();
        /// <summary>
        /// MacroName is required. RepeatCount and RepeatExpression are separate optional VARIANTs,
        /// each sent as Missing when left out.
        /// </summary>
        [DispId(0x406), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RunMacro([In, MarshalAs(UnmanagedType.Struct)] object MacroName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object RepeatCount, [In, MarshalAs(UnmanagedType.Struct), Optional] object RepeatExpression);
        /// <summary>
        /// The statement is passed through as a VARIANT. UseTransaction is optional and becomes
        /// Missing when not given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x407)]
        void RunSQL([In, MarshalAs(UnmanagedType.Struct)] object SQLStatement, [Optional, In, MarshalAs(UnmanagedType.Struct)] object UseTransaction);
        /// <summary>
        /// Unlike Close, Save and DeleteObject, ObjectType here has neither [Optional] nor a
        /// default, so every call must supply it.
        /// </summary>
        [DispId(0x408), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SelectObject([In] AcObjectType ObjectType, [In, MarshalAs(UnmanagedType.Struct), Optional] object ObjectName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object InDatabaseWindow);
        /// <summary>
        /// A single required VARIANT. A boxed bool arrives at the server as a VARIANT boolean.
        /// </summary>
        [DispId(0x40b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetWarnings([In, MarshalAs(UnmanagedType.Struct)] object WarningsOn);
        /// <summary>
        /// Takes no arguments and sits in the slot after SetWarnings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x40c)]
        void ShowAllRecords();
        /// <summary>
        /// Hidden via FHidden (0x40). It has DispId 0x40f and four parameters. OpenReport, declared
        /// later at 0x957, adds WindowMode and OpenArgs. The two differ in name, so callers choose
        /// one explicitly.
        /// </summary>
        [DispId(0x40f), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenReportOld0([In, MarshalAs(UnmanagedType.Struct)] object ReportName, [Optional, In, DefaultParameterValue(AcView.acViewNormal)] AcView View, [In, MarshalAs(UnmanagedType.Struct), Optional] object FilterName, [In, MarshalAs(UnmanagedType.Struct), Optional] object WhereCondition);
        /// <summary>
        /// Here ObjectType defaults to acTable, not acDefault as elsewhere, so an omitted type
        /// still names tables. TransferType defaults to acImport.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x410)]
        void TransferDatabase([Optional, In, DefaultParameterValue(AcDataTransferType.acImport)] AcDataTransferType TransferType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object DatabaseType, [In, MarshalAs(UnmanagedType.Struct), Optional] object DatabaseName, [Optional, In, DefaultParameterValue(AcObjectType.acTable)] AcObjectType ObjectType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Source, [In, MarshalAs(UnmanagedType.Struct), Optional] object Destination, [In, MarshalAs(UnmanagedType.Struct), Optional] object StructureOnly, [In, MarshalAs(UnmanagedType.Struct), Optional] object StoreLogin);
        /// <summary>
        /// TransferType defaults to acImport and SpreadsheetType to its declared enum default.
        /// TableName, FileName, HasFieldNames, Range and UseOA are Missing when omitted.
        /// </summary>
        [DispId(0x411), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransferSpreadsheet([In, Optional, DefaultParameterValue(AcDataTransferType.acImport)] AcDataTransferType TransferType, [Optional, In, DefaultParameterValue(AcSpreadSheetType.acSpreadsheetTypeExcel12Xml)] AcSpreadSheetType SpreadsheetType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object TableName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object FileName, [In, MarshalAs(UnmanagedType.Struct), Optional] object HasFieldNames, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Range, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UseOA);
        /// <summary>
        /// TransferType defaults to acImportDelim. The other six parameters are optional VARIANTs,
        /// including CodePage, which is passed as given.
        /// </summary>
        [DispId(0x412), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransferText([Optional, In, DefaultParameterValue(AcTextTransferType.acImportDelim)] AcTextTransferType TransferType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object SpecificationName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object TableName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object FileName, [In, MarshalAs(UnmanagedType.Struct), Optional] object HasFieldNames, [In, MarshalAs(UnmanagedType.Struct), Optional] object HTMLTableName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CodePage);
        /// <summary>
        /// Hidden via FHidden. It has six parameters, and OutputTo (DispId 0x1523) repeats them and
        /// adds Encoding. ObjectType has no default and must be given.
        /// </summary>
        [DispId(0x53d), TypeLibFunc(0x40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OutputToOld0([In] AcOutputObjectType ObjectType, [In, MarshalAs(UnmanagedType.Struct), Optional] object ObjectName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object OutputFormat, [Optional, In, MarshalAs(UnmanagedType.Struct)] object OutputFile, [Optional, In, MarshalAs(UnmanagedType.Struct)] object AutoStart, [Optional, In, MarshalAs(UnmanagedType.Struct)] object TemplateFile);
        /// <summary>
        /// Both parameters are optional. DeleteObject() sends acDefault and Missing, leaving the
        /// server to decide what that refers to.
        /// </summary>
        [DispId(0x55c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteObject([Optional, In, DefaultParameterValue(AcObjectType.acDefault)] AcObjectType ObjectType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ObjectName);
        /// <summary>
        /// ModuleName and ProcedureName are both optional VARIANTs.
        /// </summary>
        [DispId(0x55e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenModule([In, Optional, MarshalAs(UnmanagedType.Struct)] object ModuleName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ProcedureName);
        /// <summary>
        /// All ten parameters are optional, and ObjectType defaults to acSendNoObject. Because the
        /// address fields To, Cc and Bcc are positional, named arguments keep a subject or body
        /// from landing in the wrong field.
        /// </summary>
        [DispId(0x561), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendObject([In, Optional, DefaultParameterValue(AcSendObjectType.acSendNoObject)] AcSendObjectType ObjectType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ObjectName, [In, MarshalAs(UnmanagedType.Struct), Optional] object OutputFormat, [Optional, In, MarshalAs(UnmanagedType.Struct)] object To, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Cc, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Bcc, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Subject, [Optional, In, MarshalAs(UnmanagedType.Struct)] object MessageText, [Optional, In, MarshalAs(UnmanagedType.Struct)] object EditMessage, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TemplateFile);
        /// <summary>
        /// Show carries a C# default of acToolbarYes, so only ToolbarName is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x572)]
        void ShowToolbar([In, MarshalAs(UnmanagedType.Struct)] object ToolbarName, [In] AcShowToolbar Show = AcShowToolbar.acToolbarYes);
        /// <summary>
        /// Save() sends acDefault and a Missing ObjectName.
        /// </summary>
        [DispId(0x5ad), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Save([In, Optional, DefaultParameterValue(AcObjectType.acDefault)] AcObjectType ObjectType, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ObjectName);
        /// <summary>
        /// MenuIndex is required, and the three deeper indices plus Flag are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5ae)]
        void SetMenuItem([In, MarshalAs(UnmanagedType.Struct)] object MenuIndex, [Optional, In, MarshalAs(UnmanagedType.Struct)] object CommandIndex, [Optional, In, MarshalAs(UnmanagedType.Struct)] object SubcommandIndex, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Flag);
        /// <summary>
        /// The command travels as the integer value of the AcCommand member, with no VARIANT
        /// wrapping.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x642)]
        void RunCommand([In] AcCommand Command);
        /// <summary>
        /// View has a C# default of acDataAccessPageBrowse.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6eb)]
        void OpenDataAccessPage([In, MarshalAs(UnmanagedType.Struct)] object DataAccessPageName, [In] AcDataAccessPageView View = AcDataAccessPageView.acDataAccessPageBrowse);
        /// <summary>
        /// Same shape and defaults as OpenQuery, but a separate DispId (0x701).
        /// </summary>
        [DispId(0x701), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenView([In, MarshalAs(UnmanagedType.Struct)] object ViewName, [In] AcView View = AcView.acViewNormal, [In] AcOpenDataMode DataMode = AcOpenDataMode.acEdit);
        /// <summary>
        /// Takes a single required name VARIANT with no view or data-mode options.
        /// </summary>
        [DispId(0x702), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenDiagram([In, MarshalAs(UnmanagedType.Struct)] object DiagramName);
        /// <summary>
        /// Shares the OpenQuery parameter pattern and defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x703)]
        void OpenStoredProcedure([In, MarshalAs(UnmanagedType.Struct)] object ProcedureName, [In] AcView View = AcView.acViewNormal, [In] AcOpenDataMode DataMode = AcOpenDataMode.acEdit);
        /// <summary>
        /// It has six parameters, adding WindowMode (default acWindowNormal) and OpenArgs to the
        /// OpenReportOld0 set.
        /// </summary>
        [DispId(0x957), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenReport([In, MarshalAs(UnmanagedType.Struct)] object ReportName, [Optional, In, DefaultParameterValue(AcView.acViewNormal)] AcView View, [In, MarshalAs(UnmanagedType.Struct), Optional] object FilterName, [In, MarshalAs(UnmanagedType.Struct), Optional] object WhereCondition, [Optional, In, DefaultParameterValue(AcWindowMode.acWindowNormal)] AcWindowMode WindowMode, [In, MarshalAs(UnmanagedType.Struct), Optional] object OpenArgs);
        /// <summary>
        /// Hidden via FHidden. Its DispId 0x1523 is far out of sequence with its neighbours, which
        /// affects only late binding. The vtable slot still comes from its position between
        /// OpenReport and TransferSQLDatabase.
        /// </summary>
        [DispId(0x1523), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(0x40)]
        void OutputTo([In] AcOutputObjectType ObjectType, [In, MarshalAs(UnmanagedType.Struct), Optional] object ObjectName, [In, MarshalAs(UnmanagedType.Struct), Optional] object OutputFormat, [Optional, In, MarshalAs(UnmanagedType.Struct)] object OutputFile, [In, MarshalAs(UnmanagedType.Struct), Optional] object AutoStart, [Optional, In, MarshalAs(UnmanagedType.Struct)] object TemplateFile, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Encoding);
        /// <summary>
        /// Server and Database are required. Login, Password and the two flags are optional
        /// VARIANTs, passed along without inspection here.
        /// </summary>
        [DispId(0x74b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TransferSQLDatabase([In, MarshalAs(UnmanagedType.Struct)] object Server, [In, MarshalAs(UnmanagedType.Struct)] object Database, [Optional, In, MarshalAs(UnmanagedType.Struct)] object UseTrustedConnection, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Login, [In, MarshalAs(UnmanagedType.Struct), Optional] object Password, [Optional, In, MarshalAs(UnmanagedType.Struct)] object TransferCopyData);
        /// <summary>
        /// Only DatabaseFileName is required. The two flags are Missing when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74c)]
        void CopyDatabaseFile([In, MarshalAs(UnmanagedType.Struct)] object DatabaseFileName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object OverwriteExistingFile, [Optional, In, MarshalAs(UnmanagedType.Struct)] object DisconnectAllUsers);
        /// <summary>
        /// Shares the OpenQuery parameter pattern and defaults.
        /// </summary>
        [DispId(0x74d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OpenFunction([In, MarshalAs(UnmanagedType.Struct)] object FunctionName, [In] AcView View = AcView.acViewNormal, [In] AcOpenDataMode DataMode = AcOpenDataMode.acEdit);
        /// <summary>
        /// This is the three-parameter ApplyFilter overload, with DispId 0x7e7. It is declared
        /// after members with higher DispIds and before CloseDatabase (0x763), which shows that
        /// slot order follows declaration, not DispId.
        /// </summary>
        [DispId(0x7e7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ApplyFilter([Optional, In, MarshalAs(UnmanagedType.Struct)] object FilterName, [Optional, In, MarshalAs(UnmanagedType.Struct)] object WhereCondition, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ControlName);
        /// <summary>
        /// A parameterless call whose slot follows the second ApplyFilter.
        /// </summary>
        [DispId(0x763), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CloseDatabase();
        /// <summary>
        /// Category and Group are both optional VARIANTs.
        /// </summary>
        [DispId(0x76d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NavigateTo([In, MarshalAs(UnmanagedType.Struct), Optional] object Category, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Group);
        /// <summary>
        /// Same parameter shape as GoToRecord, but Record defaults to acFirst instead of acNext.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76e)]
        void SearchForRecord([In, Optional, DefaultParameterValue(AcDataObjectType.acActiveDataObject)] AcDataObjectType ObjectType, [In, MarshalAs(UnmanagedType.Struct), Optional] object ObjectName, [In, Optional, DefaultParameterValue(AcRecord.acFirst)] AcRecord Record, [In, MarshalAs(UnmanagedType.Struct), Optional] object WhereCondition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x770)]
        void SingleStep();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x771)]
        void ClearMacroError();
        /// <summary>
        /// Show is required and Category is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x779)]
        void SetDisplayedCategories([MarshalAs(UnmanagedType.Struct), In] object Show, [In, MarshalAs(UnmanagedType.Struct), Optional] object Category);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x77a)]
        void LockNavigationPane([In, MarshalAs(UnmanagedType.Struct)] object Lock);
        /// <summary>
        /// Takes a single required name VARIANT.
        /// </summary>
        [DispId(0x77e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RunSavedImportExport([MarshalAs(UnmanagedType.Struct), In] object SavedImportExportName);
        /// <summary>
        /// Both Name and Expression are required VARIANTs.
        /// </summary>
        [DispId(0x788), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetParameter([In, MarshalAs(UnmanagedType.Struct)] object Name, [In, MarshalAs(UnmanagedType.Struct)] object Expression);
        [DispId(0x789), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RunDataMacro([MarshalAs(UnmanagedType.Struct), In] object MacroName);
        /// <summary>
        /// OrderBy is required and ControlName is optional.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x78a)]
        void SetOrderBy([MarshalAs(UnmanagedType.Struct), In] object OrderBy, [MarshalAs(UnmanagedType.Struct), Optional, In] object ControlName);
        /// <summary>
        /// Same three optional VARIANTs as the later ApplyFilter overload, under a different name
        /// and DispId (0x78c).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x78c)]
        void SetFilter([In, MarshalAs(UnmanagedType.Struct), Optional] object FilterName, [MarshalAs(UnmanagedType.Struct), Optional, In] object WhereCondition, [Optional, In, MarshalAs(UnmanagedType.Struct)] object ControlName);
        /// <summary>
        /// Declared last, so it occupies the final slot of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x78d)]
        void RefreshRecord();
    }
}
