/*
 * Drives the attribute class screen through its menu, toolbar and sheet items as a user would,
 * using Screen to open the form. Screen records each message box text in Prompts and answers it
 * from the Answers queue, or with OK when the queue is empty. Each test opens its own screen in a
 * using block, so Dispose answers No to any save prompt left and disposes the form. The asserts
 * check which sheet is in front, which row is current and its RowMod, and which tools are enabled.
 */
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>The jobs done from the menus, toolbars and sheets as a user does them.</summary>
    public class FormTests
    {
        [Fact]
        public void TheNewMenuAddsAClassAndBringsTheDetailSheetForward()
        {
            using (var screen = new Screen())
            {
                // The form opens on the childDetail sheet; the New DynAttrClass item adds a class
                // row marked "A" and brings the detail sheet forward.
                Assert.Equal("childDetail", screen.Sheet);
                Assert.Equal("New DynAttrClass", screen.Tool("EpiAddNewNewDynAttrClass").Text);
                // Click shows the New drop-down that owns the item before it clicks, and hides the
                // drop-down afterwards.
                screen.Click("EpiAddNewNewDynAttrClass");
                Assert.Equal("A", screen.Class["RowMod"]);
                Assert.Equal("detail", screen.Sheet);
            }
        }

        [Fact]
        public void NewAttributeIsDisabledUntilAClassExistsThenAddsOneOnTheAttributeSheet()
        {
            using (var screen = new Screen())
            {
                // With no class row, New attribute is disabled, and clicking it anyway must leave
                // the attribute view empty.
                Assert.False(screen.Tool("EpiAddNewNewDynAttrClassDtl").Enabled);
                screen.Click("EpiAddNewNewDynAttrClassDtl");
                Assert.False(screen.Trans.DynAttrClassDtlView.HasRow);
                // SaveClass queues Yes for the save prompt and asserts that Update succeeds.
                screen.SaveClass("COLOR", "Colour");
                screen.Main.ActivateSheet("list");
                Assert.True(screen.Tool("EpiAddNewNewDynAttrClassDtl").Enabled);
                screen.Click("EpiAddNewNewDynAttrClassDtl");
                // The new attribute takes its AttrClassID from the current class and lands on the
                // childDetail sheet.
                Assert.Equal("COLOR", screen.Attribute["AttrClassID"]);
                Assert.Equal("childDetail", screen.Sheet);
            }
        }

        [Fact]
        public void NewWithTheChildSheetInFrontAddsAnAttribute()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                // With childList in front, the generic NewTool adds an attribute instead of a
                // class and leaves that sheet in front.
                screen.Main.childDockPanel1.ActivateSheet("childList");
                screen.Click("NewTool");
                Assert.Equal("A", screen.Attribute["RowMod"]);
                Assert.Equal("childList", screen.Sheet);
            }
        }

        [Fact]
        public void NewListValueIsEnabledOnlyOnAComboBoxAttribute()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", "Character");
                screen.Tool("NewMenuTool").PerformClick();
                ((ToolStripDropDownItem)screen.Tool("NewMenuTool")).ShowDropDown();
                // A Character attribute leaves New list value disabled.
                Assert.False(screen.Tool("EpiAddNewNewDynAttrClassDtlListVal").Enabled);
                screen.Attribute["FieldDataType"] = "ComboBox";
                // Answers Yes to any prompt raised by adding the list value.
                screen.Answers.Enqueue(DialogResult.Yes);
                screen.Click("EpiAddNewNewDynAttrClassDtlListVal");
                // The new list value row carries the ID of the current attribute.
                Assert.Equal("SHADE", screen.Trans.EpiDataViews["DynAttrClassDtlListVal"].CurrentDataRow["AttributeID"]);
            }
        }

        [Fact]
        public void SaveUndoRefreshClearSearchAndDeleteRunFromTheirTools()
        {
            using (var screen = new Screen())
            {
                screen.Main.ActivateSheet("detail");
                screen.Click("NewTool");
                screen.Class["AttrClassID"] = "COLOR";
                screen.Class["Description"] = "Colour";
                // Saving through SaveTool must add no prompt, so the count taken before the click
                // must not change.
                int prompts = screen.Prompts.Count;
                screen.Click("SaveTool");
                Assert.Equal(prompts, screen.Prompts.Count);
                Assert.Equal("", screen.Class["RowMod"]);
                screen.Class["Description"] = "Size";
                // Yes confirms the undo, which restores the saved description "Colour" over the
                // unsaved "Size".
                screen.Answers.Enqueue(DialogResult.Yes);
                screen.Click("UndoTool");
                Assert.Equal("Colour", screen.Class["Description"]);
                screen.Click("RefreshTool");
                Assert.Equal("Colour", screen.Class["Description"]);
                // Clear empties the class view and the key field; the search then reloads COLOR,
                // because Chosen is null and the dialog returns every row found.
                screen.Click("ClearTool");
                Assert.False(screen.Trans.DynAttrClassView.HasRow);
                Assert.Equal("", screen.Main.detailPanel1.txtKeyField.Text);
                screen.Click("PrimarySearchTool");
                Assert.Equal("COLOR", screen.Class["AttrClassID"]);
                // Yes confirms the delete, after which the class table has no rows.
                screen.Answers.Enqueue(DialogResult.Yes);
                screen.Click("DeleteTool");
                Assert.Equal(0, screen.Classes.Rows.Count);
            }
        }

        [Fact]
        public void ClosingWithUnsavedEditsAndCancelKeepsTheFormOpen()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Class["Description"] = "Size";
                // Cancel at the "Save changes?" prompt on exit keeps the form visible and
                // undisposed.
                screen.Answers.Enqueue(DialogResult.Cancel);
                screen.Click("ExitTool");
                Assert.Equal("Save changes?", screen.Prompts[screen.Prompts.Count - 1]);
                Assert.True(screen.Form.Visible);
                Assert.False(screen.Form.IsDisposed);
                // No at the same prompt lets Close go ahead, and the form is disposed.
                screen.Answers.Enqueue(DialogResult.No);
                screen.Form.Close();
                Assert.True(screen.Form.IsDisposed);
            }
        }
    }
}
