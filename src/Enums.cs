/*
 * Declares int-backed enum types with few or no named members. A member without an initializer
 * takes 0 when it is first, so acDataAccessPageBrowse is 0. Types with no members, such as
 * AcCommand, AcModuleType and AcOutputObjectType, still accept any cast int, and their default
 * value is 0.
 */
namespace Microsoft.Office.Interop.Access {
    // The enums that DoCmd and Module take, with the members the sources name and the values the
    // host documents (shared/facts.md). An enum whose members the sources never name is empty.

    public enum AcCloseSave {
        acSavePrompt = 0
    }

    public enum AcCommand {
    }

    public enum AcDataAccessPageView {
        acDataAccessPageBrowse
    }

    public enum AcDataObjectType {
        acActiveDataObject = -1
    }

    public enum AcDataTransferType {
        acImport = 0
    }

    public enum AcFindField {
        acCurrent = -1
    }

    public enum AcFindMatch {
        acEntire = 1
    }

    public enum AcFormOpenDataMode {
        acFormPropertySettings = -1
    }

    public enum AcFormView {
        acNormal = 0
    }

    public enum AcModuleType {
    }

    /// <summary>
    /// acDefault is -1 and acTable is 0, so default(AcObjectType) is acTable.
    /// </summary>
    public enum AcObjectType {
        acDefault = -1,
        acTable = 0
    }

    public enum AcOpenDataMode {
        acEdit = 1
    }

    public enum AcOutputObjectType {
    }

    public enum AcPrintQuality {
        acHigh = 0
    }

    public enum AcPrintRange {
        acPrintAll = 0
    }

    public enum AcQuitOption {
        acQuitSaveAll = 1
    }

    /// <summary>
    /// default(AcRecord) is 0, which names no member here.
    /// </summary>
    public enum AcRecord {
        acNext = 1,
        acFirst = 2
    }

    public enum AcSearchDirection {
        acSearchAll = 2
    }

    public enum AcSendObjectType {
        acSendNoObject = -1
    }

    public enum AcShowToolbar {
        acToolbarYes = 0
    }

    public enum AcSpreadSheetType {
        acSpreadsheetTypeExcel12Xml = 10
    }

    public enum AcTextTransferType {
        acImportDelim = 0
    }

    public enum AcView {
        acViewNormal = 0
    }

    public enum AcWindowMode {
        acWindowNormal = 0
    }
}
