namespace Microsoft.Office.Interop.Access {
    // The class interfaces that the coclasses list. Their IIDs and members are neither in the
    // sources nor in the reference at hand, so they are declared plain and empty; only _Textbox and
    // _Combobox carry the Undo that their coclasses implement explicitly.

    public interface _ListBox {
    }

    public interface ListBox : _ListBox {
    }

    public interface _Textbox {
        void Undo();
    }

    public interface TextBox : _Textbox {
    }

    public interface _Combobox {
        void Undo();
    }

    public interface ComboBox : _Combobox {
    }

    public interface _Control {
    }

    public interface Control : _Control {
    }

    public interface _CurrentData {
    }

    public interface CurrentData : _CurrentData {
    }

    public interface _CurrentProject {
    }

    public interface CurrentProject : _CurrentProject {
    }

    public interface _CustomControl {
    }

    public interface CustomControl : _CustomControl {
    }

    public interface _DataAccessPage {
    }

    public interface DataAccessPage : _DataAccessPage {
    }

    public interface _BoundObjectFrame {
    }

    public interface BoundObjectFrame : _BoundObjectFrame {
    }

    public interface _OptionButton {
    }

    public interface OptionButton : _OptionButton {
    }

    public interface _OptionButtonInOption {
    }

    public interface _OptionGroup {
    }

    public interface OptionGroup : _OptionGroup {
    }

    public interface PageBreak : _PageBreak {
    }

    public interface _SubForm {
    }

    public interface SubForm : _SubForm {
    }

    public interface _SubReport {
    }

    public interface SubReport : _SubReport {
    }

    public interface _TabControl {
    }

    public interface TabControl : _TabControl {
    }

    public interface _Section {
    }

    public interface _PageHdrFtrInReport {
    }

    public interface Reference {
    }
}
