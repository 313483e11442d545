/*
 * Passes the screen's attribute class work to the session's application server. BOConnect has to
 * run first, because it takes the server and the company from the transaction's session, and every
 * other call uses them. Each call hands the whole DynAttrClassData dataset over with that company,
 * and the server fills or changes it in place. InvokeSearch gets the list of stored classes, lets
 * the user choose rows and loads each chosen class by its ID.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    /// <summary>
    /// Client of the attribute class business object: holds the screen's dataset and hands each
    /// call on to the application server of the transaction's session.
    /// </summary>
    public class DynAttrClassAdapter : EpiBaseAdapter
    {
        private AppServer server;
        private string company;
        private DataTable listData;

        public DynAttrClassAdapter(EpiTransaction trans) : base(trans)
        {
            PrimarySearchForm = "DynAttrClassSearch";
        }

        public Erp.BO.DynAttrClassDataSet DynAttrClassData { get; } = new Erp.BO.DynAttrClassDataSet();

        public bool BOConnect()
        {
            Session session = (Session)Transaction.Session;
            server = session.Server;
            company = session.CompanyID;
            return true;
        }

        public void GetNewDynAttrClass()
        {
            server.GetNewDynAttrClass(DynAttrClassData, company);
        }

        public bool GetNewDynAttrClassDtl(string attrClassID)
        {
            server.GetNewDynAttrClassDtl(DynAttrClassData, company, attrClassID);
            return true;
        }

        public bool GetNewDynAttrClassDtlListVal(string attrClassID, string attributeID)
        {
            server.GetNewDynAttrClassDtlListVal(DynAttrClassData, company, attrClassID, attributeID);
            return true;
        }

        public bool GetByID(string attrClassID)
        {
            // The one-argument form always uses schema Erp and table Part, so GetByID("COLOR")
            // loads the key Erp, Part, COLOR.
            return GetByID(new object[] { "Erp", "Part", attrClassID });
        }

        /// <summary>Loads the class keyed by schema, table and class ID.</summary>
        public bool GetByID(object[] key)
        {
            // Each of the first three key items is cast to string, so a key shorter than three
            // items, or an item of another type, throws before the server is called.
            server.GetByID(DynAttrClassData, company, (string)key[0], (string)key[1], (string)key[2]);
            return true;
        }

        public bool Update()
        {
            return server.Update(DynAttrClassData);
        }

        public bool Delete(DataRow row)
        {
            server.Delete(DynAttrClassData, row);
            return true;
        }

        public bool ValidateFormat(string format)
        {
            return server.ValidateFormat(format);
        }

        public void OnChangeAttributeID(string value)
        {
            server.OnChangeAttributeID(value);
        }

        public void ClearData()
        {
            DynAttrClassData.Clear();
        }

        public void ClearList()
        {
            // listData stays null until the first search fills it.
            listData?.Clear();
        }

        /// <summary>Shows the stored classes; OK loads the chosen ones into a new or the loaded dataset.</summary>
        public DialogResult InvokeSearch(SearchOptions opts)
        {
            listData = server.GetList(company);
            DataRow[] chosen = SearchDialog.Show(listData);
            // An empty choice returns Cancel before ClearData can run, so the rows already loaded
            // stay as they were.
            if (chosen.Length == 0) return DialogResult.Cancel;
            if (opts.DataSetMode == DataSetMode.NewDataSet) ClearData();
            // In NewDataSet mode the dataset was just cleared; in any other mode each chosen class
            // is added to the rows already loaded.
            foreach (DataRow row in chosen) GetByID((string)row["AttrClassID"]);
            return DialogResult.OK;
        }
    }
}
