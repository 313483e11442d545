// Stand-in for the client framework's data binding: shows each bound control's column of its
// view's current row, writes the user's edits back, and follows the row rules.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    internal class EpiBinder
    {
        private readonly EpiTransaction trans;
        private readonly List<(Control control, EpiDataView view, string column)> bound = new List<(Control, EpiDataView, string)>();

        /// <summary>The view of the tree node that the user chose last; the tree's first view until then.</summary>
        private EpiDataView treeLevel;

        public EpiBinder(EpiTransaction trans) { this.trans = trans; }

        public bool Refreshing { get; private set; }

        /// <summary>Binds every control under root that names a registered view.</summary>
        public void Bind(Control root)
        {
            foreach (Control child in root.Controls) Bind(child);
            string[] binding = (root as IEpiBound)?.EpiBinding?.Split('.');
            EpiDataView view;
            if (binding == null || !trans.EpiDataViews.TryGetValue(binding[0], out view)) return;
            string column = binding.Length > 1 ? binding[1] : null;
            bound.Add((root, view, column));
            root.Enter += (s, e) => { if (!Refreshing) trans.ChangeView(view); };
            switch (root)
            {
                case EpiUltraGrid grid:
                    grid.DataSource = view.dataView;
                    grid.UserCellChanged += (s, e) => { if (!Refreshing) view.MoveRow(grid.CurrentCell.RowIndex); };
                    break;
                case EpiTreeView tree:
                    tree.AfterSelect += (s, e) => { if (!Refreshing) SelectNode(tree, e.Node); };
                    break;
                case EpiUltraComboPlus nav:
                    nav.SelectedIndexChanged += (s, e) => { if (!Refreshing) view.MoveRow(nav.SelectedIndex); };
                    break;
                case EpiButton button:
                    button.Click += (s, e) => trans.ButtonClick(button.EpiBinding);
                    break;
                case EpiUltraCombo combo:
                    if (view.dataView.Table.Columns.Contains(column))
                        combo.Items.AddRange(Convert.ToString(view.dataView.Table.Columns[column].ExtendedProperties["ValueList"]).Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries));
                    combo.SelectedIndexChanged += (s, e) => Commit(root, view, column);
                    break;
                case CheckBox check:
                    check.CheckedChanged += (s, e) => Commit(root, view, column);
                    break;
                default:
                    root.Validated += (s, e) => Commit(root, view, column);
                    break;
            }
        }

        private static bool IsKeyField(Control control)
        {
            return control is EpiTextBox text && text.EpiKeyField || control is EpiButton button && button.EpiKeyField;
        }

        /// <summary>How the rules and the column's ReadOnly property leave a binding.</summary>
        private SettingStyle? StateOf(EpiDataView view, string column)
        {
            SettingStyle style;
            if (trans.Settings.TryGetValue(view.ViewName + "." + column, out style)) return style;
            object readOnly = view.dataView.Table.Columns.Contains(column) ? view.dataView.Table.Columns[column].ExtendedProperties["ReadOnly"] : null;
            if (true.Equals(readOnly) || "True".Equals(readOnly)) return SettingStyle.ReadOnly;
            return null;
        }

        public void RefreshControls()
        {
            Refreshing = true;
            try
            {
                foreach (var b in bound) RefreshControl(b.control, b.view, b.column);
            }
            finally
            {
                Refreshing = false;
            }
        }

        private void RefreshControl(Control control, EpiDataView view, string column)
        {
            DataRow row = view.CurrentDataRow;
            switch (control)
            {
                case EpiUltraGrid grid:
                    foreach (DataGridViewColumn gridColumn in grid.Columns)
                        gridColumn.ReadOnly = StateOf(view, gridColumn.DataPropertyName) != null;
                    if (view.HasRow && view.Row < grid.RowCount && grid.CurrentCell?.RowIndex != view.Row)
                    {
                        DataGridViewColumn first = grid.CurrentCell?.OwningColumn ?? grid.VisibleColumns.FirstOrDefault();
                        try { if (first != null) grid.CurrentCell = grid.Rows[view.Row].Cells[first.Index]; } catch (InvalidOperationException) { }
                    }
                    return;
                case EpiTreeView tree:
                    RefreshTree(tree);
                    return;
                case EpiUltraComboPlus nav:
                    string[] texts = view.dataView.Cast<DataRowView>().Select(r => Convert.ToString(r[nav.ColumnFilter?[0] ?? column])).ToArray();
                    if (!texts.SequenceEqual(nav.Items.Cast<string>()))
                    {
                        nav.Items.Clear();
                        nav.Items.AddRange(texts);
                    }
                    nav.SelectedIndex = view.Row < nav.Items.Count ? view.Row : -1;
                    return;
            }
            bool hasColumn = column != null && view.dataView.Table.Columns.Contains(column);
            if (!(control is EpiButton)) SetValue(control, row != null && hasColumn ? row[column] : null);
            if (IsKeyField(control)) return;
            SettingStyle? state = StateOf(view, column);
            control.Enabled = row != null && state != SettingStyle.Disabled && !(state == SettingStyle.ReadOnly && !(control is TextBoxBase));
            if (control is TextBoxBase box) box.ReadOnly = state == SettingStyle.ReadOnly;
        }

        private static object GetValue(Control control)
        {
            switch (control)
            {
                case EpiNumericEditor number: return number.Value;
                case EpiDateTimeEditor date: return date.Value;
                case EpiUltraCombo combo: return combo.Value;
                case CheckBox check: return check.Checked;
                default: return control.Text;
            }
        }

        private static void SetValue(Control control, object value)
        {
            switch (control)
            {
                case EpiNumericEditor number: number.Value = value; break;
                case EpiDateTimeEditor date: date.Value = value; break;
                case EpiUltraCombo combo: combo.Value = value; break;
                case CheckBox check: check.Checked = value is bool on && on; break;
                case EpiShape shape: shape.Value = value is bool set && set; break;
                default: control.Text = Convert.ToString(value); break;
            }
        }

        /// <summary>
        /// Writes the user's edit into the current row when it differs (the column change refreshes
        /// the screen); a refused edit shows the old value again.
        /// </summary>
        private void Commit(Control control, EpiDataView view, string column)
        {
            if (Refreshing) return;
            DataRow row = view.CurrentDataRow;
            if (row == null || !row.Table.Columns.Contains(column) || StateOf(view, column) != null) return;
            object value = GetValue(control);
            Type type = row.Table.Columns[column].DataType;
            value = value == null || value as string == "" && type != typeof(string) ? DBNull.Value : Convert.ChangeType(value, type);
            if (Equals(row[column], value)) return;
            try
            {
                row[column] = value;
            }
            catch (Exception e)
            {
                if (row.HasVersion(DataRowVersion.Proposed)) row.CancelEdit();
                ExceptionBox.Show(e);
                trans.RefreshAll();
            }
        }

        #region Tree

        private static IEnumerable<(string text, EpiDataView view, DataRow row, DataRow parentRow)> TreeRows(EpiTransaction trans, EpiTreeView tree)
        {
            string[] top = tree.EpiTreeBindings[0].Binding.Split('.');
            string[] child = tree.EpiTreeBindings.Length > 1 ? tree.EpiTreeBindings[1].Binding.Split('.') : null;
            EpiDataView parentView = trans.EpiDataViews[top[0]];
            EpiDataView childView = child == null ? null : trans.EpiDataViews[child[0]];
            foreach (DataRowView parent in parentView.dataView)
            {
                yield return (Convert.ToString(parent[top[1]]), parentView, parent.Row, null);
                if (childView == null) continue;
                foreach (DataRow row in childView.dataView.Table.Rows)
                    if (row.RowState != DataRowState.Deleted && childView.Matches(parent.Row, row))
                        yield return (Convert.ToString(row[child[1]]), childView, row, parent.Row);
            }
        }

        private void RefreshTree(EpiTreeView tree)
        {
            if (tree.EpiTreeBindings == null) return;
            var rows = TreeRows(trans, tree).ToList();
            var nodes = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).ToList();
            if (!rows.Select(r => r.text + r.row.GetHashCode()).SequenceEqual(nodes.Select(n => n.Text + ((DataRow)n.Tag).GetHashCode())))
            {
                tree.Nodes.Clear();
                TreeNode last = null;
                foreach (var r in rows)
                {
                    var node = new TreeNode(r.text) { Tag = r.row };
                    if (r.parentRow == null) tree.Nodes.Add(last = node); else last.Nodes.Add(node);
                }
                tree.ExpandAll();
                nodes = tree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).ToList();
            }
            EpiDataView level = treeLevel ?? trans.EpiDataViews[tree.EpiTreeBindings[0].Binding.Split('.')[0]];
            DataRow current = level.CurrentDataRow ?? level.Parent?.CurrentDataRow;
            tree.SelectedNode = nodes.FirstOrDefault(n => n.Tag == current);
        }

        /// <summary>Moves the rows to the chosen node and raises EpiNodeChanged.</summary>
        private void SelectNode(EpiTreeView tree, TreeNode node)
        {
            var rows = TreeRows(trans, tree).ToList();
            var chosen = rows.First(r => r.row == node.Tag);
            if (chosen.parentRow != null)
            {
                EpiDataView parentView = chosen.view.Parent;
                parentView.MoveRow(parentView.IndexOf(chosen.parentRow));
                if (parentView.CurrentDataRow != chosen.parentRow) return;
            }
            chosen.view.MoveRow(chosen.view.IndexOf(chosen.row));
            if (chosen.view.CurrentDataRow == chosen.row)
            {
                treeLevel = chosen.view;
                tree.RaiseNodeChanged(chosen.view);
            }
            trans.RefreshAll();
        }

        #endregion
    }
}
