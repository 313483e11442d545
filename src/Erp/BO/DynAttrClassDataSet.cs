/*
 * Builds the screen's dataset in its constructor: three tables of typed columns for classes, their
 * attributes and each attribute's list values, keyed and chained together. Each table's key is its
 * leading text columns, 4, 5 and 6 of them. Each relation links a child's leading key columns, as
 * many as the parent has, to the parent's key. Three columns also carry a tilde-separated list of
 * allowed values in their extended properties.
 */
using System;
using System.Data;
using System.Linq;

namespace Erp.BO
{
    /// <summary>
    /// Schema of the screen's data: attribute classes (DynAttrClass), their attributes
    /// (DynAttrClassDtl) and the list values of each attribute (DynAttrClassDtlListVal).
    /// </summary>
    public class DynAttrClassDataSet : DataSet
    {
        public DynAttrClassDataSet()
        {
            DataSetName = "DynAttrClassDataSet";
            // The empty strings mean this table has no integer, decimal or date columns. The text
            // list must name at least all the key columns, because the key is cut from the front
            // of the column list.
            AddTable("DynAttrClass", 4,
                "Company RelatedToSchemaName RelatedToTableName AttrClassID Description CalculationType FullExpression",
                "Active WebAttrClass EnableInventoryTracking EnableInactive shpActive", "", "", "");
            AddTable("DynAttrClassDtl", 5,
                "Company RelatedToSchemaName RelatedToTableName AttrClassID AttributeID Description FieldLabel FieldDataType FieldFormat InitialCharacter BizType FinalExpressionUOM UOMAttributeID ListValues RequiredAtAvailableCodes RequiredAtAvailableDesc RequiredAtSelectedCodes RequiredAtSelectedDesc",
                "InitialLogical InUse Active WebAttribute IsCalculated IsFinalExpression IsViewable UsedInPlanning EnableInactive shpActive",
                "InitialInteger MinInteger MaxInteger PlanningSeq SortSeq", "InitialDecimal MinDecimal MaxDecimal IncrPrec", "InitialDate MinDate MaxDate");
            AddTable("DynAttrClassDtlListVal", 6,
                "Company RelatedToSchemaName RelatedToTableName AttrClassID AttributeID Code Description", "", "", "", "");
            // Relations.Add also creates a foreign key with cascading delete and update by
            // default. While constraints are enforced, deleting a class row deletes its attribute
            // rows, and an attribute whose first four key values match no class is refused.
            Relations.Add("ClassClassDtl", DynAttrClass.PrimaryKey, DynAttrClassDtl.PrimaryKey.Take(4).ToArray());
            Relations.Add("ClassDtlClassDtlListVal", DynAttrClassDtl.PrimaryKey, DynAttrClassDtlListVal.PrimaryKey.Take(5).ToArray());
            // These lists are only stored here; nothing in the dataset checks column values
            // against them.
            DynAttrClassDtl.Columns["FieldDataType"].ExtendedProperties["ValueList"] = "Character~CheckBox~ComboBox~Date~Decimal~Integer";
            DynAttrClass.Columns["CalculationType"].ExtendedProperties["ValueList"] = "CalcExpr~QtyAndUom~UomOnly";
            DynAttrClassDtl.Columns["BizType"].ExtendedProperties["ValueList"] = "uom";
        }

        public DataTable DynAttrClass { get { return Tables["DynAttrClass"]; } }
        public DataTable DynAttrClassDtl { get { return Tables["DynAttrClassDtl"]; } }
        public DataTable DynAttrClassDtlListVal { get { return Tables["DynAttrClassDtlListVal"]; } }

        /// <summary>
        /// Adds a table whose first keyCount text columns are its primary key; flags default to
        /// false, text to blank, and numbers and dates to null.
        /// </summary>
        private void AddTable(string name, int keyCount, string text, string flags, string integers, string decimals, string dates)
        {
            DataTable table = Tables.Add(name);
            // Text columns default to "" rather than DBNull, so the key parts of a new row are
            // blank strings unless they are set.
            foreach (string column in text.Split(' ')) table.Columns.Add(column, typeof(string)).DefaultValue = "";
            foreach (string column in flags.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) table.Columns.Add(column, typeof(bool)).DefaultValue = false;
            foreach (string column in integers.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) table.Columns.Add(column, typeof(int));
            foreach (string column in decimals.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) table.Columns.Add(column, typeof(decimal));
            foreach (string column in dates.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)) table.Columns.Add(column, typeof(DateTime));
            // These bookkeeping columns are added after the typed ones, so the key, which is cut
            // from the front of the column list, never includes them.
            table.Columns.Add("SysRevID", typeof(long));
            table.Columns.Add("SysRowID", typeof(Guid));
            table.Columns.Add("BitFlag", typeof(int));
            table.Columns.Add("RowMod", typeof(string)).DefaultValue = "";
            // For DynAttrClassDtlListVal, keyCount 6 takes Company, RelatedToSchemaName,
            // RelatedToTableName, AttrClassID, AttributeID and Code.
            table.PrimaryKey = table.Columns.Cast<DataColumn>().Take(keyCount).ToArray();
        }
    }
}
