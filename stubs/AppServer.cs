// Stand-in for the application server's attribute class business object: keeps its own copy of
// the stored rows in memory and does the server's work on the client's dataset.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Ice.Core
{
    public class AppServer
    {
        private DataSet store;

        private DataSet Store(DataSet ds)
        {
            return store ?? (store = ds.Clone());
        }

        private static DataRow AddRow(DataTable table, params object[] keyValues)
        {
            DataRow row = table.NewRow();
            for (int i = 0; i < keyValues.Length; i++) row[table.PrimaryKey[i]] = keyValues[i];
            row["RowMod"] = "A";
            row["SysRowID"] = Guid.NewGuid();
            table.Rows.Add(row);
            return row;
        }

        public void GetNewDynAttrClass(DataSet ds, string company)
        {
            DataRow row = AddRow(ds.Tables["DynAttrClass"], company, "Erp", "Part", "");
            row["Active"] = true;
        }

        public void GetNewDynAttrClassDtl(DataSet ds, string company, string classID)
        {
            AddRow(ds.Tables["DynAttrClassDtl"], company, "Erp", "Part", classID, "")["Active"] = true;
        }

        public void GetNewDynAttrClassDtlListVal(DataSet ds, string company, string classID, string attributeID)
        {
            AddRow(ds.Tables["DynAttrClassDtlListVal"], company, "Erp", "Part", classID, attributeID, "");
        }

        /// <summary>Merges the stored class with its attributes and list values into the dataset.</summary>
        public void GetByID(DataSet ds, string company, string schema, string table, string id)
        {
            DataRow stored = Store(ds).Tables["DynAttrClass"].Rows.Find(new object[] { company, schema, table, id });
            if (stored == null) throw new InvalidOperationException("Attribute class " + id + " is not found.");
            DataSet found = store.Clone();
            found.EnforceConstraints = false;
            found.Tables["DynAttrClass"].ImportRow(stored);
            foreach (DataRow attribute in stored.GetChildRows("ClassClassDtl"))
            {
                found.Tables["DynAttrClassDtl"].ImportRow(attribute);
                foreach (DataRow value in attribute.GetChildRows("ClassDtlClassDtlListVal")) found.Tables["DynAttrClassDtlListVal"].ImportRow(value);
            }
            ds.Merge(found, false);
        }

        /// <summary>The stored classes, for the search dialog.</summary>
        public DataTable GetList(string company)
        {
            DataTable list = new DataTable("DynAttrClassList");
            list.Columns.Add("AttrClassID");
            list.Columns.Add("Description");
            if (store != null)
                foreach (DataRow row in store.Tables["DynAttrClass"].Rows)
                    if (Equals(row["Company"], company)) list.Rows.Add(row["AttrClassID"], row["Description"]);
            return list;
        }

        /// <summary>Stores the added, changed and deleted rows, or none when one is refused.</summary>
        public bool Update(DataSet ds)
        {
            Store(ds);
            foreach (DataTable table in ds.Tables)
            {
                DataColumn key = table.PrimaryKey.Last();
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                    if (string.IsNullOrWhiteSpace(Convert.ToString(row[key]))) throw new InvalidOperationException(key.ColumnName + " must not be blank.");
                    if (row.RowState == DataRowState.Added && store.Tables[table.TableName].Rows.Find(KeyOf(row, DataRowVersion.Current)) != null)
                        throw new InvalidOperationException(table.TableName + " " + row[key] + " already exists.");
                    if (table.Columns.Contains("FieldFormat") && !string.IsNullOrWhiteSpace(Convert.ToString(row["FieldFormat"])) && !ValidateFormat(Convert.ToString(row["FieldFormat"])))
                        throw new InvalidOperationException("Format " + row["FieldFormat"] + " is not valid.");
                }
            }
            foreach (DataTable table in ds.Tables.Cast<DataTable>().Reverse())
                foreach (DataRow row in table.Rows)
                    if (row.RowState == DataRowState.Deleted)
                        store.Tables[table.TableName].Rows.Find(KeyOf(row, DataRowVersion.Original))?.Delete();
            foreach (DataTable table in ds.Tables)
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                    row["RowMod"] = "";
                    DataRow stored = store.Tables[table.TableName].Rows.Find(KeyOf(row, DataRowVersion.Current));
                    if (stored == null) store.Tables[table.TableName].ImportRow(row);
                    else stored.ItemArray = row.ItemArray;
                }
            store.AcceptChanges();
            ds.AcceptChanges();
            return true;
        }

        private static object[] KeyOf(DataRow row, DataRowVersion version)
        {
            return row.Table.PrimaryKey.Select(c => row[c, version]).ToArray();
        }

        /// <summary>Deletes the stored row with its children, and takes them out of the dataset.</summary>
        public void Delete(DataSet ds, DataRow row)
        {
            Store(ds).Tables[row.Table.TableName].Rows.Find(KeyOf(row, DataRowVersion.Current))?.Delete();
            store.AcceptChanges();
            var removed = new List<DataRow> { row };
            for (int i = 0; i < removed.Count; i++)
                foreach (DataRelation relation in removed[i].Table.ChildRelations) removed.AddRange(removed[i].GetChildRows(relation));
            row.Delete();
            foreach (DataRow gone in removed) if (gone.RowState == DataRowState.Deleted) gone.AcceptChanges();
        }

        /// <summary>True for a display format that an attribute's values can use.</summary>
        public bool ValidateFormat(string format)
        {
            return Regex.IsMatch(format, @"^([xX]+|[xX]\(\d+\)|-?[>z#9]+(,[>z#9]+)*(\.[9>z#]+)?|\{date\}|99/99/99(99)?)$");
        }

        /// <summary>The server's check of a new attribute value: a blank one is refused.</summary>
        public void OnChangeAttributeID(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) throw new InvalidOperationException("A value is required.");
        }
    }
}
