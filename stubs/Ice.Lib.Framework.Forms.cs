// Stand-in for the client framework's launch, form shell, panels and adapter base.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    /// <summary>What the host hands a form built for the web client; unused here.</summary>
    public class Win2WebArgs { }

    /// <summary>Builds the screen's transaction and form for the host.</summary>
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; private set; }

        protected abstract void InitializeLaunch();

        /// <summary>The host's call: builds the transaction and the form on the session and shows the form.</summary>
        public EpiBaseForm ShowForm(Ice.Core.Session session)
        {
            Session = session;
            InitializeLaunch();
            lForm.Show();
            return lForm;
        }
    }

    /// <summary>Base of the business-object clients; the first one built is the transaction's PrimaryAdapter.</summary>
    public abstract class EpiBaseAdapter
    {
        protected EpiBaseAdapter(EpiTransaction trans)
        {
            Transaction = trans;
            if (trans.PrimaryAdapter == null) trans.PrimaryAdapter = this;
        }

        public EpiTransaction Transaction { get; }
        public string PrimarySearchForm { get; protected set; }
    }

    public static class EpiUIImages
    {
        public static ImageList SmallEnabledImages { get; } = new ImageList();
        public static int IndexOf(string name) { return 0; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
        public int EpiTabIndex { get; set; }
    }

    /// <summary>A panel whose sheets are the panes of its dock manager.</summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager { HostControl = this };
        }

        /// <summary>The key of the sheet in front.</summary>
        public string EpiSelectedSheet
        {
            get { return baseDockManager.SelectedKey; }
            set { if (value != null) ActivateSheet(value); }
        }

        public void ActivateSheet(string key) { baseDockManager.PaneFromKey(key).Activate(); }
    }

    public static class FormFunctions
    {
        /// <summary>The key of the innermost sheet in front.</summary>
        public static string GetActiveSheetKey(EpiDockManagerPanel panel)
        {
            string key = panel.EpiSelectedSheet;
            if (key != null && panel.baseDockManager.PaneFromKey(key).Control is EpiDockManagerPanel inner)
                return GetActiveSheetKey(inner) ?? key;
            return key;
        }
    }

    /// <summary>The form shell: loads the transaction, binds the controls, runs the tools.</summary>
    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction oTrans;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans)
        {
            oTrans = trans;
            trans.TransactionLoad();
        }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }

        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbars = manager;
            manager.ToolClick += (s, e) => ToolClick(e.Tool.Key);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            oTrans.Binder.Bind(this);
            if (toolbars != null)
            {
                foreach (EpiDataView view in oTrans.EpiDataViews.Values.Where(v => v.AddNewKey != null))
                {
                    var tool = new ButtonTool("EpiAddNew" + view.AddNewKey);
                    tool.SharedProps.Caption = view.AddNewText + " " + view.ViewName;
                    toolbars.Tools.Add(tool);
                    ((PopupMenuTool)toolbars.Tools["NewMenuTool"]).Tools.Add(tool);
                }
                foreach (string key in new[] { "RefreshTool", "ClearTool" })
                {
                    var tool = new ButtonTool(key);
                    tool.SharedProps.Caption = EpiString.GetString(key.Replace("Tool", ""));
                    toolbars.Tools.Add(tool);
                    ((PopupMenuTool)toolbars.Tools["EditMenu"]).Tools.Add(tool);
                }
                toolbars.Rebuild();
            }
            OnFormLoad();
            SetDisplay();
            OnFormLoaded();
            oTrans.RefreshAll();
        }

        /// <summary>Runs a tool after the field being edited has been validated and written.</summary>
        private void ToolClick(string key)
        {
            if (!ValidateFocused(this)) return;
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool":
                    oTrans.SetCurrentEvent(TransactionEvent.SaveTool);
                    OnClickSave();
                    oTrans.SetCurrentEvent(TransactionEvent.StandBy);
                    break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                case "ExitTool": Close(); break;
                default:
                    if (key.StartsWith("EpiAddNew")) OnClickNew(key.Substring("EpiAddNew".Length));
                    break;
            }
        }

        /// <summary>
        /// Validates the control being edited as leaving it would, so that its edit is written
        /// first (Mono leaves ContainerControl.Validate out); a grid ends its cell edit. False when
        /// the control refuses.
        /// </summary>
        private static bool ValidateFocused(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is DataGridView grid && grid.ContainsFocus) return grid.EndEdit();
                if (child.ContainsFocus && !child.Focused) return ValidateFocused(child);
                if (!child.Focused) continue;
                var args = new CancelEventArgs();
                typeof(Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(child, new object[] { args });
                if (!args.Cancel) typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(child, new object[] { EventArgs.Empty });
                return !args.Cancel;
            }
            return true;
        }

        /// <summary>
        /// When the window is activated again (after a dialog), the focus goes back to the
        /// innermost active control: Mono would select the outermost one, which hands the focus
        /// to the first control of its sheet.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_ACTIVATE = 0x0006;
            if (m.Msg == WM_ACTIVATE && m.WParam != IntPtr.Zero)
            {
                Control active = ActiveControl;
                while (active is ContainerControl inner && inner.ActiveControl != null) active = inner.ActiveControl;
                if (active != null && active.CanFocus) ActiveControl = active;
            }
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) oTrans?.Dispose(true);
            base.Dispose(disposing);
        }

        protected virtual void OnFormLoad() { }
        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoaded() { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
    }
}
