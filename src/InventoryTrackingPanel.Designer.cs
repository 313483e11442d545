namespace Erp.UI.App.DynAttrClassEntry {
   using System.Windows.Forms;
   
   
   public class InventoryTrackingPanel : Ice.Lib.Framework.EpiBasePanel {
      
      private Ice.Lib.Framework.EpiGroupBox grpCalculatedField;
      
      private Ice.Lib.Framework.EpiGroupBox grpRequired;
      
      private Erp.BO.DynAttrClassDataSet attrData;
      
      private Ice.Lib.Framework.EpiLabel lblFinalExpressionUOM;
      
      private Ice.Lib.Framework.EpiButton btnCalculator;
      
      public Erp.UI.Controls.Combos.UOMCombo cmbFinalExpressionUOM;
      
      private Ice.Lib.Framework.EpiCheckBox chkIsFinalExpression;
      
      private Ice.Lib.Framework.EpiLabel lblIsFinalExpresion;
      
      private Ice.Lib.Framework.EpiCheckBox chkIsCalculated;
      
      private Ice.Lib.Framework.EpiLabel lblIsCalculated;
      
      private Ice.Lib.Framework.EpiCheckBox chkIsViewable;
      
      private Ice.Lib.Framework.EpiLabel lblIsViewable;
      
      private Ice.Lib.Framework.EpiGroupBox grpBusinessType;
      
      private Ice.Lib.Framework.EpiLabel lblBizType;
      
      private Ice.Lib.Framework.EpiUltraCombo cmbBizType;
      
      private Ice.Lib.Framework.EpiGroupBox grpPlanning;
      
      private Ice.Lib.Framework.EpiCheckBox chkUsedInPlanning;
      
      private Ice.Lib.Framework.EpiLabel lblUsedInPlanning;
      
      public Ice.Lib.Framework.EpiListPickerPanel elpRequired;
      
      private Ice.Lib.Framework.EpiTextBox txtUOMAttributeID;
      
      public InventoryTrackingPanel() {
         this.InitializeComponent();
      }
      
      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose(bool disposing) {
         if ((disposing && (this.components != null))) {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }
      
      #region Component Designer generated code
      
      private System.ComponentModel.IContainer components;
      
      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent() {
         this.components = new System.ComponentModel.Container();
         Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryTrackingPanel));
         Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
         Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
         Infragistics.Win.UltraWinGrid.UltraGridBand Band1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
         this.grpCalculatedField = new Ice.Lib.Framework.EpiGroupBox();
         this.lblFinalExpressionUOM = new Ice.Lib.Framework.EpiLabel();
         this.btnCalculator = new Ice.Lib.Framework.EpiButton();
         this.cmbFinalExpressionUOM = new Erp.UI.Controls.Combos.UOMCombo();
         this.chkIsFinalExpression = new Ice.Lib.Framework.EpiCheckBox();
         this.lblIsFinalExpresion = new Ice.Lib.Framework.EpiLabel();
         this.chkIsCalculated = new Ice.Lib.Framework.EpiCheckBox();
         this.lblIsCalculated = new Ice.Lib.Framework.EpiLabel();
         this.chkIsViewable = new Ice.Lib.Framework.EpiCheckBox();
         this.lblIsViewable = new Ice.Lib.Framework.EpiLabel();
         this.grpRequired = new Ice.Lib.Framework.EpiGroupBox();
         this.elpRequired = new Ice.Lib.Framework.EpiListPickerPanel();
         this.attrData = new Erp.BO.DynAttrClassDataSet();
         this.grpBusinessType = new Ice.Lib.Framework.EpiGroupBox();
         this.txtUOMAttributeID = new Ice.Lib.Framework.EpiTextBox();
         this.cmbBizType = new Ice.Lib.Framework.EpiUltraCombo();
         this.lblBizType = new Ice.Lib.Framework.EpiLabel();
         this.grpPlanning = new Ice.Lib.Framework.EpiGroupBox();
         this.chkUsedInPlanning = new Ice.Lib.Framework.EpiCheckBox();
         this.lblUsedInPlanning = new Ice.Lib.Framework.EpiLabel();
         ((System.ComponentModel.ISupportInitialize)(this.grpCalculatedField)).BeginInit();
         this.grpCalculatedField.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.cmbFinalExpressionUOM)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkIsFinalExpression)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkIsCalculated)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkIsViewable)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpRequired)).BeginInit();
         this.grpRequired.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.attrData)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpBusinessType)).BeginInit();
         this.grpBusinessType.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtUOMAttributeID)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbBizType)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpPlanning)).BeginInit();
         this.grpPlanning.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.chkUsedInPlanning)).BeginInit();
         this.SuspendLayout();
         // 
         // grpCalculatedField
         // 
         this.grpCalculatedField.Controls.Add(this.lblFinalExpressionUOM);
         this.grpCalculatedField.Controls.Add(this.btnCalculator);
         this.grpCalculatedField.Controls.Add(this.cmbFinalExpressionUOM);
         this.grpCalculatedField.Controls.Add(this.chkIsFinalExpression);
         this.grpCalculatedField.Controls.Add(this.lblIsFinalExpresion);
         this.grpCalculatedField.Controls.Add(this.chkIsCalculated);
         this.grpCalculatedField.Controls.Add(this.lblIsCalculated);
         this.grpCalculatedField.Controls.Add(this.chkIsViewable);
         this.grpCalculatedField.Controls.Add(this.lblIsViewable);
         this.grpCalculatedField.EpiGuid = "ef433e73-4ea9-422d-9723-5f6c17996ebd";
         this.grpCalculatedField.ImeMode = System.Windows.Forms.ImeMode.Off;
         this.grpCalculatedField.Location = new System.Drawing.Point(6, 6);
         this.grpCalculatedField.Name = "grpCalculatedField";
         this.grpCalculatedField.Size = new System.Drawing.Size(630, 96);
         this.grpCalculatedField.TabIndex = 0;
         resources.ApplyResources(this.grpCalculatedField, "grpCalculatedField");
         // 
         // lblFinalExpressionUOM
         // 
         resources.ApplyResources(Appearance1, "appearance1");
         this.lblFinalExpressionUOM.Appearance = Appearance1;
         this.lblFinalExpressionUOM.EpiGuid = "3fdff078-957b-47cd-9fdf-cccf108776aa";
         this.lblFinalExpressionUOM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblFinalExpressionUOM.Location = new System.Drawing.Point(366, 43);
         this.lblFinalExpressionUOM.Name = "lblFinalExpressionUOM";
         this.lblFinalExpressionUOM.Size = new System.Drawing.Size(120, 20);
         this.lblFinalExpressionUOM.TabIndex = 7;
         resources.ApplyResources(this.lblFinalExpressionUOM, "lblFinalExpressionUOM");
         // 
         // btnCalculator
         // 
         this.btnCalculator.DBColumn = "CalculatorButton";
         this.btnCalculator.EpiBinding = "DynAttrClassDtl.CalculatorButton";
         this.btnCalculator.EpiGuid = "4f9db000-e179-4190-8f12-340f30db9a42";
         this.btnCalculator.Location = new System.Drawing.Point(60, 43);
         this.btnCalculator.Name = "btnCalculator";
         this.btnCalculator.Size = new System.Drawing.Size(112, 22);
         this.btnCalculator.TabIndex = 2;
         resources.ApplyResources(this.btnCalculator, "btnCalculator");
         // 
         // cmbFinalExpressionUOM
         // 
         this.cmbFinalExpressionUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
         this.cmbFinalExpressionUOM.DBColumn = "FinalExpressionUOM";
         this.cmbFinalExpressionUOM.DescColumnName = "FinalExpressionUOM";
         this.cmbFinalExpressionUOM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.cmbFinalExpressionUOM.EpiAltSearchMethod = null;
         this.cmbFinalExpressionUOM.EpiBinding = "DynAttrClassDtl.FinalExpressionUOM";
         this.cmbFinalExpressionUOM.EpiFiltersParams = new string[] {
        "UOMClassIDColName=",
        "PartNumColName=",
        "TargetUOMCodeColName=",
        "StockOnly=",
        "UOMClassID=",
        "RetrieveAll="};
         this.cmbFinalExpressionUOM.EpiGuid = "165afd24-afb2-4391-b00d-073f1cd413a3";
         this.cmbFinalExpressionUOM.EpiLabel = "lblFinalExpressionUOM";
         this.cmbFinalExpressionUOM.Location = new System.Drawing.Point(492, 43);
         this.cmbFinalExpressionUOM.Name = "cmbFinalExpressionUOM";
         this.cmbFinalExpressionUOM.Size = new System.Drawing.Size(80, 22);
         this.cmbFinalExpressionUOM.TabIndex = 8;
         // 
         // chkIsFinalExpression
         // 
         this.chkIsFinalExpression.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkIsFinalExpression.DBColumn = "IsFinalExpression";
         this.chkIsFinalExpression.EpiBinding = "DynAttrClassDtl.IsFinalExpression";
         this.chkIsFinalExpression.EpiGuid = "5eed0908-bb52-4a83-ad5b-693d019e6056";
         this.chkIsFinalExpression.EpiLabel = "lblIsFinalExpresion";
         this.chkIsFinalExpression.Location = new System.Drawing.Point(492, 22);
         this.chkIsFinalExpression.Name = "chkIsFinalExpression";
         this.chkIsFinalExpression.Size = new System.Drawing.Size(16, 17);
         this.chkIsFinalExpression.TabIndex = 6;
         // 
         // lblIsFinalExpresion
         // 
         resources.ApplyResources(Appearance2, "appearance2");
         this.lblIsFinalExpresion.Appearance = Appearance2;
         this.lblIsFinalExpresion.EpiGuid = "6f900ce6-6805-46b1-992d-827f49d4f353";
         this.lblIsFinalExpresion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblIsFinalExpresion.Location = new System.Drawing.Point(352, 19);
         this.lblIsFinalExpresion.Name = "lblIsFinalExpresion";
         this.lblIsFinalExpresion.Size = new System.Drawing.Size(134, 20);
         this.lblIsFinalExpresion.TabIndex = 5;
         resources.ApplyResources(this.lblIsFinalExpresion, "lblIsFinalExpresion");
         // 
         // chkIsCalculated
         // 
         this.chkIsCalculated.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkIsCalculated.DBColumn = "IsCalculated";
         this.chkIsCalculated.EpiBinding = "DynAttrClassDtl.IsCalculated";
         this.chkIsCalculated.EpiGuid = "208289b6-3b95-4d4a-ae2b-7f4f3ef8dccf";
         this.chkIsCalculated.EpiLabel = "lblIsCalculated";
         this.chkIsCalculated.Location = new System.Drawing.Point(156, 22);
         this.chkIsCalculated.Name = "chkIsCalculated";
         this.chkIsCalculated.Size = new System.Drawing.Size(16, 17);
         this.chkIsCalculated.TabIndex = 1;
         // 
         // lblIsCalculated
         // 
         resources.ApplyResources(Appearance3, "appearance3");
         this.lblIsCalculated.Appearance = Appearance3;
         this.lblIsCalculated.EpiGuid = "d1bcbb81-3224-47a4-9011-9ada5a6bd52b";
         this.lblIsCalculated.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblIsCalculated.Location = new System.Drawing.Point(18, 19);
         this.lblIsCalculated.Name = "lblIsCalculated";
         this.lblIsCalculated.Size = new System.Drawing.Size(134, 20);
         this.lblIsCalculated.TabIndex = 0;
         resources.ApplyResources(this.lblIsCalculated, "lblIsCalculated");
         // 
         // chkIsViewable
         // 
         this.chkIsViewable.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkIsViewable.DBColumn = "IsViewable";
         this.chkIsViewable.EpiBinding = "DynAttrClassDtl.IsViewable";
         this.chkIsViewable.EpiGuid = "e1dafe7b-fd8e-4d56-86bf-240639edf689";
         this.chkIsViewable.EpiLabel = "lblIsViewable";
         this.chkIsViewable.Location = new System.Drawing.Point(156, 74);
         this.chkIsViewable.Name = "chkIsViewable";
         this.chkIsViewable.Size = new System.Drawing.Size(16, 17);
         this.chkIsViewable.TabIndex = 4;
         // 
         // lblIsViewable
         // 
         resources.ApplyResources(Appearance4, "appearance4");
         this.lblIsViewable.Appearance = Appearance4;
         this.lblIsViewable.EpiGuid = "05585f42-2d41-412b-a92d-fa7695478676";
         this.lblIsViewable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblIsViewable.Location = new System.Drawing.Point(18, 71);
         this.lblIsViewable.Name = "lblIsViewable";
         this.lblIsViewable.Size = new System.Drawing.Size(136, 20);
         this.lblIsViewable.TabIndex = 3;
         resources.ApplyResources(this.lblIsViewable, "lblIsViewable");
         // 
         // grpRequired
         // 
         this.grpRequired.Controls.Add(this.elpRequired);
         this.grpRequired.EpiGuid = "723cb5fb-e6cb-484b-8502-336c44a9e89c";
         this.grpRequired.ImeMode = System.Windows.Forms.ImeMode.Off;
         this.grpRequired.Location = new System.Drawing.Point(6, 218);
         this.grpRequired.Name = "grpRequired";
         this.grpRequired.Size = new System.Drawing.Size(630, 201);
         this.grpRequired.TabIndex = 3;
         resources.ApplyResources(this.grpRequired, "grpRequired");
         // 
         // elpRequired
         // 
         this.elpRequired.EpiGuid = "579f6997-043c-401e-827c-d0e71315e5d3";
         this.elpRequired.Location = new System.Drawing.Point(12, 19);
         this.elpRequired.Name = "elpRequired";
         this.elpRequired.PreserveSourceList = false;
         this.elpRequired.Size = new System.Drawing.Size(612, 176);
         resources.ApplyResources(this.elpRequired, "elpRequired");
         this.elpRequired.TabIndex = 1;
         // 
         // attrData
         // 
         this.attrData.DataSetName = "DynAttrClassDataSet";
         this.attrData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
         // 
         // grpBusinessType
         // 
         this.grpBusinessType.Controls.Add(this.txtUOMAttributeID);
         this.grpBusinessType.Controls.Add(this.cmbBizType);
         this.grpBusinessType.Controls.Add(this.lblBizType);
         this.grpBusinessType.EpiGuid = "7542326a-6b21-4511-bc71-5b55011bc0f5";
         this.grpBusinessType.Location = new System.Drawing.Point(6, 108);
         this.grpBusinessType.Name = "grpBusinessType";
         this.grpBusinessType.Size = new System.Drawing.Size(630, 49);
         this.grpBusinessType.TabIndex = 1;
         resources.ApplyResources(this.grpBusinessType, "grpBusinessType");
         // 
         // txtUOMAttributeID
         // 
         resources.ApplyResources(Appearance5, "appearance5");
         this.txtUOMAttributeID.Appearance = Appearance5;
         this.txtUOMAttributeID.AutoSize = false;
         this.txtUOMAttributeID.DBColumn = "UOMAttributeID";
         this.txtUOMAttributeID.EpiBinding = "DynAttrClassDtl.UOMAttributeID";
         this.txtUOMAttributeID.EpiGuid = "d7da498c-60ad-4486-bca6-14252cff268b";
         this.txtUOMAttributeID.Location = new System.Drawing.Point(262, 19);
         this.txtUOMAttributeID.Name = "txtUOMAttributeID";
         this.txtUOMAttributeID.ReadOnly = true;
         this.txtUOMAttributeID.Size = new System.Drawing.Size(128, 21);
         this.txtUOMAttributeID.TabIndex = 2;
         // 
         // cmbBizType
         // 
         this.cmbBizType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
         this.cmbBizType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.cmbBizType.DBColumn = "BizType";
         Band1.ColHeadersVisible = false;
         Band1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
         Band1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
         this.cmbBizType.DisplayLayout.BandsSerializer.Add(Band1);
         this.cmbBizType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
         this.cmbBizType.EpiBinding = "DynAttrClassDtl.BizType";
         this.cmbBizType.EpiFieldName = "BizType";
         this.cmbBizType.EpiGuid = "1944d68d-2365-46b1-af1c-99835ddf1c4d";
         this.cmbBizType.EpiLabel = "lblBizType";
         this.cmbBizType.EpiTableName = "DynAttrClassDtl";
         this.cmbBizType.Location = new System.Drawing.Point(156, 19);
         this.cmbBizType.Name = "cmbBizType";
         this.cmbBizType.RetrieveOnActivate = false;
         this.cmbBizType.Size = new System.Drawing.Size(100, 22);
         this.cmbBizType.TabIndex = 1;
         // 
         // lblBizType
         // 
         resources.ApplyResources(Appearance6, "appearance6");
         this.lblBizType.Appearance = Appearance6;
         this.lblBizType.EpiGuid = "81288cb6-0b5d-48ff-b969-04edff44904c";
         this.lblBizType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblBizType.Location = new System.Drawing.Point(32, 19);
         this.lblBizType.Name = "lblBizType";
         this.lblBizType.Size = new System.Drawing.Size(120, 20);
         this.lblBizType.TabIndex = 0;
         resources.ApplyResources(this.lblBizType, "lblBizType");
         // 
         // grpPlanning
         // 
         this.grpPlanning.Controls.Add(this.chkUsedInPlanning);
         this.grpPlanning.Controls.Add(this.lblUsedInPlanning);
         this.grpPlanning.EpiGuid = "f2b5ec3f-2752-43d5-b99c-280071585abc";
         this.grpPlanning.Location = new System.Drawing.Point(6, 163);
         this.grpPlanning.Name = "grpPlanning";
         this.grpPlanning.Size = new System.Drawing.Size(630, 49);
         this.grpPlanning.TabIndex = 2;
         resources.ApplyResources(this.grpPlanning, "grpPlanning");
         // 
         // chkUsedInPlanning
         // 
         this.chkUsedInPlanning.BackColorInternal = System.Drawing.Color.Transparent;
         this.chkUsedInPlanning.DBColumn = "UsedInPlanning";
         this.chkUsedInPlanning.EpiBinding = "DynAttrClassDtl.UsedInPlanning";
         this.chkUsedInPlanning.EpiGuid = "1a623f7c-9b72-4328-9461-92b03370b2f4";
         this.chkUsedInPlanning.EpiLabel = "lblUsedInPlanning";
         this.chkUsedInPlanning.Location = new System.Drawing.Point(156, 22);
         this.chkUsedInPlanning.Name = "chkUsedInPlanning";
         this.chkUsedInPlanning.Size = new System.Drawing.Size(16, 17);
         this.chkUsedInPlanning.TabIndex = 1;
         // 
         // lblUsedInPlanning
         // 
         resources.ApplyResources(Appearance7, "appearance7");
         this.lblUsedInPlanning.Appearance = Appearance7;
         this.lblUsedInPlanning.EpiGuid = "2e819f23-ee52-4178-80d7-aed1d2261a2e";
         this.lblUsedInPlanning.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
         this.lblUsedInPlanning.Location = new System.Drawing.Point(32, 19);
         this.lblUsedInPlanning.Name = "lblUsedInPlanning";
         this.lblUsedInPlanning.Size = new System.Drawing.Size(120, 20);
         this.lblUsedInPlanning.TabIndex = 0;
         resources.ApplyResources(this.lblUsedInPlanning, "lblUsedInPlanning");
         // 
         // InventoryTrackingPanel
         // 
         this.Controls.Add(this.grpPlanning);
         this.Controls.Add(this.grpBusinessType);
         this.Controls.Add(this.grpRequired);
         this.Controls.Add(this.grpCalculatedField);
         this.Name = "InventoryTrackingPanel";
         this.Size = new System.Drawing.Size(639, 500);
         this.Controls.SetChildIndex(this.grpCalculatedField, 0);
         this.Controls.SetChildIndex(this.grpRequired, 0);
         this.Controls.SetChildIndex(this.grpBusinessType, 0);
         this.Controls.SetChildIndex(this.grpPlanning, 0);
         ((System.ComponentModel.ISupportInitialize)(this.grpCalculatedField)).EndInit();
         this.grpCalculatedField.ResumeLayout(false);
         this.grpCalculatedField.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.cmbFinalExpressionUOM)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkIsFinalExpression)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkIsCalculated)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.chkIsViewable)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpRequired)).EndInit();
         this.grpRequired.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.attrData)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpBusinessType)).EndInit();
         this.grpBusinessType.ResumeLayout(false);
         this.grpBusinessType.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.txtUOMAttributeID)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.cmbBizType)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.grpPlanning)).EndInit();
         this.grpPlanning.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.chkUsedInPlanning)).EndInit();
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion
   }
}
