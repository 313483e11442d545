// Stand-ins for the client framework's bound controls: plain WinForms controls that carry an
// EpiBinding ("View.Column" or "View") for the transaction's binder.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Appearance = Infragistics.Win.Appearance;

namespace Ice.Lib.Framework
{
    /// <summary>A control bound to a view ("View") or to a column of its current row ("View.Column").</summary>
    public interface IEpiBound
    {
        string EpiBinding { get; }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        public string EpiGuid { get; set; }
        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        public string EpiGuid { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiButton : Button, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    /// <summary>A status mark: coloured while its column is true.</summary>
    public class EpiShape : Label, IEpiBound
    {
        private bool value;
        public string EpiGuid { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public object EpiTransaction { get; set; }

        public bool Value
        {
            get { return value; }
            set { this.value = value; BackColor = value ? Color.LightGreen : SystemColors.Control; }
        }
    }

    /// <summary>Numeric box honouring its mask: "-" allows a sign, each "n" a digit, "." decimals.</summary>
    public class EpiNumericEditor : TextBox, ISupportInitialize, IEpiBound
    {
        private string accepted = "";
        private bool showing;

        public string EpiGuid { get; set; }
        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
        public Infragistics.Win.UltraWinEditors.NumericType NumericType { get; set; }
        public string MaskInput { get; set; } = "-nnnnnnnnnnnnnnn";

        public void ApplyMaskFormat(string mask) { MaskInput = mask; }
        public void BeginInit() { }
        public void EndInit() { }

        private int Digits(bool decimals)
        {
            string[] parts = MaskInput.Split('.');
            return decimals ? (parts.Length > 1 ? parts[1].Count(c => c == 'n') : 0) : parts[0].Count(c => c == 'n');
        }

        /// <summary>Text the user types that does not fit the mask is not taken; the caret stays where it was.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            string pattern = "^" + (MaskInput.StartsWith("-") ? "-?" : "") + "\\d{0," + Digits(false) + "}"
                + (Digits(true) > 0 ? "(\\.\\d{0," + Digits(true) + "})?" : "") + "$";
            if (!showing && !Regex.IsMatch(Text.Replace(",", ""), pattern))
            {
                int caret = SelectionStart - Text.Length + accepted.Length;
                Text = accepted;
                SelectionStart = Math.Max(0, caret);
                return;
            }
            accepted = Text;
            base.OnTextChanged(e);
        }

        /// <summary>The number shown, or null when the box is blank.</summary>
        public object Value
        {
            get
            {
                decimal number;
                return decimal.TryParse(Text.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out number) ? (object)number : null;
            }
            set
            {
                showing = true;
                Text = value == null || value is DBNull ? "" : Convert.ToDecimal(value).ToString("0.############", CultureInfo.InvariantCulture);
                showing = false;
            }
        }
    }

    public class EpiDateTimeEditor : TextBox, ISupportInitialize, IEpiBound
    {
        public string EpiGuid { get; set; }
        public Appearance Appearance { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }
        public DateTime DateTime { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiLabel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        public object Value
        {
            get { DateTime date; return DateTime.TryParse(Text, out date) ? (object)date : null; }
            set { Text = value is DateTime date ? date.ToShortDateString() : ""; }
        }
    }

    /// <summary>A drop-down list of its column's values.</summary>
    public class EpiUltraCombo : ComboBox, ISupportInitialize, IEpiBound
    {
        public EpiUltraCombo() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public string EpiGuid { get; set; }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public string DBColumn { get; set; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public string EpiBinding { get; set; }
        public string EpiFieldName { get; set; }
        public string EpiLabel { get; set; }
        public string EpiTableName { get; set; }
        public bool RetrieveOnActivate { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Offers the values of another combo.</summary>
        public void AssociateCombo(EpiUltraCombo other)
        {
            Items.Clear();
            Items.AddRange(other.Items.Cast<object>().ToArray());
        }

        public object Value
        {
            get { return SelectedItem ?? ""; }
            set
            {
                string text = Convert.ToString(value);
                if (text.Length > 0 && !Items.Contains(text)) Items.Add(text);
                SelectedItem = text.Length > 0 ? text : null;
            }
        }
    }

    /// <summary>The navigation combo: lists the view's rows by one column and moves the row.</summary>
    public class EpiUltraComboPlus : ComboBox, IEpiBound
    {
        public EpiUltraComboPlus() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public bool ChangesRows { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
        public EpiUltraComboPlus EpiCombo { get { return this; } }
        internal string[] ColumnFilter { get; private set; }

        public void SetColumnFilter(string[] columns) { ColumnFilter = columns; }
    }

    public class EpiUltraGrid : UltraGrid, IEpiBound
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }

        public void FocusFirstVisibleColumn()
        {
            DataGridViewColumn first = VisibleColumns.FirstOrDefault();
            if (first != null && CurrentRow != null) CurrentCell = CurrentRow.Cells[first.Index];
        }
    }

    public class EpiListPickerPanel : UserControl
    {
        public string EpiGuid { get; set; }
        public bool PreserveSourceList { get; set; }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex) { Binding = binding; }
        public string Binding { get; }
    }

    public class EpiNodeChangedArgs : EventArgs
    {
        public EpiNodeChangedArgs(EpiDataView view) { CurrentView = view; }
        public EpiDataView CurrentView { get; }
    }
    public delegate void EpiNodeChanged(EpiNodeChangedArgs args);

    /// <summary>Shows each row of the first binding's view with its child rows beneath.</summary>
    public class EpiTreeView : TreeView, IEpiBound
    {
        public string EpiBinding { get; set; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public event EpiNodeChanged EpiNodeChanged;

        internal void RaiseNodeChanged(EpiDataView view) { EpiNodeChanged?.Invoke(new EpiNodeChangedArgs(view)); }
    }

    public class EpiTreeViewPanel : UserControl
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill };
            Controls.Add(EpiTreeView);
        }

        public string EpiGuid { get; set; }
        public EpiTreeView EpiTreeView { get; }
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public bool HasSingleAttachNode { get; set; }
        public ImageList TreeImages { get { return EpiTreeView.ImageList; } set { EpiTreeView.ImageList = value; } }
    }
}
