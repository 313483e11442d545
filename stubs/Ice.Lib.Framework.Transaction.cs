// Stand-in for the client framework's transaction and data views: registered views with parent
// filtering, notification, row rules, the confirm prompts and status text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent
    {
        StandBy, AddNewRow, CreateOnReturn, DeleteAddedRow, DeleteExisting, UndoAdd,
        RefreshData, RefreshComplete, GetList, FormClosing, SaveTool
    }

    public class UIException : Exception
    {
        public UIException() { }
        public UIException(string message) : base(message) { }
    }

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { Row = row; NotifyType = type; }
        public EpiNotifyArgs(object sender, int row, int column) { Row = row; Column = column; }
        public EpiNotifyArgs(object sender, int row, int column, bool forceNotify) : this(sender, row, column) { }
        public int Row { get; }
        public int Column { get; }
        public EpiTransaction.NotifyType NotifyType { get; }
    }

    public class EpiViewChangingArgs : EventArgs
    {
        public EpiViewChangingArgs(EpiDataView current) { CurrentView = current; }
        public EpiDataView CurrentView { get; }
    }
    public delegate void EpiViewChanging(EpiViewChangingArgs args);

    public class EpiRowChangingArgs : EventArgs
    {
        public EpiRowChangingArgs(EpiDataView view) { CurrentView = view; }
        public EpiDataView CurrentView { get; }
    }
    public delegate void EpiRowChanging(EpiRowChangingArgs args);

    public class EpiRowChangedArgs : EventArgs
    {
        public EpiRowChangedArgs(EpiDataView view) { CurrentView = view; }
        public EpiDataView CurrentView { get; }
    }
    public delegate void EpiRowChanged(EpiRowChangedArgs args);

    /// <summary>A table's rows as the screen sees them, with a current row.</summary>
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private EpiDataView parent;
        private string[] parentColumns, childColumns;
        private string parentFilter;

        public DataView dataView;

        /// <summary>A view built this way gets an "EpiAddNew" + key tool on the form's New menu.</summary>
        public EpiDataView(bool addNew, string addNewKey, string addNewText)
        {
            Row = -1;
            AddNewKey = addNewKey;
            AddNewText = addNewText;
        }

        internal string AddNewKey { get; }
        internal string AddNewText { get; }
        public string ViewName { get; internal set; }
        internal EpiTransaction Transaction { get; set; }
        public int Row { get; set; }
        public int Column { get; set; }
        public bool HasRow { get { return dataView != null && Row >= 0 && Row < dataView.Count; } }
        public DataRow CurrentDataRow { get { return HasRow ? dataView[Row].Row : null; } }

        public event EpiRowChanging EpiRowChanging;
        public event EpiRowChanged EpiRowChanged;

        /// <summary>Filters this view to the rows of the parent view's current row.</summary>
        public void SetParentView(EpiDataView parent, string[] parentColumns, string[] childColumns)
        {
            this.parent = parent;
            this.parentColumns = parentColumns;
            this.childColumns = childColumns;
            SyncWithParent();
        }

        public void AddRowRule(RowRule rule) { rules.Add(rule); }
        public void AddRowRuleRange(RowRule[] rowRules) { rules.AddRange(rowRules); }

        /// <summary>Moves the current row and refreshes children, rules and controls.</summary>
        public void Notify(EpiNotifyArgs args)
        {
            if (args.NotifyType == EpiTransaction.NotifyType.AddRow && Transaction != null) Transaction.LastView = this;
            Row = args.Row;
            Column = args.Column;
            Transaction?.RefreshAll();
        }

        /// <summary>The user moves the row: EpiRowChanging may keep it, EpiRowChanged follows.</summary>
        internal void MoveRow(int index)
        {
            if (index == Row || index < 0 || index >= dataView.Count) return;
            DataRow target = dataView[index].Row;
            try
            {
                EpiRowChanging?.Invoke(new EpiRowChangingArgs(this));
            }
            catch (UIException)
            {
                Transaction.RefreshAll();
                return;
            }
            index = IndexOf(target);
            if (index < 0) { Transaction.RefreshAll(); return; }
            Notify(new EpiNotifyArgs(this, index, EpiTransaction.NotifyType.Initialize));
            try
            {
                EpiRowChanged?.Invoke(new EpiRowChangedArgs(this));
            }
            catch (UIException) { }
        }

        internal int IndexOf(DataRow row)
        {
            for (int i = 0; i < dataView.Count; i++) if (dataView[i].Row == row) return i;
            return -1;
        }

        internal bool Matches(DataRow parentRow, DataRow row)
        {
            for (int i = 0; i < parentColumns.Length; i++)
                if (!string.Equals(Convert.ToString(parentRow[parentColumns[i]]), Convert.ToString(row[childColumns[i]]), StringComparison.OrdinalIgnoreCase)) return false;
            return true;
        }

        internal EpiDataView Parent { get { return parent; } }

        /// <summary>Follows the parent's current row and keeps the row index in range.</summary>
        internal void SyncWithParent()
        {
            if (parent != null)
            {
                DataRow current = parent.CurrentDataRow;
                string filter = current == null ? "1 = 0" : string.Join(" AND ", parentColumns.Select((c, i) =>
                    "[" + dataView.Table.Columns[childColumns[i]].ColumnName + "] = '" + Convert.ToString(current[c]).Replace("'", "''") + "'"));
                if (filter != parentFilter)
                {
                    parentFilter = filter;
                    dataView.RowFilter = filter;
                    Row = 0;
                }
            }
            if (Row >= dataView.Count) Row = dataView.Count - 1;
            if (Row < 0 && dataView.Count > 0) Row = 0;
        }

        internal void EvaluateRules(Dictionary<string, SettingStyle> settings)
        {
            foreach (RowRule rule in rules) rule.Evaluate(this, settings);
        }
    }

    /// <summary>The screen's logic: its views, prompts, status text and bound controls.</summary>
    public class EpiTransaction
    {
        public enum NotifyType { Initialize, AddRow }

        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
        private readonly Stack<string> status = new Stack<string>();
        private bool undoAnswered;
        internal readonly EpiBinder Binder;
        internal readonly Dictionary<string, SettingStyle> Settings = new Dictionary<string, SettingStyle>();

        public EpiTransaction(object sender)
        {
            Session = (sender as EpiBaseLaunch)?.Session;
            Binder = new EpiBinder(this);
        }

        public object Session { get; }
        public string Name { get { return GetType().Name; } }
        public EpiBaseAdapter PrimaryAdapter { get; internal set; }
        public EpiDataView LastView { get; set; }
        public bool DialogReject { get; private set; }
        public UltraStatusPanel StatusPanel { get; set; }

        /// <summary>The registered views by name, in the order they were added.</summary>
        public IReadOnlyDictionary<string, EpiDataView> EpiDataViews { get { return views; } }

        public event EpiViewChanging EpiViewChanging;

        public virtual void TransactionLoad() { }

        public virtual void Dispose(bool disposing) { }

        /// <summary>
        /// Names and registers a view; the first one added is the LastView. When the view's last row
        /// is deleted, its current row moves up one.
        /// </summary>
        public void Add(string name, EpiDataView view)
        {
            view.ViewName = name;
            view.Transaction = this;
            views.Add(name, view);
            if (LastView == null) LastView = view;
            view.dataView.Table.ColumnChanged += (s, e) => RefreshAll();
            view.dataView.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemDeleted && view.Row >= view.dataView.Count) view.Row = view.dataView.Count - 1;
            };
        }

        private TransactionEvent currentEvent;

        public void SetCurrentEvent(TransactionEvent transactionEvent) { currentEvent = transactionEvent; }

        public void NotifyAll() { NotifyAll(false); }

        public void NotifyAll(bool force) { RefreshAll(); }

        /// <summary>Re-evaluates the row rules of every view and refreshes the bound controls.</summary>
        internal void RefreshAll()
        {
            if (Binder.Refreshing) return;
            Settings.Clear();
            foreach (EpiDataView view in views.Values) view.SyncWithParent();
            foreach (EpiDataView view in views.Values) view.EvaluateRules(Settings);
            Binder.RefreshControls();
        }

        /// <summary>The user moves to a control of another view.</summary>
        internal void ChangeView(EpiDataView next)
        {
            if (next == LastView) return;
            try
            {
                EpiViewChanging?.Invoke(new EpiViewChangingArgs(LastView));
                LastView = next;
            }
            catch (UIException) { }
        }

        protected virtual void OnButtonClick(string EpiBinding) { }

        internal void ButtonClick(string binding) { OnButtonClick(binding); }

        #region Prompts

        /// <summary>Yes saves, No sets DialogReject for the caller to undo, Cancel returns false.</summary>
        public bool ConfirmUpdate(bool noPrompt)
        {
            DialogReject = false;
            if (currentEvent == TransactionEvent.SaveTool) return true;
            DialogResult answer = EpiMessageBox.Show(EpiString.GetString("Save changes?"), Name, MessageBoxButtons.YesNoCancel);
            if (answer == DialogResult.Cancel) return false;
            DialogReject = undoAnswered = answer == DialogResult.No;
            return true;
        }

        /// <summary>Asks only when an ID that was not found is to be added.</summary>
        public bool ConfirmAddNew(bool noPrompt)
        {
            return currentEvent != TransactionEvent.CreateOnReturn
                || EpiMessageBox.Show(EpiString.GetString("Record not found. Add a new one?"), Name, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        public bool ConfirmDelete(bool noPrompt)
        {
            bool yes = EpiMessageBox.Show(EpiString.GetString("Delete this record?"), Name, MessageBoxButtons.YesNo) == DialogResult.Yes;
            undoAnswered = yes && currentEvent == TransactionEvent.DeleteAddedRow;
            return yes;
        }

        /// <summary>Asks, unless the user has just answered for these changes.</summary>
        public bool ConfirmUndo(bool noPrompt)
        {
            if (undoAnswered)
            {
                undoAnswered = false;
                return true;
            }
            return EpiMessageBox.Show(EpiString.GetString("Undo changes?"), Name, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        #endregion

        #region Status

        public void PushStatusText(string text, bool busy)
        {
            status.Push(text);
            ShowStatus();
        }

        public void PopStatus()
        {
            if (status.Count > 0) status.Pop();
            ShowStatus();
        }

        public IDisposable PushDisposableStatusText(string text, bool busy)
        {
            PushStatusText(text, busy);
            return new StatusScope(this);
        }

        private void ShowStatus()
        {
            if (StatusPanel != null) StatusPanel.Text = status.Count > 0 ? status.Peek() : EpiString.GetString("Ready");
        }

        private class StatusScope : IDisposable
        {
            private readonly EpiTransaction trans;
            public StatusScope(EpiTransaction trans) { this.trans = trans; }
            public void Dispose() { trans.PopStatus(); }
        }

        #endregion
    }
}
