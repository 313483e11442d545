/*
 * Checks how data type, InUse, row state and licence flags enable or lock controls on the class
 * and attribute panels. Each test saves class COLOR through Screen and adds attribute SHADE of a
 * given type, then reads Enabled or ReadOnly on the panel controls. Screen.Get fetches controls
 * held in non-public fields by name.
 */
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.DynAttrClassEntry;
using Xunit;

namespace Tests
{
    /// <summary>The row rules and licence rules, seen on the controls they enable or lock.</summary>
    public class RuleTests
    {
        /// <summary>
        /// The order is Character, CheckBox, Date, Decimal, Integer, so each index matches the
        /// enabled value in the theory data.
        /// </summary>
        private static Control[] ValueControls(ChildDetailPanel panel)
        {
            return new Control[] { panel.txtCharacter, Screen.Get<Control>(panel, "cbkInitialLogical"), panel.dtInitialDate, panel.decInitialDecimal, panel.decInitialInteger };
        }

        /// <summary>
        /// enabled is the index of the only value control left enabled; ComboBox uses -1, so none
        /// of the five is enabled.
        /// </summary>
        [Theory]
        [InlineData("Character", 0)]
        [InlineData("CheckBox", 1)]
        [InlineData("Date", 2)]
        [InlineData("Decimal", 3)]
        [InlineData("Integer", 4)]
        [InlineData("ComboBox", -1)]
        public void EachDataTypeDisablesTheOtherTypesFields(string dataType, int enabled)
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", dataType);
                ChildDetailPanel panel = screen.Main.childDockPanel1.childDetailPanel1;
                // For example, "Date" with 2 gives the expected array false, false, true, false,
                // false.
                Assert.Equal(Enumerable.Range(0, 5).Select(i => i == enabled).ToArray(), ValueControls(panel).Select(c => c.Enabled).ToArray());
                // The increment field is enabled only for Integer and Decimal.
                Assert.Equal(dataType == "Integer" || dataType == "Decimal", panel.numIncrement.Enabled);
                // The New list value tool is enabled only for ComboBox, as read from the
                // transaction's tool collection.
                Assert.Equal(dataType == "ComboBox", screen.Trans.TC["EpiAddNewNewDynAttrClassDtlListVal"].SharedProps.Enabled);
                // Choosing Date also sets FieldFormat to "{date}".
                if (dataType == "Date") Assert.Equal("{date}", screen.Attribute["FieldFormat"]);
            }
        }

        [Fact]
        public void InUseLocksTheTypeFormatAndValues()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", "Character");
                ChildDetailPanel panel = screen.Main.childDockPanel1.childDetailPanel1;
                Assert.True(panel.cboDataType.Enabled);
                // Setting InUse on the row locks the data type, format and value controls, while
                // the InUse control itself stays enabled.
                screen.Attribute["InUse"] = true;
                Assert.False(panel.cboDataType.Enabled);
                Assert.False(Screen.Get<Control>(panel, "txtFormat").Enabled);
                Assert.False(panel.txtCharacter.Enabled);
                Assert.True(Screen.Get<Control>(panel, "eshInUse").Enabled);
            }
        }

        [Fact]
        public void KeyFieldsAreEditableOnlyWhileTheRowIsNew()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", "Character");
                ChildDetailPanel panel = screen.Main.childDockPanel1.childDetailPanel1;
                Assert.True(Screen.Get<Control>(panel, "txtAttributeID").Enabled);
                DataGridViewColumn classID = screen.Main.listPanel1.GrdList.Columns["AttrClassID"];
                // The class ID grid column is read-only even before the save.
                Assert.True(classID.ReadOnly);
                screen.Answers.Enqueue(DialogResult.Yes);
                // Yes answers the save prompt; once saved, the attribute ID is locked, the class
                // key field stays enabled and txtAttrClassID is read-only.
                screen.Trans.Update();
                Assert.False(Screen.Get<Control>(panel, "txtAttributeID").Enabled);
                Assert.True(screen.Main.detailPanel1.txtKeyField.Enabled);
                Assert.True(Screen.Get<TextBox>(panel, "txtAttrClassID").ReadOnly);
            }
        }

        [Fact]
        public void NoLicenceIsGrantedSoCalculationUomAndWebClassAreLocked()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", "Character");
                // With the session Screen opens, AUOMLicensed is false, so the calculation, UOM
                // and web class controls are locked. Description stays editable, which shows that
                // only those controls are locked.
                Assert.False(screen.Trans.AUOMLicensed);
                Assert.False(Screen.Get<Control>(screen.Main.detailPanel1, "cmbCalculationType").Enabled);
                Assert.False(Screen.Get<Control>(screen.Main.detailPanel1, "chkWebClass").Enabled);
                InventoryTrackingPanel tracking = screen.Main.childDockPanel1.inventoryTrackingPanel1;
                Assert.False(Screen.Get<Control>(tracking, "chkIsCalculated").Enabled);
                Assert.False(Screen.Get<Control>(tracking, "btnCalculator").Enabled);
                Assert.True(Screen.Get<TextBox>(tracking, "txtUOMAttributeID").ReadOnly);
                Assert.True(Screen.Get<Control>(screen.Main.detailPanel1, "txtDescription").Enabled);
            }
        }
    }
}
