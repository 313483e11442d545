/*
 * Hosts three panels, keyed "detail", "list" and "child", as tabs of one tab group docked at the
 * top of the inherited baseDockManager. Each panel sits in its own dockable window inside a
 * fill-docked docking area, and the child tab is selected at start.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinStatusBar;

namespace Erp.UI.App.DynAttrClassEntry
{
    /// <summary>
    /// Summary description for MainPanel.
    /// </summary>
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public ListPanel listPanel1;
        public DetailPanel detailPanel1;
        public ChildDockPanel childDockPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private System.ComponentModel.IContainer components;
        public MainPanel()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Clean up any resources being used.

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// SelectedTabIndex 2 picks the third pane added, the child panel. Its window is the only
        /// one placed at x 0, while the other two start at x -10000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("784f4115-8542-47b9-b2ab-9edeb36be633"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7b1ab721-ffd2-4cda-b103-1f18d748b064"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e4852194-e417-4507-b80e-9089e6ada665"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"), -1);
            this.detailPanel1 = new Erp.UI.App.DynAttrClassEntry.DetailPanel();
            this.listPanel1 = new Erp.UI.App.DynAttrClassEntry.ListPanel();
            this.childDockPanel1 = new Erp.UI.App.DynAttrClassEntry.ChildDockPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.CustomOverlapped;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "detail";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(288, 144, 488, 192);
            dockableControlPane1.Size = new System.Drawing.Size(552, 293);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.listPanel1;
            dockableControlPane2.Key = "list";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(368, 24, 520, 352);
            dockableControlPane2.Size = new System.Drawing.Size(552, 293);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockableControlPane3.Control = this.childDockPanel1;
            dockableControlPane3.Key = "child";
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(72, 264, 624, 328);
            dockableControlPane3.Size = new System.Drawing.Size(552, 293);
            resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3});
            dockAreaPane1.SelectedTabIndex = 2;
            dockAreaPane1.Size = new System.Drawing.Size(793, 560);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(552, 317);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // detailPanel1
            // 
            this.detailPanel1.EpiGuid = "81f63481-ed59-4b8d-ad5c-d83041a9d62f";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(635, 371);
            this.detailPanel1.TabDockManager = this.baseDockManager;
            this.detailPanel1.TabIndex = 1;
            // 
            // listPanel1
            // 
            this.listPanel1.EpiGuid = "4e13803c-917e-42eb-811f-999607d26fe2";
            this.listPanel1.Location = new System.Drawing.Point(0, 2);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(635, 371);
            this.listPanel1.TabDockManager = this.baseDockManager;
            this.listPanel1.TabIndex = 0;
            // 
            // childDockPanel1
            // 
            this.childDockPanel1.AutoScroll = true;
            this.childDockPanel1.EpiGuid = "12235be8-844f-48a4-b2a8-48bcf37da8d7";
            this.childDockPanel1.EpiSelectedSheet = null;
            this.childDockPanel1.Location = new System.Drawing.Point(0, 2);
            this.childDockPanel1.Name = "childDockPanel1";
            this.childDockPanel1.Size = new System.Drawing.Size(793, 534);
            this.childDockPanel1.TabDockManager = this.baseDockManager;
            this.childDockPanel1.TabIndex = 2;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(793, 560);
            this.windowDockingArea1.TabIndex = 10010;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.detailPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(635, 373);
            this.dockableWindow2.TabIndex = 10011;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.listPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(635, 373);
            this.dockableWindow1.TabIndex = 10012;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.childDockPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(793, 536);
            this.dockableWindow3.TabIndex = 10013;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(793, 560);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
