namespace Erp.UI.App.DynAttrClassEntry
{
    partial class DetailPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Panel Designer generated code

        /// <summary> 
        /// Required method for supporting the designer generated code (do not delete).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.grpAttributeClass = new Ice.Lib.Framework.EpiGroupBox();
            this.eshActive = new Ice.Lib.Framework.EpiShape();
            this.chkInactive = new Ice.Lib.Framework.EpiCheckBox();
            this.lblWebClass = new Ice.Lib.Framework.EpiLabel();
            this.chkWebClass = new Ice.Lib.Framework.EpiCheckBox();
            this.lblDesc = new Ice.Lib.Framework.EpiLabel();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.btnKeyField = new Ice.Lib.Framework.EpiButton();
            this.txtKeyField = new Ice.Lib.Framework.EpiTextBox();
            this.grpInventoryTracking = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbCalculationType = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblCalculationType = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.grpAttributeClass)).BeginInit();
            this.grpAttributeClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInventoryTracking)).BeginInit();
            this.grpInventoryTracking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalculationType)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAttributeClass
            // 
            this.grpAttributeClass.Controls.Add(this.eshActive);
            this.grpAttributeClass.Controls.Add(this.chkInactive);
            this.grpAttributeClass.Controls.Add(this.lblWebClass);
            this.grpAttributeClass.Controls.Add(this.chkWebClass);
            this.grpAttributeClass.Controls.Add(this.lblDesc);
            this.grpAttributeClass.Controls.Add(this.txtDescription);
            this.grpAttributeClass.Controls.Add(this.btnKeyField);
            this.grpAttributeClass.Controls.Add(this.txtKeyField);
            this.grpAttributeClass.EpiGuid = "810241f6-e91e-4112-be62-f77982737f3c";
            this.grpAttributeClass.Location = new System.Drawing.Point(3, 3);
            this.grpAttributeClass.Name = "grpAttributeClass";
            this.grpAttributeClass.Size = new System.Drawing.Size(481, 98);
            this.grpAttributeClass.TabIndex = 0;
            // 
            // eshActive
            // 
            this.eshActive.DBColumn = "shpActive";
            resources.ApplyResources(this.eshActive, "eshActive");
            this.eshActive.EpiBinding = "DynAttrClass.shpActive";
            this.eshActive.EpiGuid = "30e1f497-5e13-45e1-eb4f-f2126bd4fdef";
            this.eshActive.EpiTransaction = null;
            this.eshActive.Location = new System.Drawing.Point(336, 11);
            this.eshActive.Name = "eshActive";
            this.eshActive.Size = new System.Drawing.Size(114, 21);
            this.eshActive.TabIndex = 6;
            // 
            // chkInactive
            // 
            this.chkInactive.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkInactive.DBColumn = "Active";
            this.chkInactive.EpiBinding = "DynAttrClass.Active";
            this.chkInactive.EpiGuid = "1d1aeb7b-4fc6-4436-b05a-5cafe38288cc";
            this.chkInactive.EpiLabel = "eshActive";
            this.chkInactive.Location = new System.Drawing.Point(455, 14);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(16, 17);
            this.chkInactive.TabIndex = 7;
            // 
            // lblWebClass
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblWebClass.Appearance = appearance1;
            this.lblWebClass.EpiGuid = "1f1b6fc8-ae85-4688-a07c-6de3bef8474d";
            this.lblWebClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblWebClass.Location = new System.Drawing.Point(24, 61);
            this.lblWebClass.Name = "lblWebClass";
            this.lblWebClass.Size = new System.Drawing.Size(120, 20);
            this.lblWebClass.TabIndex = 4;
            resources.ApplyResources(this.lblWebClass, "lblWebClass");
            // 
            // chkWebClass
            // 
            this.chkWebClass.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkWebClass.DBColumn = "WebAttrClass";
            this.chkWebClass.EpiBinding = "DynAttrClass.WebAttrClass";
            this.chkWebClass.EpiGuid = "7440d83f-6fe5-4a2f-8b38-17c1d7922d2a";
            this.chkWebClass.EpiLabel = "lblWebClass";
            this.chkWebClass.Location = new System.Drawing.Point(150, 64);
            this.chkWebClass.Name = "chkWebClass";
            this.chkWebClass.Size = new System.Drawing.Size(16, 17);
            this.chkWebClass.TabIndex = 5;
            resources.ApplyResources(this.chkWebClass, "chkWebClass");
            // 
            // lblDesc
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblDesc.Appearance = appearance2;
            this.lblDesc.EpiGuid = "b4dd9bb0-60e8-48ec-b901-e1bb6f2e02d1";
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDesc.Location = new System.Drawing.Point(19, 38);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(125, 20);
            this.lblDesc.TabIndex = 2;
            resources.ApplyResources(this.lblDesc, "lblDesc");
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtDescription.Appearance = appearance3;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "DynAttrClass.Description";
            this.txtDescription.EpiGuid = "0205375d-6fef-44be-95b4-ef770b579ad2";
            this.txtDescription.EpiLabel = "lblDesc";
            this.txtDescription.Location = new System.Drawing.Point(150, 38);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(322, 20);
            this.txtDescription.TabIndex = 3;
            // 
            // btnKeyField
            // 
            this.btnKeyField.DBColumn = "SearchScreen";
            this.btnKeyField.EpiBinding = "DynAttrClass.SearchScreen";
            this.btnKeyField.EpiGuid = "9d23bb59-ae37-4fca-9a3a-bd97b548cc98";
            this.btnKeyField.EpiKeyField = true;
            this.btnKeyField.Location = new System.Drawing.Point(19, 11);
            this.btnKeyField.Name = "btnKeyField";
            this.btnKeyField.Size = new System.Drawing.Size(125, 22);
            this.btnKeyField.TabIndex = 0;
            this.btnKeyField.TabStop = false;
            resources.ApplyResources(this.btnKeyField, "btnKeyField");
            this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtKeyField
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtKeyField.Appearance = appearance4;
            this.txtKeyField.AutoSize = false;
            this.txtKeyField.DBColumn = "AttrClassID";
            this.txtKeyField.EpiBinding = "DynAttrClass.AttrClassID";
            this.txtKeyField.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtKeyField.EpiKeyField = true;
            this.txtKeyField.EpiLabel = "btnKeyField";
            this.txtKeyField.Location = new System.Drawing.Point(150, 12);
            this.txtKeyField.Name = "txtKeyField";
            this.txtKeyField.Size = new System.Drawing.Size(164, 20);
            this.txtKeyField.TabIndex = 1;
            // 
            // grpInventoryTracking
            // 
            this.grpInventoryTracking.Controls.Add(this.cmbCalculationType);
            this.grpInventoryTracking.Controls.Add(this.lblCalculationType);
            this.grpInventoryTracking.EpiGuid = "1fe1db9e-d7e7-4134-8680-6e1e964b4f4d";
            this.grpInventoryTracking.Location = new System.Drawing.Point(3, 108);
            this.grpInventoryTracking.Name = "grpInventoryTracking";
            this.grpInventoryTracking.Size = new System.Drawing.Size(481, 60);
            this.grpInventoryTracking.TabIndex = 1;
            resources.ApplyResources(this.grpInventoryTracking, "grpInventoryTracking");
            // 
            // cmbCalculationType
            // 
            this.cmbCalculationType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbCalculationType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbCalculationType.DBColumn = "CalculationType";
            this.cmbCalculationType.EpiBinding = "DynAttrClass.CalculationType";
            this.cmbCalculationType.EpiFieldName = "CalculationType";
            this.cmbCalculationType.EpiGuid = "eac49632-c77b-473e-8419-16203997866e";
            this.cmbCalculationType.EpiLabel = "lblCalculationType";
            this.cmbCalculationType.EpiTableName = "DynAttrClass";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbCalculationType.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCalculationType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cmbCalculationType.Location = new System.Drawing.Point(150, 22);
            this.cmbCalculationType.Name = "cmbCalculationType";
            this.cmbCalculationType.RetrieveOnActivate = false;
            this.cmbCalculationType.Size = new System.Drawing.Size(162, 22);
            this.cmbCalculationType.TabIndex = 1;
            // 
            // lblCalculationType
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.lblCalculationType.Appearance = appearance5;
            this.lblCalculationType.EpiGuid = "8b2e21b9-ed4a-43cf-b6db-07bed4eac92d";
            this.lblCalculationType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCalculationType.Location = new System.Drawing.Point(6, 22);
            this.lblCalculationType.Name = "lblCalculationType";
            this.lblCalculationType.Size = new System.Drawing.Size(138, 20);
            this.lblCalculationType.TabIndex = 0;
            resources.ApplyResources(this.lblCalculationType, "lblCalculationType");
            // 
            // DetailPanel
            // 
            this.Controls.Add(this.grpInventoryTracking);
            this.Controls.Add(this.grpAttributeClass);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(490, 176);
            this.Controls.SetChildIndex(this.grpAttributeClass, 0);
            this.Controls.SetChildIndex(this.grpInventoryTracking, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpAttributeClass)).EndInit();
            this.grpAttributeClass.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInventoryTracking)).EndInit();
            this.grpInventoryTracking.ResumeLayout(false);
            this.grpInventoryTracking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCalculationType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ice.Lib.Framework.EpiGroupBox grpAttributeClass;
        private Ice.Lib.Framework.EpiLabel lblDesc;
        public Ice.Lib.Framework.EpiTextBox txtDescription;
        public Ice.Lib.Framework.EpiButton btnKeyField;
        public Ice.Lib.Framework.EpiTextBox txtKeyField;
        private Ice.Lib.Framework.EpiLabel lblWebClass;
        private Ice.Lib.Framework.EpiCheckBox chkWebClass;
        private Ice.Lib.Framework.EpiShape eshActive;
        private Ice.Lib.Framework.EpiCheckBox chkInactive;
        private Ice.Lib.Framework.EpiGroupBox grpInventoryTracking;
        private Ice.Lib.Framework.EpiLabel lblCalculationType;
        private Ice.Lib.Framework.EpiUltraCombo cmbCalculationType;
    }
}
