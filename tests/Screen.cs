using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.App.DynAttrClassEntry;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The screen as the host opens it, with the prompts answered by the test.</summary>
    internal sealed class Screen : IDisposable
    {
        public readonly DynAttrClassForm Form;
        public readonly Transaction Trans;
        public readonly List<string> Prompts = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();

        /// <summary>The class IDs the search dialog chooses; all when null.</summary>
        public string[] Chosen;

        public Screen()
        {
            EpiMessageBox.Answer = text =>
            {
                Prompts.Add(text);
                return Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            };
            SearchDialog.Answer = found => found.Rows.Cast<DataRow>().Where(r => Chosen == null || Chosen.Contains(r["AttrClassID"])).ToArray();
            Form = (DynAttrClassForm)new Ice.Lib.App.Launch().ShowForm(new Ice.Core.Session());
            Trans = Get<Transaction>(Form, "trans");
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        public MainPanel Main { get { return Get<MainPanel>(Form, "mainPanel1"); } }

        public DataTable Classes { get { return Trans.DynAttrClassView.dataView.Table; } }

        public DataRow Class { get { return Trans.DynAttrClassView.CurrentDataRow; } }

        public DataRow Attribute { get { return Trans.DynAttrClassDtlView.CurrentDataRow; } }

        /// <summary>Adds a class with that ID and saves it, answering Yes to the save prompt.</summary>
        public void SaveClass(string id, string description)
        {
            Assert.True(Trans.GetNew());
            Class["AttrClassID"] = id;
            Class["Description"] = description;
            Answers.Enqueue(DialogResult.Yes);
            Assert.True(Trans.Update());
        }

        /// <summary>The menu or toolbar item of a tool, as the user sees it.</summary>
        public ToolStripItem Tool(string key)
        {
            IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) => items.Cast<ToolStripItem>()
                .SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems) : new ToolStripItem[0]));
            return AllControls(Form).OfType<ToolStrip>().SelectMany(s => Items(s.Items))
                .First(i => (i.Tag as Infragistics.Win.UltraWinToolbars.ToolBase)?.Key == key);
        }

        /// <summary>Clicks a tool; a tool on the New menu is clicked after the menu opens.</summary>
        public void Click(string key)
        {
            ToolStripItem item = Tool(key);
            if (item.OwnerItem is ToolStripDropDownItem menu) menu.ShowDropDown();
            item.PerformClick();
            if (item.OwnerItem is ToolStripDropDownItem open) open.HideDropDown();
        }

        public static IEnumerable<Control> AllControls(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        /// <summary>Types into a control and leaves it for the next one, as a user does.</summary>
        public void Type(Control control, string text, Control next)
        {
            control.Focus();
            control.Text = text;
            next.Focus();
        }

        public string Sheet { get { return FormFunctions.GetActiveSheetKey(Main); } }

        /// <summary>Opens or adds a class by ID as the key field does.</summary>
        public bool OpenClass(string id)
        {
            Main.detailPanel1.txtKeyField.Text = id;
            return Trans.ValidateKeyField(Main.detailPanel1.txtKeyField);
        }

        /// <summary>Adds an attribute of that type to the current class.</summary>
        public void AddAttribute(string id, string dataType)
        {
            Assert.True(Trans.GetNewDynAttrClassDtl());
            Attribute["AttributeID"] = id;
            Attribute["FieldDataType"] = dataType;
        }

        /// <summary>Adds an attribute of that type to the current class and saves it.</summary>
        public void SaveAttribute(string id, string dataType)
        {
            AddAttribute(id, dataType);
            Answers.Enqueue(DialogResult.Yes);
            Assert.True(Trans.Update());
        }

        public void Dispose()
        {
            Answers.Clear();
            Answers.Enqueue(DialogResult.No);
            Form.Dispose();
            EpiMessageBox.Answer = null;
            SearchDialog.Answer = null;
        }
    }
}
