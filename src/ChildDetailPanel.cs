/*
 * Builds a WinForms panel of editors for one DynAttrClassDtl row: its IDs, description, label,
 * data type, format, increment and flags, plus per-type initial, minimum and maximum values and a
 * grid of DynAttrClassDtlListVal rows. Each editor names its table and column through an
 * EpiBinding string, and the panel has no event handlers. The constructor's only job is to run
 * InitializeComponent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.Core;
using Ice;

namespace Erp.UI.App.DynAttrClassEntry
{
    /// <summary>
    /// Child part of the Attribute Class Entry app for the Dynamic Attribute Class UI
    /// </summary>
    public class ChildDetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpAttributeClassDtl;
        private Ice.Lib.Framework.EpiLabel lblAttributeID;
        private Ice.Lib.Framework.EpiLabel lblLabel;
        private Ice.Lib.Framework.EpiTextBox txtDesc;
        /// <summary>
        /// Public, unlike most of the labels, so code outside the panel can reach the editor bound
        /// to DynAttrClassDtl.IncrPrec.
        /// </summary>
        public Ice.Lib.Framework.EpiNumericEditor numIncrement;
        private Ice.Lib.Framework.EpiLabel lblDesc;
        private Ice.Lib.Framework.EpiTextBox txtAttrClassID;
        private Ice.Lib.Framework.EpiLabel lblAttributeClassID;
        private Ice.Lib.Framework.EpiShape eshInUse;
        private Ice.Lib.Framework.EpiLabel lblDataType;
        public Ice.Lib.Framework.EpiUltraCombo cboDataType;
        private Ice.Lib.Framework.EpiTextBox txtLabel;
        private Ice.Lib.Framework.EpiTextBox txtFormat;
        private Ice.Lib.Framework.EpiGroupBox grpPackageCode;
        private Ice.Lib.Framework.EpiCheckBox cbkInitialLogical;
        private Ice.Lib.Framework.EpiLabel lblCheckBox;
        internal Ice.Lib.Framework.EpiTextBox txtAttributeID;
        private Ice.Lib.Framework.EpiLabel lblFormat;
        private Ice.Lib.Framework.EpiLabel lblIncrement;
        private Ice.Lib.Framework.EpiLabel lblCharacter;
        public Ice.Lib.Framework.EpiTextBox txtCharacter;
        private Ice.Lib.Framework.EpiLabel lblMaxDate;
        private Ice.Lib.Framework.EpiLabel lblMinDate;
        public Ice.Lib.Framework.EpiDateTimeEditor dtMaxDate;
        public Ice.Lib.Framework.EpiDateTimeEditor dtMinDate;
        private Ice.Lib.Framework.EpiLabel lblInitialDate;
        public Ice.Lib.Framework.EpiDateTimeEditor dtInitialDate;
        private Ice.Lib.Framework.EpiLabel lblMaxDec;
        public Ice.Lib.Framework.EpiNumericEditor decMaxDecimal;
        private Ice.Lib.Framework.EpiLabel lblMinDec;
        public Ice.Lib.Framework.EpiNumericEditor decMinDecimal;
        public Ice.Lib.Framework.EpiNumericEditor decInitialDecimal;
        private Ice.Lib.Framework.EpiLabel lblDecimal;
        private Ice.Lib.Framework.EpiLabel lblWebAttribute;
        private Ice.Lib.Framework.EpiCheckBox chkWebAttribute;
        private Ice.Lib.Framework.EpiShape eshActive;
        /// <summary>
        /// Bound to DynAttrClassDtl.Active, with eshActive as its label.
        /// </summary>
        private Ice.Lib.Framework.EpiCheckBox chkInactive;
        private Ice.Lib.Framework.EpiLabel lblMaxInt;
        public Ice.Lib.Framework.EpiNumericEditor decMaxInteger;
        private Ice.Lib.Framework.EpiLabel lblMinInt;
        public Ice.Lib.Framework.EpiNumericEditor decMinInteger;
        public Ice.Lib.Framework.EpiNumericEditor decInitialInteger;
        private Ice.Lib.Framework.EpiLabel lblInteger;
        /// <summary>
        /// Shows only the Code and Description columns; the other nine columns of the band are
        /// hidden.
        /// </summary>
        public Ice.Lib.Framework.EpiUltraGrid grdDynAttrClassDtlListVal;
        /// <summary>
        /// Created and initialized in InitializeComponent; no control in this file binds to it
        /// directly.
        /// </summary>
        Erp.BO.DynAttrClassDataSet attrData;
        /// <summary>
        /// Set in InitializeComponent and released by Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Constructor

        /// <summary>
        /// ChildDetailPanel constructor
        /// </summary>
        public ChildDetailPanel()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Designer generated code

        /// <summary>
        /// Every control is put into BeginInit and SuspendLayout before its properties are set, and
        /// EndInit and ResumeLayout run only at the end, so no control lays itself out while half
        /// configured. Each date editor gets the year 1753 as its DateTime and then a null Value,
        /// so it opens empty.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChildDetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DynAttrClassDtlListVal", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedToSchemaName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedToTableName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttrClassID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            this.grpAttributeClassDtl = new Ice.Lib.Framework.EpiGroupBox();
            this.eshActive = new Ice.Lib.Framework.EpiShape();
            this.chkInactive = new Ice.Lib.Framework.EpiCheckBox();
            this.lblWebAttribute = new Ice.Lib.Framework.EpiLabel();
            this.chkWebAttribute = new Ice.Lib.Framework.EpiCheckBox();
            this.lblIncrement = new Ice.Lib.Framework.EpiLabel();
            this.lblFormat = new Ice.Lib.Framework.EpiLabel();
            this.txtAttributeID = new Ice.Lib.Framework.EpiTextBox();
            this.txtFormat = new Ice.Lib.Framework.EpiTextBox();
            this.txtLabel = new Ice.Lib.Framework.EpiTextBox();
            this.cboDataType = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblDataType = new Ice.Lib.Framework.EpiLabel();
            this.eshInUse = new Ice.Lib.Framework.EpiShape();
            this.txtAttrClassID = new Ice.Lib.Framework.EpiTextBox();
            this.lblAttributeClassID = new Ice.Lib.Framework.EpiLabel();
            this.lblLabel = new Ice.Lib.Framework.EpiLabel();
            this.numIncrement = new Ice.Lib.Framework.EpiNumericEditor();
            this.txtDesc = new Ice.Lib.Framework.EpiTextBox();
            this.lblDesc = new Ice.Lib.Framework.EpiLabel();
            this.lblAttributeID = new Ice.Lib.Framework.EpiLabel();
            this.grpPackageCode = new Ice.Lib.Framework.EpiGroupBox();
            this.grdDynAttrClassDtlListVal = new Ice.Lib.Framework.EpiUltraGrid();
            this.lblMaxInt = new Ice.Lib.Framework.EpiLabel();
            this.decMaxInteger = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblMinInt = new Ice.Lib.Framework.EpiLabel();
            this.decMinInteger = new Ice.Lib.Framework.EpiNumericEditor();
            this.decInitialInteger = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblInteger = new Ice.Lib.Framework.EpiLabel();
            this.lblMaxDate = new Ice.Lib.Framework.EpiLabel();
            this.lblMinDate = new Ice.Lib.Framework.EpiLabel();
            this.dtMaxDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.dtMinDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblInitialDate = new Ice.Lib.Framework.EpiLabel();
            this.dtInitialDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblMaxDec = new Ice.Lib.Framework.EpiLabel();
            this.decMaxDecimal = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblMinDec = new Ice.Lib.Framework.EpiLabel();
            this.decMinDecimal = new Ice.Lib.Framework.EpiNumericEditor();
            this.decInitialDecimal = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblDecimal = new Ice.Lib.Framework.EpiLabel();
            this.lblCharacter = new Ice.Lib.Framework.EpiLabel();
            this.txtCharacter = new Ice.Lib.Framework.EpiTextBox();
            this.cbkInitialLogical = new Ice.Lib.Framework.EpiCheckBox();
            this.lblCheckBox = new Ice.Lib.Framework.EpiLabel();
            this.attrData = new Erp.BO.DynAttrClassDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grpAttributeClassDtl)).BeginInit();
            this.grpAttributeClassDtl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttributeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttrClassID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPackageCode)).BeginInit();
            this.grpPackageCode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDynAttrClassDtlListVal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMaxInteger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMinInteger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decInitialInteger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaxDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMinDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInitialDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMaxDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMinDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.decInitialDecimal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbkInitialLogical)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.attrData)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAttributeClassDtl
            // 
            this.grpAttributeClassDtl.Controls.Add(this.eshActive);
            this.grpAttributeClassDtl.Controls.Add(this.chkInactive);
            this.grpAttributeClassDtl.Controls.Add(this.lblWebAttribute);
            this.grpAttributeClassDtl.Controls.Add(this.chkWebAttribute);
            this.grpAttributeClassDtl.Controls.Add(this.lblIncrement);
            this.grpAttributeClassDtl.Controls.Add(this.lblFormat);
            this.grpAttributeClassDtl.Controls.Add(this.txtAttributeID);
            this.grpAttributeClassDtl.Controls.Add(this.txtFormat);
            this.grpAttributeClassDtl.Controls.Add(this.txtLabel);
            this.grpAttributeClassDtl.Controls.Add(this.cboDataType);
            this.grpAttributeClassDtl.Controls.Add(this.lblDataType);
            this.grpAttributeClassDtl.Controls.Add(this.eshInUse);
            this.grpAttributeClassDtl.Controls.Add(this.txtAttrClassID);
            this.grpAttributeClassDtl.Controls.Add(this.lblAttributeClassID);
            this.grpAttributeClassDtl.Controls.Add(this.lblLabel);
            this.grpAttributeClassDtl.Controls.Add(this.numIncrement);
            this.grpAttributeClassDtl.Controls.Add(this.txtDesc);
            this.grpAttributeClassDtl.Controls.Add(this.lblDesc);
            this.grpAttributeClassDtl.Controls.Add(this.lblAttributeID);
            this.grpAttributeClassDtl.EpiGuid = "1cc1d4d5-0a12-4c23-b0f6-08f69ce43db6";
            this.grpAttributeClassDtl.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.grpAttributeClassDtl.Location = new System.Drawing.Point(6, 6);
            this.grpAttributeClassDtl.Name = "grpAttributeClassDtl";
            this.grpAttributeClassDtl.Size = new System.Drawing.Size(630, 193);
            this.grpAttributeClassDtl.TabIndex = 0;
            resources.ApplyResources(this.grpAttributeClassDtl, "grpAttributeClassDtl");
            // 
            // eshActive
            // 
            this.eshActive.DBColumn = "shpActive";
            resources.ApplyResources(this.eshActive, "eshActive");
            this.eshActive.EpiBinding = "DynAttrClassDtl.shpActive";
            this.eshActive.EpiGuid = "412d4466-b913-4da5-83f0-1c735940b4ba";
            this.eshActive.EpiTransaction = null;
            this.eshActive.Location = new System.Drawing.Point(467, 40);
            this.eshActive.Name = "eshActive";
            this.eshActive.Size = new System.Drawing.Size(114, 21);
            this.eshActive.TabIndex = 17;
            // 
            // chkInactive
            // 
            this.chkInactive.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkInactive.DBColumn = "Active";
            this.chkInactive.EpiBinding = "DynAttrClassDtl.Active";
            this.chkInactive.EpiGuid = "9b5ed569-5d81-420f-8769-c04a62ba71ba";
            this.chkInactive.EpiLabel = "eshActive";
            this.chkInactive.Location = new System.Drawing.Point(587, 44);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Size = new System.Drawing.Size(16, 17);
            this.chkInactive.TabIndex = 7;
            // 
            // lblWebAttribute
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblWebAttribute.Appearance = appearance1;
            this.lblWebAttribute.EpiGuid = "f92f35b3-62bb-41a9-a906-bbd5db826ece";
            this.lblWebAttribute.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblWebAttribute.Location = new System.Drawing.Point(465, 65);
            this.lblWebAttribute.Name = "lblWebAttribute";
            this.lblWebAttribute.Size = new System.Drawing.Size(116, 20);
            this.lblWebAttribute.TabIndex = 15;
            resources.ApplyResources(this.lblWebAttribute, "lblWebAttribute");
            // 
            // chkWebAttribute
            // 
            this.chkWebAttribute.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkWebAttribute.DBColumn = "WebAttribute";
            this.chkWebAttribute.EpiBinding = "DynAttrClassDtl.WebAttribute";
            this.chkWebAttribute.EpiGuid = "77d8cdef-3cd0-44e5-ba3c-a1746aa6b4d9";
            this.chkWebAttribute.EpiLabel = "lblWebAttribute";
            this.chkWebAttribute.Location = new System.Drawing.Point(587, 66);
            this.chkWebAttribute.Name = "chkWebAttribute";
            this.chkWebAttribute.Size = new System.Drawing.Size(16, 17);
            this.chkWebAttribute.TabIndex = 8;
            // 
            // lblIncrement
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblIncrement.Appearance = appearance2;
            this.lblIncrement.EpiGuid = "10010373-6f96-4dc2-8ada-ad6ec33c1407";
            this.lblIncrement.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIncrement.Location = new System.Drawing.Point(27, 165);
            this.lblIncrement.Name = "lblIncrement";
            this.lblIncrement.Size = new System.Drawing.Size(113, 20);
            this.lblIncrement.TabIndex = 12;
            resources.ApplyResources(this.lblIncrement, "lblIncrement");
            // 
            // lblFormat
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblFormat.Appearance = appearance3;
            this.lblFormat.EpiGuid = "4a751ca6-2204-4005-b88e-44b4b053e7f2";
            this.lblFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFormat.Location = new System.Drawing.Point(46, 140);
            this.lblFormat.Name = "lblFormat";
            this.lblFormat.Size = new System.Drawing.Size(94, 20);
            this.lblFormat.TabIndex = 10;
            resources.ApplyResources(this.lblFormat, "lblFormat");
            // 
            // txtAttributeID
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.txtAttributeID.Appearance = appearance4;
            this.txtAttributeID.AutoSize = false;
            this.txtAttributeID.DBColumn = "AttributeID";
            this.txtAttributeID.EpiBinding = "DynAttrClassDtl.AttributeID";
            this.txtAttributeID.EpiGuid = "531338e9-a68d-49b5-8f66-d1c7184f2f04";
            this.txtAttributeID.EpiLabel = "lblAttributeID";
            this.txtAttributeID.Location = new System.Drawing.Point(144, 39);
            this.txtAttributeID.Name = "txtAttributeID";
            this.txtAttributeID.Size = new System.Drawing.Size(151, 21);
            this.txtAttributeID.TabIndex = 1;
            // 
            // txtFormat
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.txtFormat.Appearance = appearance5;
            this.txtFormat.AutoSize = false;
            this.txtFormat.DBColumn = "FieldFormat";
            this.txtFormat.EpiBinding = "DynAttrClassDtl.FieldFormat";
            this.txtFormat.EpiGuid = "bbe5a92d-be90-4f89-9d48-05c39f232e8d";
            this.txtFormat.EpiLabel = "lblFormat";
            this.txtFormat.Location = new System.Drawing.Point(144, 139);
            this.txtFormat.Name = "txtFormat";
            this.txtFormat.Size = new System.Drawing.Size(155, 21);
            this.txtFormat.TabIndex = 5;
            // 
            // txtLabel
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.txtLabel.Appearance = appearance6;
            this.txtLabel.AutoSize = false;
            this.txtLabel.DBColumn = "FieldLabel";
            this.txtLabel.EpiBinding = "DynAttrClassDtl.FieldLabel";
            this.txtLabel.EpiGuid = "4ad84368-20e3-49de-817d-84ae177339a2";
            this.txtLabel.EpiLabel = "lblLabel";
            this.txtLabel.Location = new System.Drawing.Point(144, 89);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.Size = new System.Drawing.Size(290, 21);
            this.txtLabel.TabIndex = 3;
            // 
            // cboDataType
            // 
            this.cboDataType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboDataType.DBColumn = "FieldDataType";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboDataType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboDataType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboDataType.EpiBinding = "DynAttrClassDtl.FieldDataType";
            this.cboDataType.EpiFieldName = "FieldDataType";
            this.cboDataType.EpiGuid = "C032ADA2-8614-4119-B249-8BD62787B396";
            this.cboDataType.EpiLabel = "lblDataType";
            this.cboDataType.EpiTableName = "DynAttrClassDtl";
            this.cboDataType.Location = new System.Drawing.Point(144, 114);
            this.cboDataType.Name = "cboDataType";
            this.cboDataType.RetrieveOnActivate = false;
            this.cboDataType.Size = new System.Drawing.Size(112, 22);
            this.cboDataType.TabIndex = 4;
            // 
            // lblDataType
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblDataType.Appearance = appearance7;
            this.lblDataType.EpiGuid = "cd94f871-d21e-458a-b778-2063f63a0ecf";
            this.lblDataType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDataType.Location = new System.Drawing.Point(27, 114);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(113, 20);
            this.lblDataType.TabIndex = 8;
            resources.ApplyResources(this.lblDataType, "lblDataType");
            // 
            // eshInUse
            // 
            this.eshInUse.DBColumn = "InUse";
            resources.ApplyResources(this.eshInUse, "eshInUse");
            this.eshInUse.EpiBinding = "DynAttrClassDtl.InUse";
            this.eshInUse.EpiGuid = "267b20ef-a939-4c96-ac31-11cc62634e4d";
            this.eshInUse.EpiTransaction = null;
            this.eshInUse.Location = new System.Drawing.Point(467, 15);
            this.eshInUse.Name = "eshInUse";
            this.eshInUse.Size = new System.Drawing.Size(136, 21);
            this.eshInUse.TabIndex = 14;
            // 
            // txtAttrClassID
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.txtAttrClassID.Appearance = appearance8;
            this.txtAttrClassID.AutoSize = false;
            this.txtAttrClassID.DBColumn = "AttrClassID";
            this.txtAttrClassID.EpiBinding = "DynAttrClassDtl.AttrClassID";
            this.txtAttrClassID.EpiGuid = "f24da4ee-a8fe-4945-a3ee-0ea9827357c6";
            this.txtAttrClassID.EpiLabel = "lblAttributeClassID";
            this.txtAttrClassID.Location = new System.Drawing.Point(144, 15);
            this.txtAttrClassID.Name = "txtAttrClassID";
            this.txtAttrClassID.Size = new System.Drawing.Size(112, 21);
            this.txtAttrClassID.TabIndex = 0;
            // 
            // lblAttributeClassID
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblAttributeClassID.Appearance = appearance9;
            this.lblAttributeClassID.EpiGuid = "f6a63b24-e775-4122-b87d-39bb1c5989c8";
            this.lblAttributeClassID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblAttributeClassID.Location = new System.Drawing.Point(5, 16);
            this.lblAttributeClassID.Name = "lblAttributeClassID";
            this.lblAttributeClassID.Size = new System.Drawing.Size(135, 20);
            this.lblAttributeClassID.TabIndex = 0;
            resources.ApplyResources(this.lblAttributeClassID, "lblAttributeClassID");
            // 
            // lblLabel
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblLabel.Appearance = appearance10;
            this.lblLabel.EpiGuid = "84d58f14-866c-4077-9bfb-6788dea4c6d9";
            this.lblLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLabel.Location = new System.Drawing.Point(27, 90);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(113, 20);
            this.lblLabel.TabIndex = 6;
            resources.ApplyResources(this.lblLabel, "lblLabel");
            // 
            // numIncrement
            // 
            this.numIncrement.AlwaysInEditMode = true;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numIncrement.Appearance = appearance11;
            this.numIncrement.DBColumn = "IncrPrec";
            this.numIncrement.EpiBinding = "DynAttrClassDtl.IncrPrec";
            this.numIncrement.EpiGuid = "2b03c5fe-b3c6-40e0-8aab-9c9bc2218376";
            this.numIncrement.EpiLabel = "lblIncrement";
            this.numIncrement.Location = new System.Drawing.Point(144, 164);
            this.numIncrement.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numIncrement.Name = "numIncrement";
            this.numIncrement.Nullable = true;
            this.numIncrement.PromptChar = ' ';
            this.numIncrement.Size = new System.Drawing.Size(97, 21);
            this.numIncrement.TabIndex = 6;
            // 
            // txtDesc
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.txtDesc.Appearance = appearance12;
            this.txtDesc.AutoSize = false;
            this.txtDesc.DBColumn = "Description";
            this.txtDesc.EpiBinding = "DynAttrClassDtl.Description";
            this.txtDesc.EpiGuid = "d30ce5f1-e739-4bb1-8ae4-3d60e85bd257";
            this.txtDesc.EpiLabel = "lblDesc";
            this.txtDesc.Location = new System.Drawing.Point(144, 64);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(290, 21);
            this.txtDesc.TabIndex = 2;
            // 
            // lblDesc
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblDesc.Appearance = appearance13;
            this.lblDesc.EpiGuid = "12633e53-e32b-4c30-ac1e-3e35b32f16a7";
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDesc.Location = new System.Drawing.Point(27, 65);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(113, 20);
            this.lblDesc.TabIndex = 4;
            resources.ApplyResources(this.lblDesc, "lblDesc");
            // 
            // lblAttributeID
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblAttributeID.Appearance = appearance14;
            this.lblAttributeID.EpiGuid = "b02431fc-aa11-4027-85c2-31bd86849dfb";
            this.lblAttributeID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblAttributeID.Location = new System.Drawing.Point(27, 39);
            this.lblAttributeID.Name = "lblAttributeID";
            this.lblAttributeID.Size = new System.Drawing.Size(113, 20);
            this.lblAttributeID.TabIndex = 2;
            resources.ApplyResources(this.lblAttributeID, "lblAttributeID");
            // 
            // grpPackageCode
            // 
            this.grpPackageCode.Controls.Add(this.grdDynAttrClassDtlListVal);
            this.grpPackageCode.Controls.Add(this.lblMaxInt);
            this.grpPackageCode.Controls.Add(this.decMaxInteger);
            this.grpPackageCode.Controls.Add(this.lblMinInt);
            this.grpPackageCode.Controls.Add(this.decMinInteger);
            this.grpPackageCode.Controls.Add(this.decInitialInteger);
            this.grpPackageCode.Controls.Add(this.lblInteger);
            this.grpPackageCode.Controls.Add(this.lblMaxDate);
            this.grpPackageCode.Controls.Add(this.lblMinDate);
            this.grpPackageCode.Controls.Add(this.dtMaxDate);
            this.grpPackageCode.Controls.Add(this.dtMinDate);
            this.grpPackageCode.Controls.Add(this.lblInitialDate);
            this.grpPackageCode.Controls.Add(this.dtInitialDate);
            this.grpPackageCode.Controls.Add(this.lblMaxDec);
            this.grpPackageCode.Controls.Add(this.decMaxDecimal);
            this.grpPackageCode.Controls.Add(this.lblMinDec);
            this.grpPackageCode.Controls.Add(this.decMinDecimal);
            this.grpPackageCode.Controls.Add(this.decInitialDecimal);
            this.grpPackageCode.Controls.Add(this.lblDecimal);
            this.grpPackageCode.Controls.Add(this.lblCharacter);
            this.grpPackageCode.Controls.Add(this.txtCharacter);
            this.grpPackageCode.Controls.Add(this.cbkInitialLogical);
            this.grpPackageCode.Controls.Add(this.lblCheckBox);
            this.grpPackageCode.EpiGuid = "274d6f23-fe50-4023-8948-5699bec5d272";
            this.grpPackageCode.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.grpPackageCode.Location = new System.Drawing.Point(6, 204);
            this.grpPackageCode.Name = "grpPackageCode";
            this.grpPackageCode.Size = new System.Drawing.Size(630, 286);
            this.grpPackageCode.TabIndex = 1;
            resources.ApplyResources(this.grpPackageCode, "grpPackageCode");
            // 
            // grdDynAttrClassDtlListVal
            // 
            this.grdDynAttrClassDtlListVal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdDynAttrClassDtlListVal.BaseCurrencyCols = new string[0];
            this.grdDynAttrClassDtlListVal.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdDynAttrClassDtlListVal.DataMember = "DynAttrClassDtlListVal";
            this.grdDynAttrClassDtlListVal.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 124;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 295;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.grdDynAttrClassDtlListVal.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDynAttrClassDtlListVal.DisplayLayout.MaxBandDepth = 1;
            this.grdDynAttrClassDtlListVal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdDynAttrClassDtlListVal.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdDynAttrClassDtlListVal.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdDynAttrClassDtlListVal.DocCurrencyCols = new string[0];
            this.grdDynAttrClassDtlListVal.EpiBinding = "DynAttrClassDtlListVal";
            this.grdDynAttrClassDtlListVal.EpiGuid = "98df5e73-599e-413d-9882-f4f64ef83180";
            this.grdDynAttrClassDtlListVal.Location = new System.Drawing.Point(144, 128);
            this.grdDynAttrClassDtlListVal.Name = "grdDynAttrClassDtlListVal";
            this.grdDynAttrClassDtlListVal.PreserveColSettings = new string[0];
            this.grdDynAttrClassDtlListVal.Size = new System.Drawing.Size(458, 150);
            this.grdDynAttrClassDtlListVal.TabIndex = 27;
            resources.ApplyResources(this.grdDynAttrClassDtlListVal, "grdDynAttrClassDtlListVal");
            this.grdDynAttrClassDtlListVal.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // lblMaxInt
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblMaxInt.Appearance = appearance15;
            this.lblMaxInt.EpiGuid = "6e48c481-108a-4fa1-9878-8b879a15b766";
            this.lblMaxInt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMaxInt.Location = new System.Drawing.Point(443, 56);
            this.lblMaxInt.Name = "lblMaxInt";
            this.lblMaxInt.Size = new System.Drawing.Size(60, 20);
            this.lblMaxInt.TabIndex = 26;
            resources.ApplyResources(this.lblMaxInt, "lblMaxInt");
            // 
            // decMaxInteger
            // 
            this.decMaxInteger.AlwaysInEditMode = true;
            appearance16.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.decMaxInteger.Appearance = appearance16;
            this.decMaxInteger.DBColumn = "MaxInteger";
            this.decMaxInteger.EpiBinding = "DynAttrClassDtl.MaxInteger";
            this.decMaxInteger.EpiGuid = "b9501e01-6b81-4520-b4b3-6b801d311ce6";
            this.decMaxInteger.EpiLabel = "lblMaxInt";
            this.decMaxInteger.Location = new System.Drawing.Point(505, 55);
            this.decMaxInteger.MaskInput = "-nnnnnnnnnnnnnnn";
            this.decMaxInteger.Name = "decMaxInteger";
            this.decMaxInteger.Nullable = true;
            this.decMaxInteger.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.decMaxInteger.PromptChar = ' ';
            this.decMaxInteger.Size = new System.Drawing.Size(97, 21);
            this.decMaxInteger.TabIndex = 4;
            // 
            // lblMinInt
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblMinInt.Appearance = appearance17;
            this.lblMinInt.EpiGuid = "07ae8c33-d71a-48ad-8f1f-ee0825a418c6";
            this.lblMinInt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMinInt.Location = new System.Drawing.Point(274, 55);
            this.lblMinInt.Name = "lblMinInt";
            this.lblMinInt.Size = new System.Drawing.Size(60, 20);
            this.lblMinInt.TabIndex = 25;
            resources.ApplyResources(this.lblMinInt, "lblMinInt");
            // 
            // decMinInteger
            // 
            this.decMinInteger.AlwaysInEditMode = true;
            appearance18.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.decMinInteger.Appearance = appearance18;
            this.decMinInteger.DBColumn = "MinInteger";
            this.decMinInteger.EpiBinding = "DynAttrClassDtl.MinInteger";
            this.decMinInteger.EpiGuid = "700e2289-3bcd-4322-b279-b0cc2f990623";
            this.decMinInteger.EpiLabel = "lblMinInt";
            this.decMinInteger.Location = new System.Drawing.Point(340, 55);
            this.decMinInteger.MaskInput = "-nnnnnnnnnnnnnnn";
            this.decMinInteger.Name = "decMinInteger";
            this.decMinInteger.Nullable = true;
            this.decMinInteger.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.decMinInteger.PromptChar = ' ';
            this.decMinInteger.Size = new System.Drawing.Size(97, 21);
            this.decMinInteger.TabIndex = 3;
            // 
            // decInitialInteger
            // 
            this.decInitialInteger.AlwaysInEditMode = true;
            appearance19.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.decInitialInteger.Appearance = appearance19;
            this.decInitialInteger.DBColumn = "InitialInteger";
            this.decInitialInteger.EpiBinding = "DynAttrClassDtl.InitialInteger";
            this.decInitialInteger.EpiGuid = "284b9912-7ec4-46c5-ab98-96d10a13c972";
            this.decInitialInteger.EpiLabel = "lblInteger";
            this.decInitialInteger.Location = new System.Drawing.Point(146, 55);
            this.decInitialInteger.MaskInput = "-nnnnnnnnnnnnnnn";
            this.decInitialInteger.Name = "decInitialInteger";
            this.decInitialInteger.Nullable = true;
            this.decInitialInteger.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.decInitialInteger.PromptChar = ' ';
            this.decInitialInteger.Size = new System.Drawing.Size(97, 21);
            this.decInitialInteger.TabIndex = 2;
            // 
            // lblInteger
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.lblInteger.Appearance = appearance20;
            this.lblInteger.EpiGuid = "c118f513-3160-426b-83d4-e459ecbac16f";
            this.lblInteger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblInteger.Location = new System.Drawing.Point(46, 55);
            this.lblInteger.Name = "lblInteger";
            this.lblInteger.Size = new System.Drawing.Size(94, 20);
            this.lblInteger.TabIndex = 24;
            resources.ApplyResources(this.lblInteger, "lblInteger");
            // 
            // lblMaxDate
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblMaxDate.Appearance = appearance21;
            this.lblMaxDate.EpiGuid = "1a78614d-40f3-47f9-8c18-ac70127e09d2";
            this.lblMaxDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMaxDate.Location = new System.Drawing.Point(443, 101);
            this.lblMaxDate.Name = "lblMaxDate";
            this.lblMaxDate.Size = new System.Drawing.Size(60, 20);
            this.lblMaxDate.TabIndex = 20;
            resources.ApplyResources(this.lblMaxDate, "lblMaxDate");
            // 
            // lblMinDate
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.lblMinDate.Appearance = appearance22;
            this.lblMinDate.EpiGuid = "b6345f38-2089-45bb-a418-f490d5cc9982";
            this.lblMinDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMinDate.Location = new System.Drawing.Point(274, 101);
            this.lblMinDate.Name = "lblMinDate";
            this.lblMinDate.Size = new System.Drawing.Size(60, 20);
            this.lblMinDate.TabIndex = 18;
            resources.ApplyResources(this.lblMinDate, "lblMinDate");
            // 
            // dtMaxDate
            // 
            appearance23.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtMaxDate.Appearance = appearance23;
            this.dtMaxDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dtMaxDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtMaxDate.DBColumn = "MaxDate";
            this.dtMaxDate.EpiBinding = "DynAttrClassDtl.MaxDate";
            this.dtMaxDate.EpiGuid = "d34c45c4-7781-47c9-b0f2-899b902233fc";
            this.dtMaxDate.EpiLabel = "lblMaxDate";
            this.dtMaxDate.Location = new System.Drawing.Point(505, 101);
            this.dtMaxDate.Name = "dtMaxDate";
            this.dtMaxDate.Size = new System.Drawing.Size(97, 21);
            this.dtMaxDate.TabIndex = 10;
            this.dtMaxDate.Value = null;
            // 
            // dtMinDate
            // 
            appearance24.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtMinDate.Appearance = appearance24;
            this.dtMinDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dtMinDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtMinDate.DBColumn = "MinDate";
            this.dtMinDate.EpiBinding = "DynAttrClassDtl.MinDate";
            this.dtMinDate.EpiGuid = "e80eca10-3691-4494-9792-15961feaec4c";
            this.dtMinDate.EpiLabel = "lblMinDate";
            this.dtMinDate.Location = new System.Drawing.Point(340, 101);
            this.dtMinDate.Name = "dtMinDate";
            this.dtMinDate.Size = new System.Drawing.Size(97, 21);
            this.dtMinDate.TabIndex = 9;
            this.dtMinDate.Value = null;
            // 
            // lblInitialDate
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.lblInitialDate.Appearance = appearance25;
            this.lblInitialDate.EpiGuid = "e3e37325-e8e2-4480-a40f-66db77b4d716";
            this.lblInitialDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblInitialDate.Location = new System.Drawing.Point(66, 101);
            this.lblInitialDate.Name = "lblInitialDate";
            this.lblInitialDate.Size = new System.Drawing.Size(74, 20);
            this.lblInitialDate.TabIndex = 16;
            resources.ApplyResources(this.lblInitialDate, "lblInitialDate");
            // 
            // dtInitialDate
            // 
            appearance26.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtInitialDate.Appearance = appearance26;
            this.dtInitialDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dtInitialDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtInitialDate.DBColumn = "InitialDate";
            this.dtInitialDate.EpiBinding = "DynAttrClassDtl.InitialDate";
            this.dtInitialDate.EpiGuid = "4f4ffa0b-8e39-4387-b9c0-6522dc7efbc3";
            this.dtInitialDate.EpiLabel = "lblInitialDate";
            this.dtInitialDate.Location = new System.Drawing.Point(146, 101);
            this.dtInitialDate.Name = "dtInitialDate";
            this.dtInitialDate.Size = new System.Drawing.Size(97, 21);
            this.dtInitialDate.TabIndex = 8;
            this.dtInitialDate.Value = null;
            // 
            // lblMaxDec
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.lblMaxDec.Appearance = appearance27;
            this.lblMaxDec.EpiGuid = "e7c5cfe8-a488-453e-b3bd-89bbe46c3084";
            this.lblMaxDec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMaxDec.Location = new System.Drawing.Point(443, 79);
            this.lblMaxDec.Name = "lblMaxDec";
            this.lblMaxDec.Size = new System.Drawing.Size(60, 20);
            this.lblMaxDec.TabIndex = 14;
            resources.ApplyResources(this.lblMaxDec, "lblMaxDec");
            // 
            // decMaxDecimal
            // 
            this.decMaxDecimal.AlwaysInEditMode = true;
            appearance28.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.decMaxDecimal.Appearance = appearance28;
            this.decMaxDecimal.DBColumn = "MaxDecimal";
            this.decMaxDecimal.EpiBinding = "DynAttrClassDtl.MaxDecimal";
            this.decMaxDecimal.EpiGuid = "1c2450d5-b063-49b1-bae7-c336ad862233";
            this.decMaxDecimal.EpiLabel = "lblMaxDec";
            this.decMaxDecimal.Location = new System.Drawing.Point(505, 78);
            this.decMaxDecimal.MaskInput = "-nnnnnnnnnnnnnnn";
            this.decMaxDecimal.Name = "decMaxDecimal";
            this.decMaxDecimal.Nullable = true;
            this.decMaxDecimal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.decMaxDecimal.PromptChar = ' ';
            this.decMaxDecimal.Size = new System.Drawing.Size(97, 21);
            this.decMaxDecimal.TabIndex = 7;
            // 
            // lblMinDec
            // 
            resources.ApplyResources(appearance29, "appearance29");
            this.lblMinDec.Appearance = appearance29;
            this.lblMinDec.EpiGuid = "344a733b-b214-41a7-955a-54c8ea525d58";
            this.lblMinDec.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblMinDec.Location = new System.Drawing.Point(274, 78);
            this.lblMinDec.Name = "lblMinDec";
            this.lblMinDec.Size = new System.Drawing.Size(60, 20);
            this.lblMinDec.TabIndex = 12;
            resources.ApplyResources(this.lblMinDec, "lblMinDec");
            // 
            // decMinDecimal
            // 
            this.decMinDecimal.AlwaysInEditMode = true;
            appearance30.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.decMinDecimal.Appearance = appearance30;
            this.decMinDecimal.DBColumn = "MinDecimal";
            this.decMinDecimal.EpiBinding = "DynAttrClassDtl.MinDecimal";
            this.decMinDecimal.EpiGuid = "cefbd59d-e7ae-4711-8b23-f4365d5826d2";
            this.decMinDecimal.EpiLabel = "lblMinDec";
            this.decMinDecimal.Location = new System.Drawing.Point(340, 78);
            this.decMinDecimal.MaskInput = "-nnnnnnnnnnnnnnn";
            this.decMinDecimal.Name = "decMinDecimal";
            this.decMinDecimal.Nullable = true;
            this.decMinDecimal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.decMinDecimal.PromptChar = ' ';
            this.decMinDecimal.Size = new System.Drawing.Size(97, 21);
            this.decMinDecimal.TabIndex = 6;
            // 
            // decInitialDecimal
            // 
            this.decInitialDecimal.AlwaysInEditMode = true;
            appearance31.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.decInitialDecimal.Appearance = appearance31;
            this.decInitialDecimal.DBColumn = "InitialDecimal";
            this.decInitialDecimal.EpiBinding = "DynAttrClassDtl.InitialDecimal";
            this.decInitialDecimal.EpiGuid = "05e3a768-8e15-4c3d-910c-ac63fd86aabf";
            this.decInitialDecimal.EpiLabel = "lblDecimal";
            this.decInitialDecimal.Location = new System.Drawing.Point(146, 78);
            this.decInitialDecimal.MaskInput = "-nnnnnnnnnnnnnnn";
            this.decInitialDecimal.Name = "decInitialDecimal";
            this.decInitialDecimal.Nullable = true;
            this.decInitialDecimal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.decInitialDecimal.PromptChar = ' ';
            this.decInitialDecimal.Size = new System.Drawing.Size(97, 21);
            this.decInitialDecimal.TabIndex = 5;
            // 
            // lblDecimal
            // 
            resources.ApplyResources(appearance32, "appearance32");
            this.lblDecimal.Appearance = appearance32;
            this.lblDecimal.EpiGuid = "02e51ab2-3235-4608-b0fc-b88fe76ac76b";
            this.lblDecimal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDecimal.Location = new System.Drawing.Point(46, 78);
            this.lblDecimal.Name = "lblDecimal";
            this.lblDecimal.Size = new System.Drawing.Size(94, 20);
            this.lblDecimal.TabIndex = 10;
            resources.ApplyResources(this.lblDecimal, "lblDecimal");
            // 
            // lblCharacter
            // 
            resources.ApplyResources(appearance33, "appearance33");
            this.lblCharacter.Appearance = appearance33;
            this.lblCharacter.EpiGuid = "2e7cf583-9ffc-4bc2-b356-cdec399a8ff0";
            this.lblCharacter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCharacter.Location = new System.Drawing.Point(46, 13);
            this.lblCharacter.Name = "lblCharacter";
            this.lblCharacter.Size = new System.Drawing.Size(94, 20);
            this.lblCharacter.TabIndex = 0;
            resources.ApplyResources(this.lblCharacter, "lblCharacter");
            // 
            // txtCharacter
            // 
            resources.ApplyResources(appearance34, "appearance34");
            this.txtCharacter.Appearance = appearance34;
            this.txtCharacter.AutoSize = false;
            this.txtCharacter.DBColumn = "InitialCharacter";
            this.txtCharacter.EpiBinding = "DynAttrClassDtl.InitialCharacter";
            this.txtCharacter.EpiGuid = "eed44e23-d478-44de-a04d-0a4a1412b907";
            this.txtCharacter.EpiLabel = "lblCharacter";
            this.txtCharacter.Location = new System.Drawing.Point(146, 12);
            this.txtCharacter.Name = "txtCharacter";
            this.txtCharacter.Size = new System.Drawing.Size(155, 21);
            this.txtCharacter.TabIndex = 0;
            // 
            // cbkInitialLogical
            // 
            this.cbkInitialLogical.BackColorInternal = System.Drawing.Color.Transparent;
            this.cbkInitialLogical.DBColumn = "InitialLogical";
            this.cbkInitialLogical.EpiBinding = "DynAttrClassDtl.InitialLogical";
            this.cbkInitialLogical.EpiGuid = "fca821e1-d9e2-4f73-91d5-1fa19322415f";
            this.cbkInitialLogical.EpiLabel = "lblCheckBox";
            this.cbkInitialLogical.Location = new System.Drawing.Point(146, 35);
            this.cbkInitialLogical.Name = "cbkInitialLogical";
            this.cbkInitialLogical.Size = new System.Drawing.Size(16, 17);
            this.cbkInitialLogical.TabIndex = 1;
            // 
            // lblCheckBox
            // 
            resources.ApplyResources(appearance35, "appearance35");
            this.lblCheckBox.Appearance = appearance35;
            this.lblCheckBox.EpiGuid = "4dac0dc3-04ea-4a18-b43e-ad04ad718fad";
            this.lblCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCheckBox.Location = new System.Drawing.Point(37, 34);
            this.lblCheckBox.Name = "lblCheckBox";
            this.lblCheckBox.Size = new System.Drawing.Size(103, 20);
            this.lblCheckBox.TabIndex = 2;
            resources.ApplyResources(this.lblCheckBox, "lblCheckBox");
            // 
            // attrData
            // 
            this.attrData.DataSetName = "DynAttrClassDataSet";
            this.attrData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ChildDetailPanel
            // 
            this.Controls.Add(this.grpPackageCode);
            this.Controls.Add(this.grpAttributeClassDtl);
            this.Name = "ChildDetailPanel";
            this.Size = new System.Drawing.Size(639, 500);
            this.Controls.SetChildIndex(this.grpAttributeClassDtl, 0);
            this.Controls.SetChildIndex(this.grpPackageCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpAttributeClassDtl)).EndInit();
            this.grpAttributeClassDtl.ResumeLayout(false);
            this.grpAttributeClassDtl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttributeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttrClassID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPackageCode)).EndInit();
            this.grpPackageCode.ResumeLayout(false);
            this.grpPackageCode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDynAttrClassDtlListVal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMaxInteger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMinInteger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decInitialInteger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaxDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMinDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInitialDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMaxDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decMinDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.decInitialDecimal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCharacter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbkInitialLogical)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.attrData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
