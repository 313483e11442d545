/*
 * Windows Forms shell for editing dynamic attribute classes, their detail attributes and each
 * detail's list values, with every data action handed to a Transaction object. The constructor
 * takes the transaction, gives it the status panel and toolbar tools, and wires grid, tree and
 * key-field events, which Dispose later removes. Toolbar clicks, grid row inserts and deletes, and
 * the Escape key all lead to the matching transaction call. OnClickNew picks which level of record
 * to create from the button text, or, when that text is empty, from the last view and the active
 * sheet. The transaction raises AttrClassChanged and FieldFormatChanged, which enable the
 * add-detail tool and set the masks on the numeric editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Ice.Lib;
using Ice.Lib.Framework;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using System.Data;
using Ice.Lib.Searches;
using Epicor.Utilities;
//Add using statements for the Adapter and DataSet for the businness process

namespace Erp.UI.App.DynAttrClassEntry
{
    public class DynAttrClassForm : EpiBaseForm
    {
        /// <summary>
        /// The transaction that owns the datasets; only the constructor that takes an
        /// EpiTransaction sets it, and every handler below uses it.
        /// </summary>
        Transaction trans;

        #region Windows Form Designer generated code
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Bottom;
        private Ice.Lib.Framework.EpiTreeViewPanel epiTreeViewPanel1;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SonomaFormAutoHideControl;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
        /// <summary>
        /// Combo hosted by the "NavigationTool" container tool on the navigation toolbar; it is
        /// placed at -10000,-10000 and hidden so it shows only inside that tool.
        /// </summary>
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;

        /// <summary>
        /// Builds the control layout only; it attaches no transaction and wires no events.
        /// </summary>
        public DynAttrClassForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public DynAttrClassForm(Ice.Lib.Framework.EpiTransaction iTrans)
            : base(iTrans)
        {
            // Runs first because the lines below read the status bar, toolbar manager, tree panel
            // and main panel, all of which it creates.
            InitializeComponent();
            trans = (Transaction)iTrans;
            if (trans.PrimaryAdapter != null)
            {
                // The primary adapter can be null, in which case SearchName is left unset.
                SearchName = trans.PrimaryAdapter.PrimarySearchForm;
            }

            // Setup the exception manager to display errors properly
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

            // Setup tools collection
            trans.TC = baseToolbarsManager.Tools;

            base.SetupToolbarImages(baseToolbarsManager);

            // Two tree levels: class nodes show DynAttrClass.Description and child nodes show
            // DynAttrClassDtl.AttributeID.
            EpiTreeBinding epiTreeBinding1 = new EpiTreeBinding("DynAttrClass.Description", EpiUIImages.IndexOf("TreeViewNode"));
            EpiTreeBinding epiTreeBinding2 = new EpiTreeBinding("DynAttrClassDtl.AttributeID", EpiUIImages.IndexOf("TreeViewNode"));

            epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = new Ice.Lib.Framework.EpiTreeBinding[] { epiTreeBinding1, epiTreeBinding2 };
            epiTreeViewPanel1.TreeImages = EpiUIImages.SmallEnabledImages;
            epiTreeViewPanel1.AllowDrop = true;
            epiTreeViewPanel1.EpiTreeView.EpiBinding = "DynAttrClass.Description";
            epiTreeViewPanel1.EpiTreeView.EpiNodeChanged += new EpiNodeChanged(EpiTreeView_EpiNodeChanged);
            navControl.EpiCombo.SetColumnFilter(new string[] { "Description" });
            // Both list grids and the list-value grid send new-row requests through
            // beforeRowInsert, so grid inserts go through the same transaction path as the New
            // button.
            mainPanel1.listPanel1.GrdList.BeforeRowInsert += new BeforeRowInsertEventHandler(beforeRowInsert);
            mainPanel1.childDockPanel1.childListPanel1.grdList.BeforeRowInsert += new BeforeRowInsertEventHandler(beforeRowInsert);

            mainPanel1.listPanel1.GrdList.KeyDown += new KeyEventHandler(grid_KeyDown);
            mainPanel1.childDockPanel1.childListPanel1.grdList.KeyDown += new KeyEventHandler(grid_KeyDown);
            mainPanel1.childDockPanel1.childDetailPanel1.grdDynAttrClassDtlListVal.KeyDown += new KeyEventHandler(grid_KeyDown);
            mainPanel1.childDockPanel1.childDetailPanel1.grdDynAttrClassDtlListVal.BeforeRowInsert += new BeforeRowInsertEventHandler(beforeRowInsert);

            // Grid deletes on the two list grids are cancelled and redone through trans.Delete in
            // grid_BeforeRowsDeleted.
            mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);
            mainPanel1.childDockPanel1.childListPanel1.grdList.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grid_BeforeRowsDeleted);

            mainPanel1.detailPanel1.txtKeyField.Validating += new System.ComponentModel.CancelEventHandler(keyFieldValidating);

            // AttrClassChanged toggles the add-detail tool, and FieldFormatChanged sets the edit
            // masks on the numeric editors and the maximum length on the character field.
            trans.AttrClassChanged += new Transaction.AttrClassChangedHandler(trans_AttrClassChanged);
            trans.FieldFormatChanged += new Transaction.FieldFormatChangedHandler(trans_FieldFormatChanged);

            this.baseToolbarsManager.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.BaseToolbarsManager_BeforeToolDropdown);
        }

        /// <summary>
        /// Runs as a New tool opens its dropdown, so the list-value entry reflects the current
        /// detail row at that moment.
        /// </summary>
        private void BaseToolbarsManager_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "NewMenuTool" || e.Tool.Key == "NewTool")
            {
                // Enabled only when a detail row is current (Row > -1) and its FieldDataType is
                // exactly "ComboBox"; any other type, or no row, disables the list-value entry.
                if (trans.DynAttrClassDtlView.Row > -1 && trans.DynAttrClassDtlView.dataView[trans.DynAttrClassDtlView.Row]["FieldDataType"].ToString().CompareTo("ComboBox") == 0)
                {
                    this.baseToolbarsManager.Tools["EpiAddNewNewDynAttrClassDtlListVal"].SharedProps.Enabled = true;
                }
                else
                    this.baseToolbarsManager.Tools["EpiAddNewNewDynAttrClassDtlListVal"].SharedProps.Enabled = false;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Each -= builds a new delegate, which still removes the matching handler because
            // delegates compare equal by target and method.
            if (disposing)
            {
                //De-register the events
                // Added the try/catch block to prevent an error if an event was 
                // deregistered more than once, or if the event is null. In a 
                // perfect world, this shouldn't happen, but it does, so this fix 
                // will prevent the error without interfering with the cleanup.
                try
                {
                    //De-register the events
                    trans.AttrClassChanged -= new Transaction.AttrClassChangedHandler(trans_AttrClassChanged);
                    trans.FieldFormatChanged -= new Transaction.FieldFormatChangedHandler(trans_FieldFormatChanged);
                    mainPanel1.childDockPanel1.childListPanel1.grdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                    mainPanel1.childDockPanel1.childListPanel1.grdList.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    mainPanel1.listPanel1.GrdList.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    mainPanel1.childDockPanel1.childListPanel1.grdList.BeforeRowInsert -= new BeforeRowInsertEventHandler(beforeRowInsert);
                    mainPanel1.listPanel1.GrdList.BeforeRowInsert -= new BeforeRowInsertEventHandler(beforeRowInsert);
                    this.baseToolbarsManager.BeforeToolDropdown -= new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.BaseToolbarsManager_BeforeToolDropdown);

                    mainPanel1.childDockPanel1.childDetailPanel1.grdDynAttrClassDtlListVal.KeyDown -= new KeyEventHandler(grid_KeyDown);
                    mainPanel1.childDockPanel1.childDetailPanel1.grdDynAttrClassDtlListVal.BeforeRowInsert -= new BeforeRowInsertEventHandler(beforeRowInsert);

                    mainPanel1.detailPanel1.txtKeyField.Validating -= new System.ComponentModel.CancelEventHandler(keyFieldValidating);
                    epiTreeViewPanel1.EpiTreeView.EpiNodeChanged -= new Ice.Lib.Framework.EpiNodeChanged(EpiTreeView_EpiNodeChanged);
                }
                catch
                {
                    // Any exception from the removals is caught and shown with the form name, so
                    // the components and the base form are still disposed below.
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: status bar panels (the "sbpStatus" key is looked up by the
        /// constructor), three toolbars with the shared tool set, and a dock manager that puts the
        /// tree on the left and the main panel in the filling area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynAttrClassForm));
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fed00ec8-6d11-4d4d-b994-660551080333"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("380ff2ce-a7b3-4107-8cea-14f6e3ff5466"), -1);
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("0b375a9b-b4ba-4b67-b83b-7018f3e0ac1a"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c0742d08-5664-4b80-b450-b4574f087704"), -1);
            this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
            this.mainPanel1 = new Erp.UI.App.DynAttrClassEntry.MainPanel();
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow4.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // epiTreeViewPanel1
            // 
            this.epiTreeViewPanel1.EpiGuid = "4ab72b4b-88d2-4565-ad70-8e65c513bb5c";
            this.epiTreeViewPanel1.EpiTreeBindings = null;
            this.epiTreeViewPanel1.HasSingleAttachNode = false;
            this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
            this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
            resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
            this.epiTreeViewPanel1.Size = new System.Drawing.Size(204, 553);
            this.epiTreeViewPanel1.TabIndex = 0;
            this.epiTreeViewPanel1.TabStop = false;
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "65ad0f2d-e5e4-4f95-b7cf-52342f6058f6";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(672, 553);
            this.mainPanel1.TabIndex = 1;
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiBinding = "DynAttrClass.Description";
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(-10000, -10000);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(304, 24);
            this.navControl.TabIndex = 37;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 621);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(881, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            buttonTool4.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool8,
            buttonTool2,
            popupMenuTool9,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            controlContainerTool1.ControlName = "navControl";
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            controlContainerTool1});
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            buttonTool18.InstanceProps.IsFirstInGroup = true;
            popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool12.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21});
            popupMenuTool12.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            buttonTool26.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            buttonTool26.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool26.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool29.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            buttonTool29.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool30.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool30.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            buttonTool31.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool31.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            buttonTool31.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool31.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36});
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool37.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool38.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool39.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool39.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool40.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool41.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool42.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            buttonTool43.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            controlContainerTool2.ControlName = "navControl";
            resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
            controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool15.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool15.SharedPropsInternal.Visible = false;
            popupMenuTool15.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool16.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
            popupMenuTool16.SharedPropsInternal.Visible = false;
            popupMenuTool16.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool17.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            popupMenuTool17.SharedPropsInternal.Visible = false;
            popupMenuTool17.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool18.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            buttonTool44.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool44.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            popupMenuTool13,
            buttonTool37,
            stateButtonTool2,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            popupMenuTool14,
            controlContainerTool2,
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            popupMenuTool18,
            buttonTool44});
            // 
            // _SonomaForm_Toolbars_Dock_Area_Left
            // 
            this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
            this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 571);
            this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Right
            // 
            this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(881, 50);
            this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
            this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 571);
            this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Top
            // 
            this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
            this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(881, 50);
            this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Bottom
            // 
            this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 621);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(881, 0);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane1.DockedBefore = new System.Guid("c0742d08-5664-4b80-b450-b4574f087704");
            dockableControlPane1.Control = this.epiTreeViewPanel1;
            dockableControlPane1.Key = "TreeView";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(168, 64, 150, 150);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(204, 571);
            dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane2.Control = this.mainPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(72, 40, 552, 312);
            dockableControlPane2.Size = new System.Drawing.Size(560, 486);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
            dockAreaPane2.Size = new System.Drawing.Size(672, 571);
            dockAreaPane2.UnfilledSize = new System.Drawing.Size(560, 497);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _SonomaFormUnpinnedTabAreaLeft
            // 
            this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
            this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 571);
            this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _SonomaFormUnpinnedTabAreaRight
            // 
            this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(881, 50);
            this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
            this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 571);
            this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _SonomaFormUnpinnedTabAreaTop
            // 
            this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
            this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(881, 0);
            this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _SonomaFormUnpinnedTabAreaBottom
            // 
            this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 621);
            this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
            this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(881, 0);
            this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _SonomaFormAutoHideControl
            // 
            this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
            this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
            this._SonomaFormAutoHideControl.TabIndex = 10;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow4);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Left;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(209, 571);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow4
            // 
            this.dockableWindow4.Controls.Add(this.epiTreeViewPanel1);
            this.dockableWindow4.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow4.Name = "dockableWindow4";
            this.dockableWindow4.Owner = this.baseDockManager;
            this.dockableWindow4.Size = new System.Drawing.Size(204, 571);
            this.dockableWindow4.TabIndex = 42;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(672, 571);
            this.dockableWindow3.TabIndex = 43;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow3);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(209, 50);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(672, 571);
            this.windowDockingArea2.TabIndex = 36;
            // 
            // DynAttrClassForm
            // 
            this.ClientSize = new System.Drawing.Size(881, 641);
            this.Controls.Add(this._SonomaFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.dockableWindow1);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "DynAttrClassForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow4.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
        }
#region FormLevel/Toolbars Events

        /// <summary>
        /// The parameterless New click passes an empty string so the overload chooses the record
        /// level itself.
        /// </summary>
        protected override void OnClickNew()
        {
            OnClickNew("");
        }

        protected override void OnClickNew(string newButtonText)
        {
            // Upper-casing makes the comparisons case-insensitive, so "NewDynAttrClassDtl" and
            // "NEWDYNATTRCLASSDTL" pick the same branch; any other non-empty text does nothing.
            string newButtonUpper = newButtonText.ToUpper();
            if (newButtonUpper == "NEWDYNATTRCLASS")
            {
                if (trans.GetNew())
                {
                    // If the list sheet is active the user stays on the list; from any other sheet
                    // the detail sheet opens with the key field focused.
                    if (FormFunctions.GetActiveSheetKey(mainPanel1) != "list")
                    {
                        mainPanel1.ActivateSheet("detail");
                        mainPanel1.detailPanel1.txtKeyField.Focus();
                    }
                }
            }
            else if (newButtonUpper == "NEWDYNATTRCLASSDTL")
            {
                // A detail row is added only when the transaction reports success; the focus
                // change is skipped if it fails.
                if (trans.GetNewDynAttrClassDtl())
                {
                    if (FormFunctions.GetActiveSheetKey(mainPanel1) != "childList" )
                    {
                        mainPanel1.childDockPanel1.ActivateSheet("childDetail");
                        mainPanel1.childDockPanel1.childDetailPanel1.txtAttributeID.Focus();
                    }
                }
            }
            else if (newButtonUpper == "NEWDYNATTRCLASSDTLLISTVAL")
            {
                // List values are edited in a grid on the child detail sheet, so focus goes to
                // that grid rather than to a text box.
                if (trans.GetNewDynAttrClassDtlListVal())
                {
                    if (FormFunctions.GetActiveSheetKey(mainPanel1) != "childList")
                    {
                        mainPanel1.childDockPanel1.ActivateSheet("childDetail");
                        this.setDetailGridFocus("Code", mainPanel1.childDockPanel1.childDetailPanel1.grdDynAttrClassDtlListVal);
                    }
                }
            }
            else if (newButtonUpper.Length == 0)
            {
                // With empty button text, a list-value view that was used last wins over the
                // active sheet; for example, Escape-free typing in the list-value grid followed by
                // a grid insert adds another list value.
                if (StringExtensions.KeyEquals(trans.LastView.ViewName,"DynAttrClassDtlListVal"))
                {
                    this.OnClickNew("NEWDYNATTRCLASSDTLLISTVAL");
                }
                else
                {

                    // Otherwise the sheet decides: "detail" or "list" adds a class, "childDetail"
                    // or "childList" adds a detail, and any other sheet key adds nothing.
                    switch (FormFunctions.GetActiveSheetKey(mainPanel1))
                    {
                        case "detail":
                            this.OnClickNew("NEWDYNATTRCLASS");
                            break;

                        case "list":
                            this.OnClickNew("NEWDYNATTRCLASS");
                            break;

                        case "childDetail":
                            this.OnClickNew("NEWDYNATTRCLASSDTL");
                            break;

                        case "childList":
                            this.OnClickNew("NEWDYNATTRCLASSDTL");
                            break;

                        default:
                            break;
                    }

                }
            }
        }

        private void UpdateData()
        {
            trans.Update();
        }

        /// <summary>
        /// Focuses the grid and then its first visible column, whatever the field name passed in.
        /// </summary>
        private void setDetailGridFocus(string fieldName, EpiUltraGrid grid)
        {
            grid.Focus();
            grid.FocusFirstVisibleColumn();
        }

        /// <summary>
        /// The grid's own insert is cancelled and AddNewRow is recorded before the transaction adds
        /// the row, so the row comes from the transaction with its defaults; which level is added
        /// follows OnClickNew's empty-text rules.
        /// </summary>
        private void beforeRowInsert(object sender, BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            trans.SetCurrentEvent(TransactionEvent.AddNewRow);
            OnClickNew("");
        }

        /// <summary>
        /// Escape in any wired grid discards pending edits through the transaction's Undo.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Undo();
        }

        private void Undo()
        {
            trans.Undo();
        }

        protected override void OnClickUndo()
        {
            Undo();
        }

        /// <summary>
        /// An exception from the update is swallowed here, so the form stays open and unchanged
        /// after a failed save.
        /// </summary>
        protected override void OnClickSave()
        {
            try
            {
                UpdateData();
            }
            catch
            {}
        }

        protected override void OnClickRefresh()
        {
            trans.Refresh();
        }

        protected override void OnClickClear()
        {
            try
            {
                // The key field is blanked and focused only when the transaction reports that the
                // datasets were cleared.
                if (trans.ClearDataSets() == true)
                {
                    mainPanel1.detailPanel1.txtKeyField.Text = "";
                    mainPanel1.detailPanel1.txtKeyField.Focus();
                }
            }
            catch
            {}
        }

        protected override void OnClickDelete()
        {
            trans.Delete();
        }

        protected override void OnClickSearch(SearchOptions options)
        {
            // Each search loads into a new dataset instead of adding to the current one.
            options.DataSetMode = Ice.Lib.Searches.DataSetMode.NewDataSet;
            trans.InvokeSearch(options);
        }

        private void keyFieldValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A key the transaction rejects cancels Validating, which keeps the focus in the key
            // field.
            e.Cancel = !trans.ValidateKeyField(mainPanel1.detailPanel1.txtKeyField);
        }

        private void grid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            // The grid's own removal is cancelled and the transaction deletes its current row
            // instead, whatever rows the grid had selected.
            e.Cancel = true;
            trans.Delete();
        }

        private void SetupCombos()
        {

            // The list-panel combo is hidden and joined to the detail-panel combo, then used as
            // the value list of the FieldDataType column so the grid cell shows the combo's
            // entries.
            mainPanel1.childDockPanel1.childListPanel1.cboDataType.Visible = false;
            mainPanel1.childDockPanel1.childListPanel1.cboDataType.AssociateCombo(mainPanel1.childDockPanel1.childDetailPanel1.cboDataType);
            this.mainPanel1.childDockPanel1.childListPanel1.grdList.DisplayLayout.Bands[0].Columns["FieldDataType"].ValueList = this.mainPanel1.childDockPanel1.childListPanel1.cboDataType;


        }

        protected override void SetDisplay()
        {
            // The base display setup runs first; the combos are set up after it.
            base.SetDisplay();
            this.SetupCombos();
        }


        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing first tries to save with FormClosing as the current event; if Update returns
            // false the close is cancelled so pending changes stay on screen.
            trans.SetCurrentEvent(TransactionEvent.FormClosing);
            if (trans.Update())
                base.OnClosing(e);
            else
                e.Cancel = true;
        }


        private void EpiTreeView_EpiNodeChanged(EpiNodeChangedArgs args)
        {
            // Compares the sheet currently selected with the level of the chosen node and switches
            // only when they differ, so a node click from the matching list or detail sheet leaves
            // the sheet as it is.
            string key = mainPanel1.EpiSelectedSheet;
            switch (args.CurrentView.ViewName)
            {
                case "DynAttrClass":
                    if ((key != "detail") && (key != "list"))
                    {
                        mainPanel1.baseDockManager.PaneFromKey("detail").Activate();
                        mainPanel1.detailPanel1.txtKeyField.Focus();
                    }
                    break;
                    case "DynAttrClassDtl":
                    // The "child" key also counts as already showing detail data, so it is not
                    // replaced by the child detail sheet.
                    if ((key != "childDetail") && (key != "childList") && (key != "child"))
                    {
                        mainPanel1.childDockPanel1.baseDockManager.PaneFromKey("childDetail").Activate();
                        mainPanel1.childDockPanel1.childDetailPanel1.txtAttributeID.Focus();
                    }
                    break;
                default:
                    break;
            }
        }

        protected override void OnFormLoad()
        {
            base.OnFormLoad();
            
            // Without the AUOM license the inventory tracking pane in the child dock panel is
            // closed.
            if (trans.AUOMLicensed == false)
            {
                mainPanel1.childDockPanel1.baseDockManager.PaneFromKey("inventoryTrackingPanel").Closed = true;
            }
        }

        protected override void OnFormLoaded()
        {
            base.OnFormLoaded();
            // The add-detail tool starts disabled; it is enabled only when the transaction raises
            // AttrClassChanged with true.
            this.trans_AttrClassChanged(false);
        }

        private void trans_AttrClassChanged(bool exists)
        {
            this.baseToolbarsManager.Tools["EpiAddNewNewDynAttrClassDtl"].SharedProps.Enabled = exists;
        }

        /// <summary>
        /// Returns the decimal initial-value editor from the child detail panel.
        /// </summary>
        private Ice.Lib.Framework.EpiNumericEditor numInitialValue
        {
            get { return this.mainPanel1.childDockPanel1.childDetailPanel1.decInitialDecimal; }
        }

        private void trans_FieldFormatChanged(string dataType, string dataFormat)
        {
            //Need to set format mask of numeric edits
            int maskSize = 0;
            // Default mask applied to all four editors before the type-specific mask below
            // replaces it.
            string epimask = "-nnnnnnn";
            string initialValToShow = string.Empty;
            // Decimal editors are the default; the Integer type swaps in the integer editors
            // below.
            Ice.Lib.Framework.EpiNumericEditor initialValue = this.mainPanel1.childDockPanel1.childDetailPanel1.decInitialDecimal;
            Ice.Lib.Framework.EpiNumericEditor minValue = this.mainPanel1.childDockPanel1.childDetailPanel1.decMinDecimal;
            Ice.Lib.Framework.EpiNumericEditor maxValue = this.mainPanel1.childDockPanel1.childDetailPanel1.decMaxDecimal;

            // An empty format returns at once, so the editors keep whatever masks they had before.
            if (string.IsNullOrEmpty(dataFormat))
            {
                return;
            }

            // CompareTo is an ordinal-culture comparison; only the exact text "Integer" switches
            // the editors.
            if ( dataType.CompareTo("Integer") == 0 )
            {
                initialValue = this.mainPanel1.childDockPanel1.childDetailPanel1.decInitialInteger;
                minValue = this.mainPanel1.childDockPanel1.childDetailPanel1.decMinInteger;
                maxValue = this.mainPanel1.childDockPanel1.childDetailPanel1.decMaxInteger;
            }

            initialValue.ApplyMaskFormat(epimask);
            minValue.ApplyMaskFormat(epimask);
            maxValue.ApplyMaskFormat(epimask);
            this.mainPanel1.childDockPanel1.childDetailPanel1.numIncrement.ApplyMaskFormat(epimask);

            // Decimal and Integer share the same mask handling; only the initial-value column read
            // and the editor's numeric type differ.
            if (dataType.CompareTo("Decimal") == 0 || dataType.CompareTo("Integer") == 0)
            {
                if ( dataType.CompareTo("Decimal") == 0 )
                {
                   // Reads the current detail row's InitialDecimal into initialValToShow; that
                   // value is not used further in this method.
                   initialValToShow = this.trans.DynAttrClassDtlView.dataView[this.trans.DynAttrClassDtlView.Row]["InitialDecimal"].ToString()
;
                   initialValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
                }
                else
                {
                    initialValToShow = this.trans.DynAttrClassDtlView.dataView[this.trans.DynAttrClassDtlView.Row]["InitialInteger"].ToString()
;
                    initialValue.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Integer;
                }

                // Turns the data format into an editor mask by replacing '#', '9', '>' and 'z'
                // with 'n'; for example "->>>9.99" becomes "-nnnn.nn".
                epimask = dataFormat.Replace('#', 'n').Replace('9', 'n').Replace('>', 'n').Replace('z', 'n');
                initialValue.ApplyMaskFormat(epimask);
                minValue.ApplyMaskFormat(epimask);
                maxValue.ApplyMaskFormat(epimask);
                this.mainPanel1.childDockPanel1.childDetailPanel1.numIncrement.ApplyMaskFormat(epimask);
                
                return;
            }else if ((dataType.CompareTo("String") == 0) || (dataType.CompareTo("Character") == 0))
            {
                // Takes the text inside the first parentheses; for "x(20)" the group is "20" and
                // the field's maximum length becomes 20.
                epimask = System.Text.RegularExpressions.Regex.Match(dataFormat, @"\(([^)]*)\)").Groups[1].Value;
                if ( string.IsNullOrEmpty(epimask) )
                {
                    // With no parentheses the length is the count of 'x' plus 'X' characters; for
                    // "xxXx" this is 3 + 1 = 4, and a format with neither leaves 0.
                    maskSize = dataFormat.Split('x').Length - 1 + dataFormat.Split('X').Length - 1;
                }
                else
                {
                    maskSize = Int32.Parse(epimask);
                }
                // A zero size leaves the character field's existing maximum length unchanged.
                if ( maskSize > 0 )
                {
                    this.mainPanel1.childDockPanel1.childDetailPanel1.txtCharacter.MaxLength = maskSize;
                }
            }
        }

        // CR0884 - Added one method to create the correct format to be applied in EpiNumericEditor
        public static System.Globalization.NumberFormatInfo CreateNumberFormat()
        {

            // Initialize the NumberFormatInfo object to the 
            // NumberFormatInfo for the "en-US" culture.
            System.Globalization.NumberFormatInfo myNumberFormatInfo = System.Globalization.CultureInfo.CreateSpecificCulture("en-US").NumberFormat;

            // Returns the en-US culture's number format, whose separators do not change with the
            // current thread culture.
            return myNumberFormatInfo;

        }
#endregion
        
    }
}
