namespace Erp.UI.App.DynAttrClassEntry
{
    using System.ComponentModel;
    using System.Drawing;
    using Ice.Lib.Framework;
    using System.Windows.Forms;

    public class ChildListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Erp.BO.DynAttrClassDataSet attrData;
        public Ice.Lib.Framework.EpiUltraGrid grdList;
        public Ice.Lib.Framework.EpiUltraCombo cboDataType;

        private IContainer components;

        public ChildListPanel()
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DynAttrClassDtl", -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.DynAttrClassEntry.ChildListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttrClassID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttributeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedToSchemaName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RelatedToTableName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldDataType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldFormat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FieldLabel");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IncrPrec");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialCharacter");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialDecimal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialInteger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialLogical");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxDecimal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxInteger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinDecimal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinInteger");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WebAttribute");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BizType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UOMAttributeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SortSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlanningSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UsedInPlanning");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InUse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ListValues");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFinalExpression");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsViewable");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalExpressionUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCalculated");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequiredAtAvailableCodes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequiredAtAvailableDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequiredAtSelectedCodes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequiredAtSelectedDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClassDtlClassDtlListVal");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.attrData = new Erp.BO.DynAttrClassDataSet();
            this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
            this.cboDataType = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.attrData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataType)).BeginInit();
            this.SuspendLayout();
            // 
            // attrData
            // 
            this.attrData.DataSetName = "DynAttrClassDataSet";
            this.attrData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdList
            // 
            this.grdList.BaseCurrencyCols = new string[0];
            this.grdList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdList.DataSource = this.attrData.DynAttrClassDtl;
            this.grdList.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 7;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn8.Header.VisiblePosition = 10;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn12.Header.VisiblePosition = 14;
            ultraGridColumn13.Header.VisiblePosition = 22;
            ultraGridColumn14.Header.VisiblePosition = 19;
            ultraGridColumn15.Header.VisiblePosition = 16;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 24;
            ultraGridColumn18.Header.VisiblePosition = 21;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 23;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 17;
            ultraGridColumn23.Header.VisiblePosition = 25;
            ultraGridColumn24.Header.VisiblePosition = 39;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 40;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 30;
            ultraGridColumn27.Header.VisiblePosition = 31;
            ultraGridColumn28.Header.VisiblePosition = 6;
            ultraGridColumn29.Header.VisiblePosition = 32;
            ultraGridColumn30.Header.VisiblePosition = 33;
            ultraGridColumn31.Header.VisiblePosition = 5;
            ultraGridColumn32.Header.VisiblePosition = 34;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 28;
            ultraGridColumn34.Header.VisiblePosition = 27;
            ultraGridColumn35.Header.VisiblePosition = 29;
            ultraGridColumn36.Header.VisiblePosition = 26;
            ultraGridColumn37.Header.VisiblePosition = 35;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 36;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 37;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 38;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 13;
            ultraGridColumn42.Header.VisiblePosition = 41;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 42;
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
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdList.DisplayLayout.MaxBandDepth = 1;
            this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.grdList.DocCurrencyCols = new string[0];
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EpiBinding = "DynAttrClassDtl";
            this.grdList.EpiGuid = "87f88dc8-1b94-4324-ba83-583a2af5cbb9";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.Name = "grdList";
            this.grdList.PreserveColSettings = new string[0];
            this.grdList.Size = new System.Drawing.Size(584, 296);
            this.grdList.TabIndex = 10000;
            resources.ApplyResources(this.grdList, "grdList");
            this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // cboDataType
            // 
            this.cboDataType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboDataType.DBColumn = "FieldDataType";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboDataType.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboDataType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.cboDataType.EpiBinding = "DynAttrClassDtl.FieldDataType";
            this.cboDataType.EpiFieldName = "FieldDataType";
            this.cboDataType.EpiGuid = "ccbd3ad4-8c89-4cc8-9d82-216c0a1381c7";
            this.cboDataType.EpiTableName = "DynAttrClassDtl";
            this.cboDataType.Location = new System.Drawing.Point(236, 137);
            this.cboDataType.Name = "cboDataType";
            this.cboDataType.RetrieveOnActivate = false;
            this.cboDataType.Size = new System.Drawing.Size(112, 22);
            this.cboDataType.TabIndex = 10001;
            // 
            // ChildListPanel
            // 
            this.Controls.Add(this.cboDataType);
            this.Controls.Add(this.grdList);
            this.Name = "ChildListPanel";
            this.Size = new System.Drawing.Size(584, 296);
            this.Controls.SetChildIndex(this.grdList, 0);
            this.Controls.SetChildIndex(this.cboDataType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.attrData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDataType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
