using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.App.DynAttrClassEntry;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    /// <summary>The jobs done in the fields, grids, tree and combos as a user does them.</summary>
    public class ControlTests
    {
        /// <summary>Presses a key (or, with WM_CHAR, types a character) as the message loop hands it on: dialog keys first, then the control's own handling.</summary>
        private static void Press(Control control, Keys key, int windowMessage = 0x100)
        {
            control.Focus();
            Message message = Message.Create(control.Handle, windowMessage, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message)) WndProc(control, message);
        }

        /// <summary>Clicks a point of a control as the mouse does: button down, then up.</summary>
        private static void ClickAt(Control control, int x, int y)
        {
            foreach (int windowMessage in new[] { 0x201, 0x202 })
                WndProc(control, Message.Create(control.Handle, windowMessage, (IntPtr)1, (IntPtr)(y << 16 | x)));
        }

        /// <summary>The control's own handling of a window message.</summary>
        private static void WndProc(Control control, Message message)
        {
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { message });
        }

        /// <summary>Types into the current cell of a grid as a user does, then presses a key.</summary>
        private static void TypeInCell(EpiUltraGrid grid, string text, Keys key)
        {
            grid.Focus();
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            Press(grid.EditingControl, key);
        }

        [Fact]
        public void TheKeyFieldOpensAStoredIDAndAddsAnUnknownOneAfterYes()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Trans.ClearDataSets();
                screen.Main.ActivateSheet("detail");
                DetailPanel detail = screen.Main.detailPanel1;
                Control tree = Screen.Get<EpiTreeViewPanel>(screen.Form, "epiTreeViewPanel1").EpiTreeView;
                screen.Type(detail.txtKeyField, "COLOR", tree);
                Assert.Equal("Colour", detail.txtDescription.Text);
                detail.txtDescription.Focus();
                detail.txtDescription.Text = "Colours";
                screen.Click("SaveTool");
                Assert.Equal("Colours", screen.Class["Description"]);
                Assert.Equal(DataRowState.Unchanged, screen.Class.RowState);
                screen.Answers.Enqueue(DialogResult.Yes);
                screen.Type(detail.txtKeyField, "NEW", detail.txtDescription);
                Assert.Equal("Record not found. Add a new one?", screen.Prompts.Last());
                Assert.Equal("NEW", screen.Class["AttrClassID"]);
                Assert.Equal("A", screen.Class["RowMod"]);
                Assert.Equal("COLOR", screen.Classes.Rows[0]["AttrClassID"]);
            }
        }

        [Fact]
        public void TheKeyFieldOfASavedClassDoesNotWriteIntoIt()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Main.ActivateSheet("detail");
                DetailPanel detail = screen.Main.detailPanel1;
                screen.Answers.Enqueue(DialogResult.No);
                screen.Type(detail.txtKeyField, "SIZE", detail.txtDescription);
                Assert.Equal("COLOR", detail.txtKeyField.Text);
                Assert.Equal("COLOR", screen.Class["AttrClassID"]);
                Assert.Equal(1, screen.Classes.Rows.Count);
            }
        }

        [Fact]
        public void ChoosingDateDisablesTheOtherTypesFieldsAndSetsTheDateFormat()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Click("EpiAddNewNewDynAttrClassDtl");
                ChildDetailPanel panel = screen.Main.childDockPanel1.childDetailPanel1;
                screen.Type(Screen.Get<Control>(panel, "txtAttributeID"), "MADE", panel.cboDataType);
                panel.cboDataType.SelectedItem = "Date";
                Assert.Equal("Date", screen.Attribute["FieldDataType"]);
                Assert.Equal("{date}", Screen.Get<Control>(panel, "txtFormat").Text);
                Assert.True(panel.dtInitialDate.Enabled);
                Assert.False(panel.decInitialDecimal.Enabled);
                Assert.False(panel.txtCharacter.Enabled);
            }
        }

        [Fact]
        public void AnInvalidFormatIsRefusedAndTheOldValueShown()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", "Character");
                ChildDetailPanel panel = screen.Main.childDockPanel1.childDetailPanel1;
                Control format = Screen.Get<Control>(panel, "txtFormat");
                screen.Type(format, "x(8)", Screen.Get<Control>(panel, "txtDesc"));
                screen.Type(format, "eight", Screen.Get<Control>(panel, "txtDesc"));
                Assert.Equal("x(8)", screen.Attribute["FieldFormat"]);
                Assert.Equal("x(8)", format.Text);
            }
        }

        [Theory]
        [InlineData("Decimal", "->>>,>>9.99", "-nnn,nnn.nn", 0, "1234567.891", "123456.89")]
        [InlineData("Integer", ">>>9", "nnnn", 0, "12345", "1234")]
        [InlineData("Character", "x(12)", null, 12, null, null)]
        [InlineData("Character", "xxXX", null, 4, null, null)]
        public void AFormatMasksTheNumericEditorsOrLimitsTheCharacterBox(string dataType, string format, string mask, int maxLength, string typed, string kept)
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", dataType);
                ChildDetailPanel panel = screen.Main.childDockPanel1.childDetailPanel1;
                screen.Type(Screen.Get<Control>(panel, "txtFormat"), format, Screen.Get<Control>(panel, "txtDesc"));
                if (mask == null)
                {
                    Assert.Equal(maxLength, panel.txtCharacter.MaxLength);
                    return;
                }
                EpiNumericEditor initial = dataType == "Decimal" ? panel.decInitialDecimal : panel.decInitialInteger;
                Assert.Equal(mask, initial.MaskInput);
                Assert.Equal(mask, panel.numIncrement.MaskInput);
                foreach (char key in typed) Press(initial, (Keys)key, 0x102);
                Assert.Equal(kept, initial.Text);
                panel.numIncrement.Focus();
                Assert.Equal(decimal.Parse(kept), Convert.ToDecimal(screen.Attribute[dataType == "Decimal" ? "InitialDecimal" : "InitialInteger"]));
            }
        }

        [Fact]
        public void MovingTheGridRowWithUnsavedEditsAndCancelKeepsTheRow()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.SaveClass("SIZE", "Size");
                screen.Main.ActivateSheet("list");
                EpiUltraGrid grid = screen.Main.listPanel1.GrdList;
                Assert.Equal(2, grid.RowCount);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                screen.Class["Description"] = "Sizes";
                screen.Answers.Enqueue(DialogResult.Cancel);
                Press(grid, Keys.Up);
                Assert.Equal("Save changes?", screen.Prompts.Last());
                Assert.Equal("SIZE", screen.Class["AttrClassID"]);
                Assert.Equal(1, grid.CurrentCell.RowIndex);
                screen.Answers.Enqueue(DialogResult.Yes);
                Press(grid, Keys.Up);
                Assert.Equal("COLOR", screen.Class["AttrClassID"]);
            }
        }

        [Fact]
        public void TabAfterACellEditWritesItAndMovesToTheNextCellWithTheKeysStillInTheGrid()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.SaveAttribute("SHADE", "ComboBox");
                screen.Click("EpiAddNewNewDynAttrClassDtlListVal");
                EpiUltraGrid grid = screen.Main.childDockPanel1.childDetailPanel1.grdDynAttrClassDtlListVal;
                int prompts = screen.Prompts.Count;
                TypeInCell(grid, "RED", Keys.Tab);
                Assert.Equal(prompts, screen.Prompts.Count);
                Assert.Equal("RED", screen.Trans.EpiDataViews["DynAttrClassDtlListVal"].CurrentDataRow["Code"]);
                Assert.Equal("Description", grid.CurrentCell.OwningColumn.DataPropertyName);
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.True(grid.ContainsFocus);
                screen.Answers.Enqueue(DialogResult.Yes);
                Press(grid, Keys.Escape);
                Assert.Equal("Undo changes?", screen.Prompts.Last());
                Assert.Equal(0, grid.RowCount);
            }
        }

        [Fact]
        public void SaveDuringACellEditStoresTheTypedTextAndLeavesNothingPending()
        {
            using (var screen = new Screen())
            {
                screen.Main.ActivateSheet("list");
                EpiUltraGrid grid = screen.Main.listPanel1.GrdList;
                Press(grid, Keys.Insert);
                TypeInCell(grid, "SIZE", Keys.Tab);
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Size";
                screen.Click("SaveTool");
                Assert.Equal("", screen.Class["RowMod"]);
                Assert.False(screen.Classes.DataSet.HasChanges());
                screen.Trans.ClearDataSets();
                screen.OpenClass("SIZE");
                Assert.Equal("Size", screen.Class["Description"]);
            }
        }

        [Fact]
        public void DeletingTheCurrentClassOnTheListSheetAsksOnlyToDelete()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.SaveClass("SIZE", "Size");
                screen.Main.ActivateSheet("list");
                screen.Main.listPanel1.GrdList.Focus();
                int prompts = screen.Prompts.Count;
                screen.Answers.Enqueue(DialogResult.Yes);
                screen.Click("DeleteTool");
                Assert.Equal(new[] { "Delete this record?" }, screen.Prompts.Skip(prompts).ToArray());
                Assert.Equal("COLOR", screen.Class["AttrClassID"]);
                Assert.Equal(1, screen.Classes.Rows.Count);
            }
        }

        [Fact]
        public void InsertAndDeleteInTheGridGoThroughTheTransaction()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Main.childDockPanel1.ActivateSheet("childList");
                EpiUltraGrid grid = screen.Main.childDockPanel1.childListPanel1.grdList;
                Press(grid, Keys.Insert);
                Assert.Equal("A", screen.Attribute["RowMod"]);
                Assert.Equal(1, grid.RowCount);
                screen.Answers.Enqueue(DialogResult.Yes);
                Press(grid, Keys.Escape);
                Assert.Equal("Undo changes?", screen.Prompts.Last());
                Assert.Equal(0, grid.RowCount);
                Press(grid, Keys.Insert);
                screen.Answers.Enqueue(DialogResult.Yes);
                Press(grid, Keys.Delete);
                Assert.Equal("Delete this record?", screen.Prompts.Last());
                Assert.Equal(0, grid.RowCount);
                Assert.Equal(1, screen.Classes.Rows.Count);
            }
        }

        [Fact]
        public void DeleteInTheListValueGridAsksFirstAndUndoBringsTheLastRowBack()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("SIZE", "Size");
                screen.SaveAttribute("FIT", "ComboBox");
                EpiDataView values = screen.Trans.EpiDataViews["DynAttrClassDtlListVal"];
                foreach (string code in new[] { "RED", "BLUE" })
                {
                    screen.Click("EpiAddNewNewDynAttrClassDtlListVal");
                    values.CurrentDataRow["Code"] = code;
                }
                screen.Answers.Enqueue(DialogResult.Yes);
                Assert.True(screen.Trans.Update());
                EpiUltraGrid grid = screen.Main.childDockPanel1.childDetailPanel1.grdDynAttrClassDtlListVal;
                Press(grid, Keys.Up);
                ClickAt(grid, grid.RowHeadersWidth / 2, grid.GetRowDisplayRectangle(1, false).Top + 5);
                Assert.Equal("BLUE", values.CurrentDataRow["Code"]);
                int prompts = screen.Prompts.Count;
                screen.Answers.Enqueue(DialogResult.No);
                Press(grid, Keys.Delete);
                Assert.Equal(2, grid.RowCount);
                screen.Answers.Enqueue(DialogResult.Yes);
                Press(grid, Keys.Delete);
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("RED", values.CurrentDataRow["Code"]);
                screen.Answers.Enqueue(DialogResult.Yes);
                screen.Click("UndoTool");
                Assert.Equal(new[] { "Delete the selected row?", "Delete the selected row?", "Undo changes?" }, screen.Prompts.Skip(prompts).ToArray());
                Assert.Equal(2, grid.RowCount);
            }
        }

        [Fact]
        public void TheTreeAndTheNavigationComboMoveTheRow()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.SaveClass("SIZE", "Size");
                screen.Main.ActivateSheet("list");
                TreeView tree = Screen.Get<EpiTreeViewPanel>(screen.Form, "epiTreeViewPanel1").EpiTreeView;
                Assert.Equal(new[] { "Colour", "Size" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                Press(tree, Keys.Home);
                Assert.Equal("COLOR", screen.Class["AttrClassID"]);
                Assert.Equal("list", screen.Sheet);
                ComboBox navigation = Screen.Get<ComboBox>(screen.Form, "navControl");
                navigation.SelectedIndex = 1;
                Assert.Equal("SIZE", screen.Class["AttrClassID"]);
            }
        }

        [Fact]
        public void TheTreeKeepsTheChosenNodeAndChoosingAnAttributeBringsAttributeDetailForward()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.SaveAttribute("SHADE", "Character");
                screen.Main.ActivateSheet("detail");
                TreeView tree = Screen.Get<EpiTreeViewPanel>(screen.Form, "epiTreeViewPanel1").EpiTreeView;
                Press(tree, Keys.Home);
                Assert.Equal("Colour", tree.SelectedNode.Text);
                Assert.Equal("detail", screen.Sheet);
                Press(tree, Keys.Down);
                Assert.Equal("SHADE", tree.SelectedNode.Text);
                Assert.Equal("childDetail", screen.Sheet);
            }
        }

        [Fact]
        public void TheKeyFieldButtonSearchesAndAddsTheChosenClasses()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.SaveClass("SIZE", "Size");
                screen.Trans.ClearDataSets();
                screen.OpenClass("COLOR");
                screen.Main.ActivateSheet("detail");
                var status = Screen.Get<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>(screen.Form, "baseStatusBar").Panels["sbpStatus"];
                string shown = null;
                Ice.Lib.Searches.SearchDialog.Answer = found =>
                {
                    shown = status.Text;
                    return found.Select("AttrClassID = 'SIZE'");
                };
                screen.Main.detailPanel1.btnKeyField.PerformClick();
                Assert.Equal(2, screen.Classes.Rows.Count);
                Assert.Equal("retrievingData", shown);
                Assert.Equal("Ready", status.Text);
            }
        }

        [Fact]
        public void TheCalculatorCodePathOpensTheEditorForTheSavedAttribute()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", "Decimal");
                screen.Answers.Enqueue(DialogResult.Yes);
                typeof(Transaction).GetMethod("OnButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen.Trans, new object[] { "DynAttrClassDtl.CalculatorButton" });
                Form editor = Application.OpenForms.Cast<Form>().Single(f => f.Name == "CalculatedFieldEditor");
                Assert.Contains("COLOR / SHADE", editor.Controls[0].Text);
                editor.Close();
            }
        }
    
        [Fact]
        public void FocusingAFieldOfAnotherViewOffersToSaveFirst()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.SaveAttribute("SHADE", "Character");
                screen.Main.ActivateSheet("detail");
                DetailPanel detail = screen.Main.detailPanel1;
                screen.Type(detail.txtDescription, "Colours", detail.txtKeyField);
                Assert.Equal("DynAttrClass", screen.Trans.LastView.ViewName);
                screen.Main.childDockPanel1.ActivateSheet("childDetail");
                int prompts = screen.Prompts.Count;
                screen.Answers.Enqueue(DialogResult.Yes);
                Screen.Get<Control>(screen.Main.childDockPanel1.childDetailPanel1, "txtDesc").Focus();
                Assert.Equal(prompts + 1, screen.Prompts.Count);
                Assert.Equal("DynAttrClassDtl", screen.Trans.LastView.ViewName);
                Assert.Equal(DataRowState.Unchanged, screen.Class.RowState);
            }
        }
    }
}
