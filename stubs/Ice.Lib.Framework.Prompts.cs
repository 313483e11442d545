// Stand-in for the client framework's message boxes, exception box, strings and search dialog.
// Every prompt goes through EpiMessageBox, whose answer a test can set.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public static class EpiString
    {
        /// <summary>The translated text of a key; here the key itself.</summary>
        public static string GetString(string key) { return key; }
    }

    public static class EpiMessageBox
    {
        /// <summary>When set, answers every prompt instead of showing it (tests).</summary>
        public static Func<string, DialogResult> Answer;

        public static DialogResult Show(string text) { return Show(text, "", MessageBoxButtons.OK); }

        /// <summary>
        /// Shows the prompt, then gives the focus back to the control that had it (with no window
        /// manager nothing else does).
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            if (Answer != null) return Answer(text);
            Control focused = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.ContainsFocus);
            while (focused != null && !focused.Focused) focused = focused.Controls.Cast<Control>().FirstOrDefault(c => c.ContainsFocus);
            DialogResult answer = MessageBox.Show(text, caption, buttons);
            if (focused != null && focused.CanFocus) focused.Focus();
            return answer;
        }
    }

    public static class ExceptionBox
    {
        /// <summary>Shows the error; a UIException cancels the action quietly.</summary>
        public static void Show(Exception e)
        {
            if (!(e is UIException)) EpiMessageBox.Show(e.Message);
        }
    }
}

namespace Ice.Lib.Searches
{
    using Ice.Lib.Framework;

    public enum SearchMode { ShowDialog }
    public enum DataSetMode { NewDataSet, RowsDataSet }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode) { }
        public DataSetMode DataSetMode { get; set; }
    }

    /// <summary>Lists the rows found; OK returns the chosen ones, Cancel none.</summary>
    public static class SearchDialog
    {
        /// <summary>When set, chooses the rows instead of showing the dialog (tests).</summary>
        public static Func<DataTable, DataRow[]> Answer;

        public static DataRow[] Show(DataTable found)
        {
            if (Answer != null) return Answer(found);
            string[] lines = found.Rows.Cast<DataRow>().Select(r => string.Join(" - ", r.ItemArray)).ToArray();
            using (var form = new Form { Text = "Search", Width = 400, Height = 300, StartPosition = FormStartPosition.CenterParent })
            {
                var list = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended };
                list.Items.AddRange(lines);
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog() != DialogResult.OK) return new DataRow[0];
                return list.SelectedIndices.Cast<int>().Select(i => found.Rows[i]).ToArray();
            }
        }
    }
}
