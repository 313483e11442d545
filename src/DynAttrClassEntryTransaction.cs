/*
 * Runs the entry screen for dynamic attribute classes. It wraps the adapter's three tables (class
 * header, attribute detail and list values) in data views linked parent to child by schema, table,
 * class and attribute keys. It declares row rules that enable, disable or lock columns by data
 * type, in-use flag, license and calculation settings. Column-change handlers check formats, mark
 * rows modified and raise events that tell the form whether a class is loaded and which field
 * format applies. Search, add, key checks and view or row changes call Update first so pending
 * edits are saved or rejected; Refresh calls Undo first. TransactionLoad must run before anything
 * else because it creates the adapter, and TC must be assigned before detail rows change.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Searches;


using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Ice.Core;
using Erp.Adapters;
using Epicor.Utilities;

using System.ComponentModel;

namespace Erp.UI.App.DynAttrClassEntry
{
	/// <summary>
	/// Transaction object behind the form: holds the adapter, the three views and their rules, and
	/// carries out the record operations the form asks for.
	/// </summary>
	public class Transaction : Ice.Lib.Framework.EpiTransaction
	{
		
		#region Global Variables
	
		/// <summary>
		/// Created and connected in TransactionLoad; every data operation below goes through it, so
		/// it is null until then.
		/// </summary>
		DynAttrClassAdapter adapter;
		/// <summary>
		/// Toolbar collection the form supplies through TC; the detail handlers read it without a
		/// null check to switch the list-value add tool.
		/// </summary>
		RootToolsCollection tc;
		
		/// <summary>
		/// Set once in TransactionLoad from the advanced unit of measure license; false before that
		/// runs.
		/// </summary>
		bool auomLicensed;
		
		/// <summary>
		/// Exposes the license result computed in TransactionLoad; read it only after load.
		/// </summary>
		public bool AUOMLicensed
		{
		    get {
		        return auomLicensed;
		    }
		}
		
		public bool showDescription = false;
		
		#endregion
		#region Events
		 
		/// <summary>
		/// Raised with true when a header row is loaded or added, and with false when data is
		/// cleared or a lookup or search returns no header rows.
		/// </summary>
		public event AttrClassChangedHandler AttrClassChanged;
		public delegate void AttrClassChangedHandler(bool exists);
		/// <summary>
		/// Checks for null so the event can be raised when the form has not subscribed.
		/// </summary>
		protected virtual void OnAttrClassChanged(bool exists)
		{
			if(AttrClassChanged != null)
			{
				AttrClassChanged(exists);
			}
		}
		
		/// <summary>
		/// Raised with the current detail row's data type and format after a lookup, a refresh, a
		/// detail row change or a non-blank format edit.
		/// </summary>
		public event FieldFormatChangedHandler FieldFormatChanged;
		public delegate void FieldFormatChangedHandler(string dataType, string dataFormat);
		protected virtual void OnFieldFormatChanged(string dataType, string dataFormat)
		{
			if(FieldFormatChanged != null)
			{
				FieldFormatChanged(dataType, dataFormat);
			}
		}
		
		#endregion
	
		#region Views
		 
		/// <summary>
		/// The views start with their own names; TransactionLoad gives them data views over the
		/// adapter tables and registers them under the table names that the "Table.Column" bindings
		/// in the rules use.
		/// </summary>
		EpiDataView dynAttrClassView = new EpiDataView(true, "NewDynAttrClass", "New");
		EpiDataView dynAttrClassDtlView = new EpiDataView(true, "NewDynAttrClassDtl", "New");
		EpiDataView dynAttrClassDtlListValView = new EpiDataView(true, "NewDynAttrClassDtlListVal", "New");

		#endregion
		
		public char divider = '~';
		/// <summary>
		/// schemaName and tableName are the first two parts of the key Refresh passes to
		/// adapter.GetByID; the third is the current AttrClassID.
		/// </summary>
		public string schemaName = "Erp";
		public string tableName = "Part";

		public Transaction(object Sender) : base(Sender)
		{
		}
	

		public override void TransactionLoad()
		{

			// Instantiate the adapters
			adapter = new DynAttrClassAdapter(this);
			// The adapter is connected before its dataset tables are wrapped in views below.
			adapter.BOConnect();
			
		    // Create EpiDataViews for each datatable
			dynAttrClassView.dataView = new DataView(adapter.DynAttrClassData.DynAttrClass);
			// Registering under "DynAttrClass" is what lets rule bindings such as
			// "DynAttrClass.AttrClassID" resolve to this view.
			Add("DynAttrClass", dynAttrClassView);
			
			dynAttrClassDtlView.dataView = new DataView(adapter.DynAttrClassData.DynAttrClassDtl);
			Add("DynAttrClassDtl", dynAttrClassDtlView);
			
			dynAttrClassDtlListValView.dataView = new DataView(adapter.DynAttrClassData.DynAttrClassDtlListVal);
			Add("DynAttrClassDtlListVal", dynAttrClassDtlListValView);
 
			// Set parent EpiDataViews for each child
			dynAttrClassDtlView.SetParentView(dynAttrClassView, new string[] {"RelatedtoSchemaName", "RelatedtoTableName", "AttrClassID"}, new string[] {"RelatedtoSchemaName", "RelatedtoTableName", "AttrClassID"});
			// List values are filtered on four keys: the three that link detail to header plus
			// AttributeID, so only values of the current attribute show; the detail view above is
			// filtered on the three header keys.
			dynAttrClassDtlListValView.SetParentView(dynAttrClassDtlView, new string[] {"RelatedtoSchemaName", "RelatedtoTableName", "AttrClassID", "AttributeID"}, new string[] {"RelatedtoSchemaName", "RelatedtoTableName", "AttrClassID", "AttributeID"});
			
			// Used below for the license check that decides auomLicensed and the read-only
			// columns.
			Session session = (Session)Session;

			// Add event handlers for EpiDataView methods
			adapter.DynAttrClassData.DynAttrClass.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.DynAttrClass_ColumnChanging);
			// ColumnChanging handlers run before a value is stored and can reject it by throwing;
			// ColumnChanged handlers run after it is stored. Dispose removes each of these
			// subscriptions.
			adapter.DynAttrClassData.DynAttrClassDtl.ColumnChanging += new System.Data.DataColumnChangeEventHandler(this.DynAttrClassDtl_ColumnChanging);
			adapter.DynAttrClassData.DynAttrClassDtl.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.DynAttrClassDtl_ColumnChanged);
			adapter.DynAttrClassData.DynAttrClass.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.DynAttrClass_ColumnChanged);
			// The view-change, header row-changing and detail row-changed handlers each save
			// pending edits and throw UIException when Update returns false.
			EpiViewChanging += new EpiViewChanging(Transaction_EpiViewChanging);
			dynAttrClassView.EpiRowChanging += new EpiRowChanging(view_EpiRowChanging);
			dynAttrClassDtlView.EpiRowChanged += new EpiRowChanged(dynAttrClassDtlView_EpiRowChanged);
		
			// Set default properties for controls
		    adapter.DynAttrClassData.DynAttrClassDtl.Columns["AttrClassID"].ExtendedProperties["ReadOnly"] = true;
		    
		    #region ExtendedProps and RowRules
		    // Key fields can only be edited on added rows
		    RowRule rrNewAttrClass = new RowRule("RowMod", RuleCondition.NotEqual, "A");
		    RuleAction raAttrClassID = RuleAction.AddControlSettings(this, "DynAttrClass.AttrClassID", SettingStyle.ReadOnly);
		    rrNewAttrClass.AddAction(raAttrClassID);
		    dynAttrClassView.AddRowRuleRange(new RowRule[] {rrNewAttrClass});

		    // Unlike the header key, which is made read-only, the detail AttributeID control is
		    // disabled once the row is no longer added.
		    RowRule rrNewAttribute = new RowRule("RowMod", RuleCondition.NotEqual, "A");
		    RuleAction raAttributeID = RuleAction.AddControlSettings(this, "DynAttrClassDtl.AttributeID", SettingStyle.Disabled);
		    rrNewAttribute.AddAction(raAttributeID);
		    dynAttrClassDtlView.AddRowRule(rrNewAttribute);
		    #endregion
		    
            #region Field data type rules
            // For a given data type the columns that do not apply to it are disabled.

            #region CharacterField
            RuleAction raFormatCharacter = RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"InitialLogical", "InitialInteger", "InitialDate", "InitialDecimal", "MaxDate", "MaxDecimal", "MinDate", "MinDecimal", "MinInteger", "MaxInteger"});
            // Each data type rule below fires only when FieldDataType equals its string exactly
            // and disables the columns of the other types; a value matching none of them triggers
            // none of these rules.
            RowRule formatCharacterField = new RowRule("FieldDataType", RuleCondition.Equals, "Character", raFormatCharacter);
            dynAttrClassDtlView.AddRowRule(formatCharacterField);
            #endregion

            #region Checkbox
            // A checkbox keeps only InitialLogical among the initial and range values, and loses
            // FieldFormat as well.
            RuleAction raFormatCheckBox = RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"InitialCharacter", "InitialInteger", "InitialDate", "InitialDecimal", "MaxDate", "MaxDecimal", "MinDate", "MinDecimal", "FieldFormat", "MinInteger", "MaxInteger"});
            RowRule formatCheckBox = new RowRule("FieldDataType", RuleCondition.Equals, "CheckBox", raFormatCheckBox);
            dynAttrClassDtlView.AddRowRule(formatCheckBox);
            #endregion

            #region Date
            // Date keeps InitialDate, MinDate and MaxDate; FieldFormat is disabled because
            // DynAttrClassDtl_ColumnChanged writes "{date}" into it when the type becomes Date.
            RuleAction raFormatDate = RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"InitialCharacter", "InitialInteger", "InitialDecimal", "InitialLogical", "MaxDecimal", "MinDecimal", "FieldFormat", "MinInteger", "MaxInteger"});
            RowRule formatDate = new RowRule("FieldDataType", RuleCondition.Equals, "Date", raFormatDate);
            dynAttrClassDtlView.AddRowRule(formatDate);
            #endregion

            #region Decimal
            // Decimal keeps InitialDecimal, MinDecimal, MaxDecimal and FieldFormat; IncrPrec is
            // governed separately by disableIncrement.
            RuleAction raFormatDecimal = RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"InitialCharacter", "InitialInteger", "MinInteger", "MaxInteger", "InitialLogical", "InitialDate", "MaxDate", "MinDate"});
            RowRule formatDecimal = new RowRule("FieldDataType", RuleCondition.Equals, "Decimal", raFormatDecimal);
            dynAttrClassDtlView.AddRowRule(formatDecimal);
            #endregion

            #region Integer
            // Integer keeps InitialInteger, MinInteger, MaxInteger and FieldFormat.
            RuleAction raFormatInteger = RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"InitialCharacter", "InitialDecimal", "MinDecimal", "MaxDecimal", "InitialLogical", "InitialDate", "MaxDate", "MinDate"});
            RowRule formatInteger = new RowRule("FieldDataType", RuleCondition.Equals, "Integer", raFormatInteger);
            dynAttrClassDtlView.AddRowRule(formatInteger);
            #endregion

            #region NoSubType
            RuleAction raFormatNoSubType = RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"InitialCharacter", "InitialLogical", "InitialInteger", "InitialDate", "InitialDecimal", "InitialInteger", "MinInteger", "MaxInteger", "MaxDate", "MaxDecimal", "MinDate", "MinDecimal"});
            // With no type chosen, every initial and range value is disabled but FieldFormat stays
            // editable.
            RowRule formatNoSubType = new RowRule("FieldDataType", RuleCondition.Equals, "", raFormatNoSubType);
            dynAttrClassDtlView.AddRowRule(formatNoSubType);
            #endregion

            #region UsedInPlanning
            RuleAction raDisableInUse = RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"InitialCharacter", "InitialLogical", "InitialInteger", "InitialDate", 
                                                                               "InitialInteger", "MinInteger", "MaxInteger", "InitialDecimal", "MaxDate", "MaxDecimal", "MinDate", "MinDecimal", 
                                                                                "FieldDataType", "IncrPrec", "FieldFormat"});
            // An in-use attribute also loses FieldDataType, IncrPrec and FieldFormat, so its type,
            // precision and format cannot be changed from the screen whatever the type is.
            RowRule rrDisableInUse = new RowRule("InUse", RuleCondition.Equals, true, raDisableInUse);
            dynAttrClassDtlView.AddRowRule(rrDisableInUse);
            #endregion

            #region Combo 
            RuleAction disableComboNoSubType = RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"InitialCharacter", "InitialInteger", "InitialDate", "InitialDecimal", "MinInteger", "MaxInteger", "MaxDate", "MaxDecimal", "MinDate", "MinDecimal", "InitialLogical", "FieldFormat"});
            // A combo box takes its values from list-value rows instead of initial or range
            // values; the add tool for those rows is toggled in the detail handlers.
            RowRule formatComboNoSubType = new RowRule("FieldDataType", RuleCondition.Equals, "ComboBox", disableComboNoSubType);
            dynAttrClassDtlView.AddRowRule(formatComboNoSubType);
            #endregion
            
			#endregion

			#region InUse
            // The InUse control is disabled while the flag is not true, so the user can clear a
            // set flag but cannot set one.
            RowRule rrInUse = new RowRule("InUse", RuleCondition.NotEqual, true);
            RuleAction raInUse = RuleAction.AddControlSettings(this, "DynAttrClassDtl.InUse", SettingStyle.Disabled);
            rrInUse.AddAction(raInUse);
            dynAttrClassDtlView.AddRowRule(rrInUse);
            // This rule has no column condition; disableIncrement decides, and IncrPrec is
            // disabled unless the type is Integer or Decimal.
            RowRule rrIncrPrec = new RowRule(null, new RowRuleConditionDelegate2(disableIncrement), null);
            rrIncrPrec.AddAction(RuleAction.AddControlSettings(this, "DynAttrClassDtl.IncrPrec", SettingStyle.Disabled));
            dynAttrClassDtlView.AddRowRule(rrIncrPrec);
            // The header WebAttrClass control is disabled when disableWebAttrClass finds neither
            // of its two commerce modules licensed or has no session.
            RowRule rrWebAttrClass = new RowRule(null, new RowRuleConditionDelegate2(disableWebAttrClass), null);
            rrWebAttrClass.AddAction(RuleAction.AddControlSettings(this, "DynAttrClass.WebAttrClass", SettingStyle.Disabled));
            dynAttrClassView.AddRowRule(rrWebAttrClass);
            // A detail rule keyed on a header column: WebAttribute on every detail row is disabled
            // while the header's WebAttrClass is false.
            RowRule epiRuleWeb = new RowRule("DynAttrClass.WebAttrClass", RuleCondition.Equals, false);
            epiRuleWeb.AddAction(RuleAction.AddControlSettings(this, "DynAttrClassDtl.WebAttribute", SettingStyle.Disabled));
            dynAttrClassDtlView.AddRowRule(epiRuleWeb);
			#endregion		
            
		    #region Inactive

            #region Attributes Detail Suspend/Unsuspend
		    // Inactive becomes read-only when the row does not allow it, and shpActive is disabled
		    // for rows whose Active is false; the header gets the same pair of rules below.
		    RowRule epiRuleEnableInactiveDtl = new RowRule("EnableInactive", RuleCondition.Equals, false);
		    RuleAction epiRaInactiveDtl = RuleAction.AddControlSettings(this, "DynAttrClassDtl.Inactive", SettingStyle.ReadOnly);
		    epiRuleEnableInactiveDtl.AddAction(epiRaInactiveDtl);
		    dynAttrClassDtlView.AddRowRule(epiRuleEnableInactiveDtl);

		    RowRule rrDactiveDtl = new RowRule("Active", RuleCondition.Equals, false);
		    rrDactiveDtl.AddAction(RuleAction.AddControlSettings(this, "DynAttrClassDtl.shpActive", SettingStyle.Disabled));
		    dynAttrClassDtlView.AddRowRule(rrDactiveDtl);
		    #endregion

            #region Attributes Header Suspend/Unsuspend
		    RowRule epiRuleEnableInactive = new RowRule("EnableInactive", RuleCondition.Equals, false);
		    RuleAction epiRaInactive = RuleAction.AddControlSettings(this, "DynAttrClass.Inactive", SettingStyle.ReadOnly);
		    epiRuleEnableInactive.AddAction(epiRaInactive);
		    dynAttrClassView.AddRowRule(epiRuleEnableInactive);

		    RowRule rrDactive = new RowRule("Active", RuleCondition.Equals, false);
		    rrDactive.AddAction(RuleAction.AddControlSettings(this, "DynAttrClass.shpActive", SettingStyle.Disabled));
		    dynAttrClassView.AddRowRule(rrDactive);
            #endregion
            #endregion

            #region Auto Update of Dependent Rows
		    // With inventory tracking off, the header calculation settings and calculator controls
		    // are all disabled.
		    RowRule epiCalcExprRule = new RowRule("DynAttrClass.EnableInventoryTracking", RuleCondition.Equals, false);		    
		    epiCalcExprRule.AddAction(RuleAction.DisableColumns(this, "DynAttrClass", new string[] {"CalculationType", "IsViewable", "IsFinalExpression", "CalculatorButton", "FinalExpressionUOM"}));
            dynAttrClassView.AddRowRule(epiCalcExprRule);
		    
		    // IsCalculated on detail rows is usable only when the header CalculationType is
		    // "CalcExpr".
		    RowRule epiUseCalcExprTypRule = new RowRule("DynAttrClass.CalculationType", RuleCondition.NotEqual, "CalcExpr");		    
		    epiUseCalcExprTypRule.AddAction(RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"IsCalculated"}));
            dynAttrClassDtlView.AddRowRule(epiUseCalcExprTypRule);
		    
		    // BizType is disabled unless the header CalculationType is "QtyAndUom" or "UomOnly";
		    // see disableBizType.
		    RowRule epiBizTypeDisabled = new RowRule(null, new RowRuleConditionDelegate2(disableBizType), null);
		    epiBizTypeDisabled.AddAction(RuleAction.AddControlSettings(this, "DynAttrClassDtl.BizType", SettingStyle.Disabled));
		    dynAttrClassDtlView.AddRowRule(epiBizTypeDisabled);
		    
		    // These rules chain: IsCalculated false disables the expression columns,
		    // IsFinalExpression false disables FinalExpressionUOM, and BizType "uom" disables
		    // FieldFormat.
		    RowRule epiDtlVisibleRule = new RowRule("DynAttrClassDtl.IsCalculated", RuleCondition.Equals, false);		    
		    epiDtlVisibleRule.AddAction(RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"IsViewable", "IsFinalExpression", "CalculatorButton", "FinalExpressionUOM"}));
            dynAttrClassDtlView.AddRowRule(epiDtlVisibleRule);
            
            RowRule epiDtlFinalExprRule = new RowRule("DynAttrClassDtl.IsFinalExpression", RuleCondition.Equals, false);		    
		    epiDtlFinalExprRule.AddAction(RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"FinalExpressionUOM"}));
            dynAttrClassDtlView.AddRowRule(epiDtlFinalExprRule);
		    
		    RowRule epiUomFormatRule = new RowRule("DynAttrClassDtl.BizType", RuleCondition.Equals, "uom");		    
		    epiUomFormatRule.AddAction(RuleAction.DisableColumns(this, "DynAttrClassDtl", new string[] {"FieldFormat"}));
            dynAttrClassDtlView.AddRowRule(epiUomFormatRule);
            #endregion

            #region AUOM License

            // Without the advanced unit of measure module, every calculation and planning column
            // is locked through its ReadOnly extended property, and AUOMLicensed reports false.
            if(!session.ModuleLicensed(Erp.License.ErpLicensableModules.AdvancedUnitOfMeasure))
            {
                auomLicensed = false;
                adapter.DynAttrClassData.DynAttrClass.Columns["CalculationType"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClass.Columns["FullExpression"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClass.Columns["EnableInventoryTracking"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClassDtl.Columns["BizType"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClassDtl.Columns["FinalExpressionUOM"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClassDtl.Columns["IsCalculated"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClassDtl.Columns["IsFinalExpression"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClassDtl.Columns["IsViewable"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClassDtl.Columns["PlanningSeq"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClassDtl.Columns["UOMAttributeID"].ExtendedProperties["ReadOnly"] = "True";
                adapter.DynAttrClassData.DynAttrClassDtl.Columns["UsedInPlanning"].ExtendedProperties["ReadOnly"] = "True";
            }
            else
            {
                auomLicensed = true;
            }
            #endregion

            // UOMAttributeID is made read-only whether or not the module is licensed.
            adapter.DynAttrClassData.DynAttrClassDtl.Columns["UOMAttributeID"].ExtendedProperties["ReadOnly"] = "True";
        }
		

		#region Custom Transaction Methods 

		/// <summary>
		/// AttrClassID of the current header row, or "" when there is none; ValidateKeyField
		/// compares typed text against it.
		/// </summary>
		public string KeyField
		{
			get 
			{ 
				if (dynAttrClassView.HasRow)
					return dynAttrClassView.dataView[dynAttrClassView.Row]["AttrClassID"].ToString();
				else
					return "";
			}
		}

       
        /// <summary>
        /// Unsubscribes the table and view handlers added in TransactionLoad before the base class
        /// disposes child objects; any failure is reported with this transaction's Name and
        /// disposal continues.
        /// </summary>
        public override void Dispose(bool disposing)
        {

            if (disposing)
                try
                {
                    //Deregister all event handlers before child objects are disposed in base class.

                    #region Deregistration of events
                    adapter.DynAttrClassData.DynAttrClass.ColumnChanging -= this.DynAttrClass_ColumnChanging;
                    EpiViewChanging -= new EpiViewChanging(Transaction_EpiViewChanging);
                    adapter.DynAttrClassData.DynAttrClass.ColumnChanged -= this.DynAttrClass_ColumnChanged;
                    adapter.DynAttrClassData.DynAttrClassDtl.ColumnChanged -= new System.Data.DataColumnChangeEventHandler(this.DynAttrClassDtl_ColumnChanged);
                    dynAttrClassDtlView.EpiRowChanged -= new EpiRowChanged(dynAttrClassDtlView_EpiRowChanged);
                    dynAttrClassView.EpiRowChanging -= new EpiRowChanging(view_EpiRowChanging);
                    EpiViewChanging -= new EpiViewChanging(Transaction_EpiViewChanging);
                    adapter.DynAttrClassData.DynAttrClassDtl.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.DynAttrClassDtl_ColumnChanging);
                    adapter.DynAttrClassData.DynAttrClass.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(this.DynAttrClass_ColumnChanging);
   
                    #endregion
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + Name);
                }
            base.Dispose(disposing);
        }

		
		public EpiDataView DynAttrClassView
		{ 
			get { return dynAttrClassView; }
		}
		
		
		public EpiDataView DynAttrClassDtlView
		{ 
			get { return dynAttrClassDtlView; }
		}
		
		/// <summary>
		/// Clears only after Undo succeeds, so declining the undo prompt or a failed undo leaves
		/// the data in place and returns false. On success it clears data and list, raises
		/// AttrClassChanged(false) and initializes the header view with row -1.
		/// </summary>
		public bool ClearDataSets()
		{
			bool retVal = false;
			if(Undo())
			{
				try
				{
					adapter.ClearData();
					adapter.ClearList();
					OnAttrClassChanged(false);
					dynAttrClassView.Notify(new EpiNotifyArgs(this, -1,  EpiTransaction.NotifyType.Initialize));
					retVal = true;
				}
				catch
				{
					retVal = false;
				}
			}
			return retVal;
		}
		
		/// <summary>
		/// Returns true at once when the text equals the current key or the header row is new.
		/// Otherwise it saves pending edits (restoring the old key text if that fails), then looks
		/// the key up. GetByID returns false only when the adapter lookup throws; only then is a
		/// new class created for the typed key. A lookup that returns without rows yields true and
		/// raises AttrClassChanged(false).
		/// </summary>
		public bool ValidateKeyField(EpiTextBox tb)
		{
			bool retVal = true;
			if(KeyField == tb.Text)
				return true;
			
			if(isNew("DynAttrClass"))
				return true;
			
			string newText = tb.Text;
			
			if(!Update())
			{
			    tb.Text = KeyField;
                return false;
			}
			
			// The typed key, kept in newText before Update, is put back so the lookup and any new
			// record use it.
			tb.Text = newText;

			// is it in the dataset?
			if(!(isNew("DynAttrClass") || GetByID(newText)))
			{
				
				// Sets the CreateOnReturn event before GetNew, so the add confirmation inside
				// GetNew runs under it.
				SetCurrentEvent(TransactionEvent.CreateOnReturn);
				if(GetNew())
				{
					tb.Text = newText;				
				}
				else
				{
					// When adding fails, the old key text is restored and any partial add is
					// rejected.
					retVal = false;
					tb.Text = KeyField;
					Undo();
				}
			}
			
			return retVal;
		}

		
		/// <summary>
		/// True only when the named view has rows and its current row is in the Added state; an
		/// unknown view name gives false.
		/// </summary>
		private bool isNew(string viewName)
		{
			bool retVal = false;
			switch (viewName)
			{    
                
				case "DynAttrClass":
					if(dynAttrClassView.dataView.Count <= 0)
						retVal = false;
					else
                    {
                        DataRow dr = dynAttrClassView.CurrentDataRow;
                        retVal = dr.RowState == DataRowState.Added;
                    }
					break;
                
				case "DynAttrClassDtl":
					if (dynAttrClassDtlView.dataView.Count <= 0)
						retVal = false;
					else
                    {
                        DataRow dr = dynAttrClassDtlView.CurrentDataRow;
						retVal = dr.RowState == DataRowState.Added;
                    }
					break;
                
				case "DynAttrClassDtlListVal":
					if (dynAttrClassDtlListValView.dataView.Count <= 0)
						retVal = false;
					else
                    {
                        DataRow dr = dynAttrClassDtlListValView.CurrentDataRow;
						retVal = dr.RowState == DataRowState.Added;
                    }
					break;
            }
			return retVal;
		}
		
		/// <summary>
		/// Case-insensitive linear scan of the header table's rows, not of the filtered view,
		/// returning the index in Table.Rows or -1. For rows "ABC" and "xyz", FindID("XYZ") returns
		/// 1.
		/// </summary>
		public int FindID(string ID)
		{
			int retVal = -1;
			int count = 0;
			
			foreach(DataRow row in dynAttrClassView.dataView.Table.Rows)
			{
				if(row["AttrClassID"].ToString().ToUpper() == ID.ToUpper())
				{
					retVal = count;
					break;
				}
				count++;
			}
			
			return retVal;
		
		}

        /// <summary>
        /// Returns false only when the adapter throws; an empty result still returns true after
        /// raising AttrClassChanged(false). The status text is pushed and popped on both paths.
        /// </summary>
        private bool GetByID(string id)
        {
            bool retVal = true;
            
            PushStatusText(EpiString.GetString("retrievingData"), true);
			try
			{
                adapter.GetByID(id);

                if (dynAttrClassView.dataView.Count > 0)
				{
					OnAttrClassChanged(true);
					// Initializes the header view at its last row, and then raises the detail
					// format event for the current detail row if there is one.
					dynAttrClassView.Notify(new EpiNotifyArgs(this, dynAttrClassView.dataView.Count - 1,  EpiTransaction.NotifyType.Initialize));
					if(dynAttrClassDtlView.dataView.Count > 0)
					{
					    int row = dynAttrClassDtlView.Row;
					    OnFieldFormatChanged(dynAttrClassDtlView.dataView[row]["FieldDataType"].ToString(), dynAttrClassDtlView.dataView[row]["FieldFormat"].ToString());
					}

				}
				else
				{
					OnAttrClassChanged(false);
				}
			}
			catch
			{
				retVal = false;
			}
			PopStatus();
			return retVal;
        }

        #endregion

        #region Button Method Handlers
        /// <summary>
        /// Dispatches toolbar and button clicks by their binding string; other bindings are ignored
        /// here.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            switch(EpiBinding)
            {
                case "DynAttrClass.SearchScreen":
                    // The search opens as a modal dialog and returns its rows into the dataset.
                    SearchOptions opts = new SearchOptions(SearchMode.ShowDialog);
                    opts.DataSetMode = DataSetMode.RowsDataSet;
                    InvokeSearch(opts);
                    break;
                    
				#region Inquiry
				
				case "DynAttrClassDtl.CalculatorButton":
				
					// Needs a header and a detail row, and pending edits are saved first so the
					// editor works from the stored class and attribute.
					if(dynAttrClassDtlView.dataView.Count > 0 && dynAttrClassView.dataView.Count > 0)
						if(Update())
						{
							// The header SysRowID is parsed as a GUID and passed with the class
							// and attribute IDs to the calculated field editor.
							System.Guid relatedToSysRowId = Guid.Parse(dynAttrClassView.dataView[dynAttrClassView.Row]["SysRowID"].ToString());
							string attrClassID = dynAttrClassDtlView.dataView[dynAttrClassDtlView.Row]["AttrClassID"].ToString();
							string attributeID = dynAttrClassDtlView.dataView[dynAttrClassDtlView.Row]["AttributeID"].ToString();
			
							Erp.UI.App.CalculatedFieldEditor.CalculatedFieldArgs.Start(this, "Erp", "DynAttrClass", relatedToSysRowId, attrClassID, attributeID);
						}
					break;
                    
				#endregion
            }
        }
        #endregion	
  
        #region Transaction Methods

	   /// <summary>
	   /// Sets the GetList event and saves pending edits; if saving fails it returns before any
	   /// status text is pushed. After an OK dialog it raises AttrClassChanged and, when rows came
	   /// back, initializes the header view at row 0. Search exceptions are shown, not rethrown.
	   /// </summary>
	   public void InvokeSearch(SearchOptions opts)
	   {
		   SetCurrentEvent(TransactionEvent.GetList);
		   if(!Update())
				return;
			
			PushStatusText(EpiString.GetString("retrievingData"), true);
			
			try
			{

				if(adapter.InvokeSearch(opts) == DialogResult.OK)
				{
					if(dynAttrClassView.dataView.Count > 0)
					{
						OnAttrClassChanged(true);
						dynAttrClassView.Notify(new EpiNotifyArgs(this, 0,  EpiTransaction.NotifyType.Initialize));
					}
					else
					{
						OnAttrClassChanged(false);
					}
				}
			}
			catch (Exception E)
			{
				ExceptionBox.Show(E);
			}
			finally
			{
				opts = null;
			}
			PopStatus();
	   }
 
		/// <summary>
		/// Returns true when the dataset has no changes and false when the user declines to save.
		/// When the prompt reports DialogReject, the changes are undone and true is returned so
		/// callers carry on. Otherwise the adapter saves, the detail view is reinitialized at its
		/// row and all views are notified; an exception shows a message and returns false.
		/// </summary>
		public bool Update()
		{
            // if there are no changes, no need to proceed.
            if (!adapter.DynAttrClassData.HasChanges())
            {
                return true;
            }

            if (!ConfirmUpdate(false))
            {
                return false;
            }

            if (DialogReject)
            {
                Undo();
                return true;
            }

            PushStatusText(EpiString.GetString("savingData"), true);
            bool retVal;
            try
            {
                retVal = adapter.Update();
                if (DynAttrClassDtlView.dataView.Count > 0)
                {
                    DynAttrClassDtlView.Notify(new EpiNotifyArgs(this, DynAttrClassDtlView.Row, EpiTransaction.NotifyType.Initialize));
                }
                NotifyAll(true);
            }
            catch (Exception E)
            {
                retVal = false;
                ExceptionBox.Show(E);
            }
            PopStatus();
            return retVal;
		}
 
        /// <summary>
        /// Acts on LastView, the view last worked in. It copies the primary key values of that
        /// view's current row and finds the row in the adapter table of the same name. A null Find
        /// result does nothing.
        /// </summary>
        public void Delete()
        {
            if (LastView.dataView.Count <= 0)
                return;

            object[] key = new object[LastView.dataView.Table.PrimaryKey.Length];
            int counter = 0;
            foreach (DataColumn dc in LastView.dataView.Table.PrimaryKey)
            {
                key[counter] = LastView.dataView[LastView.Row][dc.ColumnName];
                counter++;
            }
            DataRow dr = adapter.DynAttrClassData.Tables[LastView.dataView.Table.TableName].Rows.Find(key);
            if (dr != null)
            {
                // For an added row, confirming the delete calls Undo, which rejects every pending
                // change in the dataset and asks its own undo confirmation.
                if (dr.RowState == DataRowState.Added)
                {
                    SetCurrentEvent(TransactionEvent.DeleteAddedRow);
                    if (ConfirmDelete(false))
                    {
                        Undo();
                        return;
                    }
                }
                else
                {
                    SetCurrentEvent(TransactionEvent.DeleteExisting);
                    if (!ConfirmDelete(false))
                    {
                        return;
                    }
                    PushStatusText(EpiString.GetString("deleting"), true);
                    try
                    {
                        adapter.Delete(dr);
                        // Steps the row back when it now points past the end: with three rows and
                        // Row 2 deleted, Count becomes 2, 2 - 1 < 2, so Row becomes 1.
                        if (LastView.dataView.Count - 1 < LastView.Row)
                        {
                            LastView.Row -= 1;
                        }
                        NotifyAll();
                    }
                    catch (Exception e)
                    {
                        ExceptionBox.Show(e);
                    }
                    finally
                    {
                        PopStatus();
                    }
                }
                // The class event is raised from the header view's row count, even when the
                // deleted row was a detail or list value.
                if (dynAttrClassView.dataView.Count > 0)
                {
                    OnAttrClassChanged(true);
                }
                else
                {
                    OnAttrClassChanged(false);
                }
            }
        }

		/// <summary>
		/// Saves and asks for confirmation before adding; an adapter exception shows a message and
		/// returns false. The header view is notified of an added row at its last index.
		/// </summary>
		public bool GetNew()
		{
			if(!Update())
				return false;
			
			if(!ConfirmAddNew(false))
				return false;
			
			PushStatusText(EpiString.GetString("getNew"), true);
			try
			{
                adapter.GetNewDynAttrClass();
			}
			catch (Exception E)
			{
				ExceptionBox.Show(E);
				PopStatus();
				return false;
			}
			OnAttrClassChanged(true);
			dynAttrClassView.Notify(new EpiNotifyArgs(this, dynAttrClassView.dataView.Count - 1,EpiTransaction.NotifyType.AddRow));
			PopStatus();
			return true;
		}
 
		/// <summary>
		/// Marks the event as UndoAdd when the current row of LastView is new. It returns true when
		/// nothing changed and false when the user declines. RejectChanges covers the whole
		/// dataset, not only LastView.
		/// </summary>
		public bool Undo()
		{
            try
            {
                if (isNew(LastView.ViewName))
                {
                    SetCurrentEvent(TransactionEvent.UndoAdd);
                }

                if (!adapter.DynAttrClassData.HasChanges())
                {
                    return true;
                }

                if (!ConfirmUndo(false))
                {
                    return false;
                }

                adapter.DynAttrClassData.RejectChanges();
                // Rejecting an added row can shrink the view, so the row index is checked: with a
                // new row at index 2 in a view that falls back to 2 rows, Row 2 > 1 and row 1 is
                // notified.
                if (LastView.Row > LastView.dataView.Count - 1)
                {
                    LastView.Notify(new EpiNotifyArgs(this, LastView.Row - 1, LastView.Column));
                }
                else
                {
                    LastView.Notify(new EpiNotifyArgs(this, LastView.Row, LastView.Column));
                }
            }
            catch (Exception e)
            {
                ExceptionBox.Show(e);
                return false;
            }
            return true;
		}
 
		/// <summary>
		/// Runs only for a header row whose RowMod is not "A". It undoes pending edits, then
		/// refetches by schema, table and class key. RefreshComplete is set even when the refetch
		/// throws.
		/// </summary>
		public void Refresh()
		{
			if (dynAttrClassView.HasRow && 
			    dynAttrClassView.dataView[dynAttrClassView.Row]["RowMod"].ToString() != "A")
			{
				SetCurrentEvent(TransactionEvent.RefreshData);
				try
				{
					if (Undo())
					{
						using(PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
                        {
                            adapter.GetByID(new object[] { schemaName, tableName , dynAttrClassView.dataView[dynAttrClassView.Row]["AttrClassID"].ToString() });
                            if (dynAttrClassDtlView.dataView.Count > 0)
                            {
                                int row = dynAttrClassDtlView.Row;
                                OnFieldFormatChanged(dynAttrClassDtlView.dataView[row]["FieldDataType"].ToString(), dynAttrClassDtlView.dataView[row]["FieldFormat"].ToString());
                            }
                            NotifyAll();
                        }
					}
					
				}
				catch (Exception E)
				{
					ExceptionBox.Show(E);
				}
				SetCurrentEvent(TransactionEvent.RefreshComplete);
			}
		}
        #endregion Transaction Methods

        #region Methods for Child Objects
		/// <summary>
		/// Needs a header row and a successful save; the new detail row is created for the current
		/// AttrClassID and the view is notified at its last index. It returns the adapter's result,
		/// or false on an exception or an empty header view.
		/// </summary>
		public bool GetNewDynAttrClassDtl()
		{
			if (!dynAttrClassView.HasRow)
				return false;
            
			if(!Update())
				return false;

			PushStatusText(EpiString.GetString("getNew"), true);
				try
				{
                    if (dynAttrClassView.dataView.Count > 0)
                    {
                        bool rv = adapter.GetNewDynAttrClassDtl(dynAttrClassView.dataView[dynAttrClassView.Row]["AttrClassID"].ToString());

                        dynAttrClassDtlView.Notify(new EpiNotifyArgs(this, dynAttrClassDtlView.dataView.Count - 1, EpiTransaction.NotifyType.AddRow));
                        PopStatus();
                        return rv;
                    }
				}
				catch (Exception E)
				{
					ExceptionBox.Show(E);
				}
			PopStatus();
			return false;
		}
			
		/// <summary>
		/// Needs a header row, a successful save and a detail row; the new list value is keyed by
		/// the current detail row's AttrClassID and AttributeID.
		/// </summary>
		public bool GetNewDynAttrClassDtlListVal()
		{
			if (!dynAttrClassView.HasRow)
				return false;
			
			if(!Update())
				return false;
			
			PushStatusText(EpiString.GetString("getNew"), true);
			try
			{
                if (dynAttrClassDtlView.dataView.Count > 0)
                {
                    string inAttrClassID = dynAttrClassDtlView.dataView[dynAttrClassDtlView.Row]["AttrClassID"].ToString();
                    string inAttributeID = dynAttrClassDtlView.dataView[dynAttrClassDtlView.Row]["AttributeID"].ToString();                          
                    string inRelatedToSchemaName = dynAttrClassDtlView.dataView[dynAttrClassDtlView.Row]["RelatedToSchemaName"].ToString();
                    string inRelatedToTableName = dynAttrClassDtlView.dataView[dynAttrClassDtlView.Row]["RelatedToTableName"].ToString();
                    bool rv = adapter.GetNewDynAttrClassDtlListVal(inAttrClassID, inAttributeID);
                    dynAttrClassDtlListValView.Notify(new EpiNotifyArgs(this, dynAttrClassDtlListValView.dataView.Count - 1, EpiTransaction.NotifyType.AddRow));
                    PopStatus();
                    return rv;
                }
			}
			catch (Exception E)
			{
				ExceptionBox.Show(E);
			}
			PopStatus();
			return false;
		}
		#endregion
 
 		#region Business rules
        /// <summary>
        /// Returns true (disable) when a header row exists and its CalculationType is neither
        /// "QtyAndUom" nor "UomOnly"; with no header row BizType stays enabled.
        /// </summary>
        private bool disableBizType(RowRuleDelegateArgs args)
        {
            if (dynAttrClassView.HasRow && dynAttrClassView.CurrentDataRow["CalculationType"].ToString() != "QtyAndUom" && dynAttrClassView.CurrentDataRow["CalculationType"].ToString() != "UomOnly")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true (disable) when a detail row exists and its FieldDataType is neither
        /// "Integer" nor "Decimal".
        /// </summary>
        private bool disableIncrement(RowRuleDelegateArgs args)
        {
            if (dynAttrClassDtlView.HasRow && dynAttrClassDtlView.CurrentDataRow["FieldDataType"].ToString() != "Integer" && dynAttrClassDtlView.CurrentDataRow["FieldDataType"].ToString() != "Decimal")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// With no session the control is disabled; otherwise it is disabled only when both
        /// commerce modules are unlicensed.
        /// </summary>
        private bool disableWebAttrClass(RowRuleDelegateArgs args)
        {
            Session session = (Session)Session;
            if (session == null)
            {
                return true;
            }
            return (!session.ModuleLicensed(Erp.License.ErpLicensableModules.EpicorCommerceConnectCustomer)
                    && !session.ModuleLicensed(Erp.License.ErpLicensableModules.EpicorCommerceConnectConsumer));
        }

		#region DynAttrClass_ColumnChanging
		private void DynAttrClass_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
		{	
			switch (e.Column.ColumnName)
			{
                case "StubCaseToKeepMethod":
                    break;
			}

		}
		#endregion

		#region DynAttrClassDtl_ColumnChanging
		/// <summary>
		/// An exception thrown from a ColumnChanging handler stops the proposed value from being
		/// stored. A blank format is always accepted; any other format must pass
		/// adapter.ValidateFormat.
		/// </summary>
		private void DynAttrClassDtl_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
		{	
			switch (e.Column.ColumnName)
			{	
				case "StubCaseToKeepMethod":
				break;
				
				case "FieldFormat":
					// RowMod is set before the check, so a rejected format still leaves an
					// unchanged row marked "U".
					SetRowMod(e.Row);
					if(!string.IsNullOrEmpty(e.ProposedValue.ToString().Trim()) &&
						!adapter.ValidateFormat(e.ProposedValue.ToString()))
					{
						throw new UIException();
					}
					break;
			}

		}
        #endregion

        #region SetRowMod
		/// <summary>
		/// Only an unchanged row is marked; added or already modified rows keep their RowMod.
		/// BeginEdit and EndEdit commit the change at once.
		/// </summary>
		public static void SetRowMod(DataRow dr)
		{   
			if (dr.RowState == System.Data.DataRowState.Unchanged)
			{
				dr.BeginEdit();
				dr["RowMod"] = "U";
				dr.EndEdit();
			}
		}
        #endregion
        #region DynAttrClassView.ColumnChanged

		/// <summary>
		/// Commits the row edit after each header column change so the new value is applied at
		/// once.
		/// </summary>
		private void DynAttrClass_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{			
			e.Row.EndEdit();
		}
		#endregion
		#region DynAttrClassDtlView.ColumnChanged
		
		/// <summary>
		/// Commits the edit, then reacts to data type and format changes on detail rows.
		/// </summary>
		private void DynAttrClassDtl_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			e.Row.EndEdit();
			
			switch (e.Column.ColumnName)
			{
	
				case "FieldDataType":
					try
					{
						// The list-value add tool is switched off first and enabled again only
						// when the new type is ComboBox.
						tc["EpiAddNewNewDynAttrClassDtlListVal"].SharedProps.Enabled = false;
                        adapter.OnChangeAttributeID(e.ProposedValue.ToString());
						//If the Field is a Date, set the row format to the expected value
						if(e.ProposedValue.ToString().CompareTo("Date") == 0)
						{
							// Writing "{date}" raises this table's column events for FieldFormat,
							// so it passes the format check and raises FieldFormatChanged.
							e.Row["FieldFormat"] = "{date}";
						}        
						//If the field type is combobox, enable the valuelist button
						else if(e.ProposedValue.ToString().KeyEquals("ComboBox"))
						{
							tc["EpiAddNewNewDynAttrClassDtlListVal"].SharedProps.Enabled = true;
						}
					}
					catch (Exception E)
					{
						ExceptionBox.Show(E);
					}
					break;
		
				case "FieldFormat":
									
					// A blank format raises no FieldFormatChanged event.
					if(!string.IsNullOrEmpty(e.ProposedValue.ToString().Trim()))
					{
						OnFieldFormatChanged(e.Row["FieldDataType"].ToString(), e.ProposedValue.ToString());
					}
				break;
			}
		}
		#endregion

		#region TransactionEventHandlers
		/// <summary>
		/// Before the active view changes, pending edits are saved; throwing when Update fails
		/// stops the switch from continuing in this handler. The current view is then notified at
		/// its row and column.
		/// </summary>
		void Transaction_EpiViewChanging(EpiViewChangingArgs args)
		{

			SetCurrentEvent(TransactionEvent.StandBy);
			if (!Update())
				throw new UIException("");
			args.CurrentView.Notify(new EpiNotifyArgs(this, args.CurrentView.Row, args.CurrentView.Column, true));
		}

		/// <summary>
		/// Same save-or-throw step before the header row changes, followed by a notify of the
		/// header view.
		/// </summary>
		void view_EpiRowChanging(EpiRowChangingArgs args)
		{
			
			SetCurrentEvent(TransactionEvent.StandBy);
			
			
			if (!Update())
				throw new UIException("");
			dynAttrClassView.Notify(new EpiNotifyArgs(this, dynAttrClassView.Row, dynAttrClassView.Column, true));
	    }
		
		/// <summary>
		/// After the detail row changes, edits are saved, the format event is raised for the new
		/// row and the list-value add tool follows its data type.
		/// </summary>
		void dynAttrClassDtlView_EpiRowChanged(EpiRowChangedArgs args)
		{
			
			SetCurrentEvent(TransactionEvent.StandBy);
			
			if (!Update())
				throw new UIException("");
				
				
            int row = dynAttrClassDtlView.Row;
			// Row is below zero when there is no detail row; then the data type is empty and no
			// format event is raised.
			string dataType = row < 0 ? string.Empty : dynAttrClassDtlView.dataView[row]["FieldDataType"].ToString();
			
			if (row >= 0)
				OnFieldFormatChanged(dataType, dynAttrClassDtlView.dataView[row]["FieldFormat"].ToString());
			tc["EpiAddNewNewDynAttrClassDtlListVal"].SharedProps.Enabled = dataType.KeyEquals("ComboBox");
			dynAttrClassDtlView.Notify(new EpiNotifyArgs(this, dynAttrClassDtlView.Row, dynAttrClassDtlView.Column, true));
		}
		
		#endregion
        #endregion

        /// <summary>
        /// Must be set by the form before detail rows change, because the detail handlers index
        /// into it without checking for null.
        /// </summary>
        public RootToolsCollection TC  {     
               set { tc = value;}    
               get { return tc; }     
        }
	}
}
