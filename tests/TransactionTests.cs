/*
 * Exercises the attribute-class entry screen's transaction through the Screen helper: each test
 * builds a Screen, calls Trans methods for adding, saving, key lookup, search, delete, undo and
 * refresh, then checks the rows, RowMod flags and prompt texts. A dialog answer must be queued in
 * Answers before the call that asks for it. Each prompt shown is recorded in Prompts, and tests
 * usually check only the last one. The using blocks dispose every Screen when its test ends.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.DynAttrClassEntry;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

namespace Tests
{
    /// <summary>The jobs of the screen driven through its transaction, the prompts answered by the test.</summary>
    public class TransactionTests
    {
        /// <summary>
        /// Traces one class from start to finish. GetNew marks the row "A" and Added, and Update
        /// with Yes clears RowMod to "" and leaves it Unchanged. ClearDataSets then empties the
        /// table, so the description that comes back on validating "COLOR" can only have been read
        /// from the server.
        /// </summary>
        [Fact]
        public void AddingAClassGivesAnAddedRowThatSavesToTheServer()
        {
            using (var screen = new Screen())
            {
                Assert.True(screen.Trans.GetNew());
                Assert.Equal("A", screen.Class["RowMod"]);
                Assert.Equal(DataRowState.Added, screen.Class.RowState);
                screen.Class["AttrClassID"] = "COLOR";
                screen.Class["Description"] = "Colour";
                screen.Answers.Enqueue(DialogResult.Yes);
                Assert.True(screen.Trans.Update());
                Assert.Equal("", screen.Class["RowMod"]);
                Assert.Equal(DataRowState.Unchanged, screen.Class.RowState);
                Assert.True(screen.Trans.ClearDataSets());
                Assert.Equal(0, screen.Classes.Rows.Count);
                screen.Main.detailPanel1.txtKeyField.Text = "COLOR";
                Assert.True(screen.Trans.ValidateKeyField(screen.Main.detailPanel1.txtKeyField));
                Assert.Equal("Colour", screen.Class["Description"]);
            }
        }

        /// <summary>
        /// Each case first stores a valid COLOR and then tries a second class with a blank or
        /// repeated ID. Update returns false, the last prompt is the expected error, and the row
        /// keeps RowMod "A". The later NewDataSet search still finds only the single "Colour"
        /// class.
        /// </summary>
        [Theory]
        [InlineData("", "AttrClassID must not be blank.")]
        [InlineData("COLOR", "DynAttrClass COLOR already exists.")]
        public void ABlankOrDuplicateIDIsRefusedAndNothingIsStored(string id, string error)
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Trans.ClearDataSets();
                screen.Trans.GetNew();
                screen.Class["AttrClassID"] = id;
                screen.Class["Description"] = "Second";
                screen.Answers.Enqueue(DialogResult.Yes);
                Assert.False(screen.Trans.Update());
                Assert.Equal(error, screen.Prompts.Last());
                Assert.Equal("A", screen.Class["RowMod"]);
                screen.Answers.Enqueue(DialogResult.No);
                screen.Trans.InvokeSearch(new SearchOptions(SearchMode.ShowDialog) { DataSetMode = DataSetMode.NewDataSet });
                Assert.Equal(new object[] { "Colour" }, screen.Classes.Rows.Cast<DataRow>().Select(r => r["Description"]).ToArray());
            }
        }

        /// <summary>
        /// Builds COLOR with the ComboBox attribute SHADE and the list value R/Red, saves it and
        /// clears the screen. The key is then typed as "color", yet the loaded AttrClassID is
        /// "COLOR". The same load also fills the current attribute and list value rows.
        /// </summary>
        [Fact]
        public void AStoredIDLoadsTheClassWithItsAttributesAndListValues()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", "ComboBox");
                // The Yes is queued before GetNewDynAttrClassDtlListVal so that the answer is
                // waiting when that call prompts.
                screen.Answers.Enqueue(DialogResult.Yes);
                Assert.True(screen.Trans.GetNewDynAttrClassDtlListVal());
                var values = screen.Trans.EpiDataViews["DynAttrClassDtlListVal"];
                values.CurrentDataRow["Code"] = "R";
                values.CurrentDataRow["Description"] = "Red";
                screen.Answers.Enqueue(DialogResult.Yes);
                Assert.True(screen.Trans.Update());
                screen.Trans.ClearDataSets();

                var key = screen.Main.detailPanel1.txtKeyField;
                key.Text = "color";
                Assert.True(screen.Trans.ValidateKeyField(key));
                Assert.Equal("COLOR", screen.Class["AttrClassID"]);
                Assert.Equal("SHADE", screen.Attribute["AttributeID"]);
                Assert.Equal("Red", values.CurrentDataRow["Description"]);
            }
        }

        /// <summary>
        /// COLOR is opened first, so one class is on screen when the unknown "NEW" is typed. With
        /// Yes, validation returns true, the key stays "NEW" and a row is added (1 + 1 = 2). With
        /// No, it returns false, the key text goes back to "COLOR" and the count stays at 1.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, "NEW", 1)]
        [InlineData(DialogResult.No, "COLOR", 1)]
        public void AnUnknownIDAsksToAddIt(DialogResult answer, string keyText, int classes)
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Trans.ClearDataSets();
                var key = screen.Main.detailPanel1.txtKeyField;
                key.Text = "COLOR";
                screen.Trans.ValidateKeyField(key);
                key.Text = "NEW";
                screen.Answers.Enqueue(answer);
                Assert.Equal(answer == DialogResult.Yes, screen.Trans.ValidateKeyField(key));
                Assert.Equal("Record not found. Add a new one?", screen.Prompts.Last());
                Assert.Equal(keyText, key.Text);
                Assert.Equal(classes + (answer == DialogResult.Yes ? 1 : 0), screen.Classes.Rows.Count);
            }
        }
    
        /// <summary>
        /// Chosen sets the IDs the search returns. NewDataSet replaces the open COLOR, giving
        /// "SIZE", while RowsDataSet appends to it, giving "COLOR SIZE".
        /// </summary>
        [Theory]
        [InlineData(DataSetMode.NewDataSet, "SIZE")]
        [InlineData(DataSetMode.RowsDataSet, "COLOR SIZE")]
        public void SearchLoadsTheChosenClassesReplacingOrAdding(DataSetMode mode, string loaded)
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.SaveClass("SIZE", "Size");
                screen.Trans.ClearDataSets();
                screen.OpenClass("COLOR");
                screen.Chosen = new[] { "SIZE" };
                screen.Trans.InvokeSearch(new SearchOptions(SearchMode.ShowDialog) { DataSetMode = mode });
                Assert.Equal(loaded, string.Join(" ", screen.Classes.Rows.Cast<DataRow>().Select(r => r["AttrClassID"])));
            }
        }

        /// <summary>
        /// With no class loaded, GetNewDynAttrClassDtl returns false. Once COLOR exists, the new
        /// attribute takes the parent's AttrClassID and RowMod "A". The new list value takes
        /// AttributeID SHADE and becomes LastView.
        /// </summary>
        [Fact]
        public void AttributesAndListValuesAreAddedUnderTheCurrentRows()
        {
            using (var screen = new Screen())
            {
                Assert.False(screen.Trans.GetNewDynAttrClassDtl());
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", "ComboBox");
                Assert.Equal("COLOR", screen.Attribute["AttrClassID"]);
                Assert.Equal("A", screen.Attribute["RowMod"]);
                screen.Answers.Enqueue(DialogResult.Yes);
                Assert.True(screen.Trans.GetNewDynAttrClassDtlListVal());
                DataRow value = screen.Trans.EpiDataViews["DynAttrClassDtlListVal"].CurrentDataRow;
                Assert.Equal("SHADE", value["AttributeID"]);
                Assert.Equal("DynAttrClassDtlListVal", screen.Trans.LastView.ViewName);
            }
        }

        /// <summary>
        /// After Yes, the class and its saved attribute are both gone locally. Reopening COLOR
        /// raises the not-found prompt, which shows the delete also reached the server.
        /// </summary>
        [Fact]
        public void DeletingASavedRowDeletesItOnTheServerWithItsChildren()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.SaveAttribute("SHADE", "Character");
                // LastView points Delete at the view it acts on, so it is set to the class view
                // here rather than the attribute view.
                screen.Trans.LastView = screen.Trans.DynAttrClassView;
                screen.Answers.Enqueue(DialogResult.Yes);
                screen.Trans.Delete();
                Assert.Equal("Delete this record?", screen.Prompts.Last());
                Assert.Equal(0, screen.Classes.Rows.Count);
                Assert.Equal(0, screen.Trans.DynAttrClassDtlView.dataView.Table.Rows.Count);
                screen.OpenClass("COLOR");
                Assert.Equal("Record not found. Add a new one?", screen.Prompts.Last());
            }
        }

        /// <summary>
        /// The attribute was only added and never saved. Deleting it costs exactly one prompt (the
        /// count before plus 1) and empties the attribute view, while the saved class row stays.
        /// </summary>
        [Fact]
        public void DeletingAnAddedRowUndoesItAfterOnePrompt()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.AddAttribute("SHADE", "Character");
                int prompts = screen.Prompts.Count;
                screen.Answers.Enqueue(DialogResult.Yes);
                screen.Trans.Delete();
                Assert.Equal(prompts + 1, screen.Prompts.Count);
                Assert.Equal(0, screen.Trans.DynAttrClassDtlView.dataView.Count);
                Assert.Equal(1, screen.Classes.Rows.Count);
            }
        }

        /// <summary>
        /// Yes saves "Size" and returns true. No restores "Colour" and also returns true. Cancel
        /// returns false and keeps "Size" as a pending change. The HasChanges check therefore
        /// expects no pending changes unless the answer was Cancel.
        /// </summary>
        [Theory]
        [InlineData(DialogResult.Yes, true, "Size")]
        [InlineData(DialogResult.No, true, "Colour")]
        [InlineData(DialogResult.Cancel, false, "Size")]
        public void UpdateSavesOrUndoesOrKeepsTheChanges(DialogResult answer, bool result, string description)
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Class["Description"] = "Size";
                screen.Answers.Enqueue(answer);
                Assert.Equal(result, screen.Trans.Update());
                Assert.Equal("Save changes?", screen.Prompts.Last());
                Assert.Equal(description, screen.Class["Description"]);
                Assert.Equal(answer != DialogResult.Cancel, !screen.Trans.DynAttrClassView.dataView.Table.DataSet.HasChanges());
            }
        }

        /// <summary>
        /// Undo asks first. No returns false and keeps the edited "Size", while Yes rejects the
        /// change and restores the saved "Colour".
        /// </summary>
        [Fact]
        public void UndoRejectsThePendingChangesAfterYes()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Class["Description"] = "Size";
                screen.Answers.Enqueue(DialogResult.No);
                Assert.False(screen.Trans.Undo());
                Assert.Equal("Size", screen.Class["Description"]);
                screen.Answers.Enqueue(DialogResult.Yes);
                Assert.True(screen.Trans.Undo());
                Assert.Equal("Undo changes?", screen.Prompts.Last());
                Assert.Equal("Colour", screen.Class["Description"]);
            }
        }

        /// <summary>
        /// Refresh with Yes rereads the saved "Colour" over the unsaved "Size". ClearDataSets then
        /// leaves the class view with no current row.
        /// </summary>
        [Fact]
        public void RefreshReadsTheSavedClassAgainAndClearEmptiesTheScreen()
        {
            using (var screen = new Screen())
            {
                screen.SaveClass("COLOR", "Colour");
                screen.Class["Description"] = "Size";
                screen.Answers.Enqueue(DialogResult.Yes);
                screen.Trans.Refresh();
                Assert.Equal("Colour", screen.Class["Description"]);
                Assert.True(screen.Trans.ClearDataSets());
                Assert.False(screen.Trans.DynAttrClassView.HasRow);
            }
        }
    }
}
