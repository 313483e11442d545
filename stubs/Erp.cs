// Stand-ins for the parts of the product that the screen names but does not hold: the licensable
// modules, the UOM combo, the calculated field editor, and the string helper.
using System;
using System.Windows.Forms;

namespace Erp.License
{
    public enum ErpLicensableModules { AdvancedUnitOfMeasure, EpicorCommerceConnectCustomer, EpicorCommerceConnectConsumer }
}

namespace Erp.UI.Controls.Combos
{
    /// <summary>Stand-in for the unit of measure combo.</summary>
    public class UOMCombo : Ice.Lib.Framework.EpiUltraCombo
    {
        public string DescColumnName { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public string[] EpiFiltersParams { get; set; }
    }
}

namespace Erp.UI.App.CalculatedFieldEditor
{
    /// <summary>Stand-in for the calculated field editor: a window naming the field it edits.</summary>
    public static class CalculatedFieldArgs
    {
        public static Form Start(object sender, string schemaName, string tableName, Guid relatedToSysRowId, string attrClassID, string attributeID)
        {
            var form = new Form { Text = "Calculated Field Editor", Name = "CalculatedFieldEditor" };
            form.Controls.Add(new Label { Dock = DockStyle.Fill, Text = schemaName + "." + tableName + " " + relatedToSysRowId + "\n" + attrClassID + " / " + attributeID });
            form.Show();
            return form;
        }
    }
}

namespace Epicor.Utilities
{
    public static class StringExtensions
    {
        /// <summary>Compares two keys, ignoring case and surrounding blanks.</summary>
        public static bool KeyEquals(this string value, string other)
        {
            return string.Equals(value?.Trim(), other?.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
