namespace Erp.UI.App.DynAttrClassEntry
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Ice.Lib.Framework;
    using Infragistics.Win.UltraWinDock;
    using System.Windows.Forms;

    public class ChildDockPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public Erp.UI.App.DynAttrClassEntry.ChildDetailPanel childDetailPanel1;
        public Erp.UI.App.DynAttrClassEntry.ChildListPanel childListPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        public Erp.UI.App.DynAttrClassEntry.InventoryTrackingPanel inventoryTrackingPanel1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private IContainer components;

        public ChildDockPanel()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("75ce4b1e-c663-4477-ba87-a322fc718808"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1224b419-a035-4f65-b1fa-0d5f8de2d839"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("75ce4b1e-c663-4477-ba87-a322fc718808"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChildDockPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("2e4516af-714b-48e3-be6e-d5a0bb443866"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("75ce4b1e-c663-4477-ba87-a322fc718808"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a13ec7ec-e93b-423f-aaf4-960d5ff58839"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("75ce4b1e-c663-4477-ba87-a322fc718808"), -1);
            this.childDetailPanel1 = new Erp.UI.App.DynAttrClassEntry.ChildDetailPanel();
            this.childListPanel1 = new Erp.UI.App.DynAttrClassEntry.ChildListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.inventoryTrackingPanel1 = new Erp.UI.App.DynAttrClassEntry.InventoryTrackingPanel();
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
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.childDetailPanel1;
            dockableControlPane1.Key = "childDetail";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(104, 40, 560, 256);
            dockableControlPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane1.Size = new System.Drawing.Size(624, 304);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.childListPanel1;
            dockableControlPane2.Key = "childList";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(376, 96, 584, 296);
            dockableControlPane2.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane2.Size = new System.Drawing.Size(624, 304);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockableControlPane3.Control = this.inventoryTrackingPanel1;
            dockableControlPane3.Key = "inventoryTrackingPanel";
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(449, 181, 639, 500);
            dockableControlPane3.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockableControlPane3.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3});
            dockAreaPane1.Settings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.Size = new System.Drawing.Size(631, 522);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(631, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // childDetailPanel1
            // 
            this.childDetailPanel1.EpiGuid = "7a26152c-0bdb-4816-99b3-1a6e109f941f";
            this.childDetailPanel1.Location = new System.Drawing.Point(0, 2);
            this.childDetailPanel1.Name = "childDetailPanel1";
            this.childDetailPanel1.Size = new System.Drawing.Size(631, 496);
            this.childDetailPanel1.TabDockManager = this.baseDockManager;
            this.childDetailPanel1.TabIndex = 0;
            // 
            // childListPanel1
            // 
            this.childListPanel1.EpiGuid = "f6aad0e8-57df-41be-b788-8cfd8ca0f85b";
            this.childListPanel1.EpiTabIndex = 1;
            this.childListPanel1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.childListPanel1.Location = new System.Drawing.Point(0, 2);
            this.childListPanel1.Name = "childListPanel1";
            this.childListPanel1.Size = new System.Drawing.Size(631, 302);
            this.childListPanel1.TabDockManager = this.baseDockManager;
            this.childListPanel1.TabIndex = 1;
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
            this.windowDockingArea1.Size = new System.Drawing.Size(631, 522);
            this.windowDockingArea1.TabIndex = 10022;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.childDetailPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(631, 498);
            this.dockableWindow2.TabIndex = 10023;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.childListPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(631, 304);
            this.dockableWindow1.TabIndex = 10024;
            // 
            // inventoryTrackingPanel1
            // 
            this.inventoryTrackingPanel1.EpiGuid = "9c221f3f-80d6-4ec7-8332-edfe9d96ce12";
            this.inventoryTrackingPanel1.Location = new System.Drawing.Point(0, 2);
            this.inventoryTrackingPanel1.Name = "inventoryTrackingPanel1";
            this.inventoryTrackingPanel1.Size = new System.Drawing.Size(631, 496);
            this.inventoryTrackingPanel1.TabIndex = 10023;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.inventoryTrackingPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(631, 498);
            this.dockableWindow3.TabIndex = 10025;
            // 
            // ChildDockPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "ChildDockPanel";
            this.Size = new System.Drawing.Size(631, 522);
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
