/*
 * These are the options form's handlers for its test library grid (remove, edit, add, import and
 * export), for renaming user groups in three grids and for adding a user formula. The handlers
 * share the form's bound collections (testLibraryItems_, userFormulas and the user group lists),
 * the testLibrary_ and model_ objects, and the testsModified flag, which records that library or
 * formula data changed. Each editor form must return true from Init(model_) before it is shown,
 * and the handler stops if it does not. Most handlers finish with UpdateControl so the controls
 * match the grids after the change or after a cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        /// <summary>
        /// Builds the confirmation text by joining, with "; ", the title of the row behind each
        /// selected cell, then removes the rows only if the user answers Yes.
        /// </summary>
        private void remoeTestButton__Click(object sender, EventArgs e)
        {
            if (testsGridView.SelectedCells.Count > 0)
            {
                string title = string.Empty;

                foreach (DataGridViewCell cell in testsGridView.SelectedCells)
                {
                    if (!string.IsNullOrEmpty(title)) title += "; ";

                    title += ((TestLibraryItem)testsGridView.Rows[cell.RowIndex].DataBoundItem).Title;
                }

                if (ViewsHelper.ShowMessage(string.Format(MessagesRes.Remove_Test, title), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removes each selected row once and works from the highest index down, so
                    // each removal leaves lower indices in place; for rows 1 and 3, removing 3
                    // first keeps row 1 valid, while removing 1 first would shift the old row 3 to
                    // index 2.
                    foreach (int rowIndex in testsGridView.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Distinct().OrderByDescending(i => i).ToList())
                    {
                        testsGridView.Rows.RemoveAt(rowIndex);
                    }
                }
            }

            // Runs whether or not anything was removed, so a refusal or an empty selection still
            // refreshes the controls.
            UpdateControl();
        }

        private void modifyTestButton__Click(object sender, EventArgs e)
        {
            if (testsGridView.SelectedCells.Count > 0)
            {
                // Every path inside the loop returns, so only the first selected cell's row is
                // opened in the editor.
                foreach (DataGridViewCell cell in testsGridView.SelectedCells)
                {
                    TestEditorForm testForm = new TestEditorForm((TestLibraryItem)testsGridView.Rows[cell.RowIndex].DataBoundItem, testLibrary_);
                    if (!testForm.Init(model_)) return;

                    if (testForm.ShowDialog() != DialogResult.OK) return;

                    // Set only after the editor closes with OK; a failed Init or a cancel leaves
                    // the flag as it was.
                    testsModified = true;
                    return;
                }
            }
        }

        private void addTestbutton__Click(object sender, EventArgs e)
        {
            // The item is added to the bound collection before editing so the editor works on a
            // real row.
            TestLibraryItem testLibraryItem = testLibraryItems_.AddNew();

            TestEditorForm testForm = new TestEditorForm(testLibraryItem, testLibrary_);
            if (!testForm.Init(model_)) return;

            if (testForm.ShowDialog() != DialogResult.OK)
            {
                // On cancel the new item is taken back out, so no empty row is left in the grid.
                testLibraryItems_.Remove(testLibraryItem);
                return;
            }

            testsModified = true;
            testsGridView.ClearSelection();
            // The new item is taken to be the last grid row, so it is selected and scrolled into
            // view.
            testsGridView.Rows[testsGridView.RowCount - 1].Selected = true;
            testsGridView.FirstDisplayedScrollingRowIndex = testsGridView.RowCount - 1;
            EventLogHelper.CountlyActvity("Add test to library completed");
        }

        /// <summary>
        /// Changing any of the three search checkboxes only marks the tests as modified; the
        /// setting is read elsewhere.
        /// </summary>
        private void testLibarySearchTMACheckBox__CheckedChanged(object sender, EventArgs e)
        {
            testsModified = true;
        }

        private void testLibarySearchUserCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            testsModified = true;
        }

        private void testLibarySearchCompanyCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            testsModified = true;
        }

        private void importTestButton__Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Filter index 1 is XML and index 2 is text; either file is read with the same XML
            // deserializer.
            openFileDialog.Filter = string.Format("{0}|*.xml|{1}|*.txt", MessagesRes.Files_XML, MessagesRes.Files_TXT);
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() != DialogResult.OK) return;

            bool isDone;
            // isDone reports whether deserialization succeeded; on failure a message is shown and
            // nothing is added.
            TestLibrary testLibrary = Utils.Deserialize<TestLibrary>(openFileDialog.FileName, out isDone);

            if (!isDone)
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(TestLibrary))));
                return;
            }

            testLibrary.Update();

            foreach (var item in testLibrary.TestLibraryItems)
            {
                // Each imported item is given an ID from the current library in place of the one
                // in the file before it is added to the bound collection.
                item.ID = testLibrary_.GetNewIDforUserTest();
                testLibraryItems_.Add(item);
            }

            // Moves the current cell to the last row, where the last imported item ends up.
            testsGridView.CurrentCell = testsGridView.Rows[testsGridView.Rows.Count - 1].Cells[0];
        }

        private void exportTestsButton__Click(object sender, EventArgs e)
        {
            // The selection form gets a new list built from the bound items, so it does not work
            // on the grid's collection itself.
            SelectTestForm testForm = new SelectTestForm(testLibraryItems_.ToList());
            if (!testForm.Init(model_)) return;

            if (testForm.ShowDialog() != DialogResult.OK) return;

            if (testForm.SelectedTestLibraryItem.Count <= 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.OptionForm_PleaseCheckList);
                return;
            }

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = string.Format("{0}|*.xml|{1}|*.txt", MessagesRes.Files_XML, MessagesRes.Files_TXT);
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;

            if (saveFileDialog.ShowDialog() != DialogResult.OK) return;

            // File.Create overwrites any existing file of that name.
            using (var stream = System.IO.File.Create(saveFileDialog.FileName))
            {
                // Both the XML and the text filter write the library as XML, matching how import
                // reads either file type.
                if (saveFileDialog.FilterIndex == 1 || saveFileDialog.FilterIndex == 2)
                {
                    // The export holds only the items chosen in the selection form, wrapped in a
                    // new TestLibrary.
                    TestLibrary testLibrary = new TestLibrary();
                    foreach (var item in testForm.SelectedTestLibraryItem)
                    {
                        testLibrary.TestLibraryItems.Add(item);
                    }
                    var serializer = new XmlSerializer(typeof(TestLibrary));
                    serializer.Serialize(stream, testLibrary);
                }
            }
        }

        private void numberFormatLabel__Click(object sender, EventArgs e)
        {
            // Goes through the shapes on the active sheet, skips any that is not a chart or has no
            // chart title, and selects each chart title in turn, so the last one found stays
            // selected in Excel.
            Excel.Worksheet sheet = model_.ExcelApplication.ActiveSheet;
            foreach (Excel.Shape item in sheet.Shapes)
            {
                if (item.HasChart != Microsoft.Office.Core.MsoTriState.msoTrue || !item.Chart.HasTitle) continue;
                var txt = item.TextFrame2;
                item.Chart.ChartTitle.Select();
                var range = model_.ExcelApplication.Selection;
            }
        }

        private void renameNormButton__Click(object sender, EventArgs e)
        {
            if (userNormalisationGridView.SelectedCells.Count > 0)
            {
                // The first selected cell's text is both the group name to look up and the default
                // shown in the input box.
                string value = userNormalisationGridView.SelectedCells[0].Value.ToString();
                string newValue = value;

                // InputBox writes the user's entry back through ref newValue; a cancel refreshes
                // the controls and renames nothing.
                if (InputBox(MessagesRes.Rename, MessagesRes.Rename_name, ref newValue) != DialogResult.OK)
                {
                    UpdateControl();
                    return;
                }

                // Renames only the first group whose name equals the old value; renaming "Cash" to
                // "Cash accounts" changes that group's GroupName in place.
                userNormalisationLists.Where(x => x.GroupName == value).FirstOrDefault().GroupName = newValue;
                UpdateControl();
            }
        }

        private void renameWordButton__Click(object sender, EventArgs e)
        {
            if (userCommentsGridView.SelectedCells.Count > 0)
            {
                // Follows the same rename steps as the normalisation groups, here for the comment
                // groups list.
                string value = userCommentsGridView.SelectedCells[0].Value.ToString();
                string newValue = value;

                if (InputBox(MessagesRes.Rename, MessagesRes.Rename_name, ref newValue) != DialogResult.OK)
                {
                    UpdateControl();
                    return;
                }

                userCommentGroups.Where(x => x.GroupName == value).FirstOrDefault().GroupName = newValue;
                UpdateControl();
            }
        }

        private void renameDateButton__Click(object sender, EventArgs e)
        {
            if (userDatesGridView.SelectedCells.Count > 0)
            {
                // Follows the same rename steps again, here for the date groups list.
                string value = userDatesGridView.SelectedCells[0].Value.ToString();
                string newValue = value;

                if (InputBox(MessagesRes.Rename, MessagesRes.Rename_name, ref newValue) != DialogResult.OK)
                {
                     UpdateControl();
                    return;
                }

                userDateGroups.Where(x => x.GroupName == value).FirstOrDefault().GroupName = newValue;
                UpdateControl();
            }
        }

        private void addFormulaButton__Click(object sender, EventArgs e)
        {
            // The formula builder fills in newFormula, which is added to userFormulas only if the
            // dialog closes with OK; otherwise it is dropped.
            FormulaItem newFormula = new FormulaItem();
            FormulaBuilderForm formulaBuilder = new FormulaBuilderForm(newFormula);
            if (!formulaBuilder.Init(model_, false, true, null)) return;

            if (formulaBuilder.ShowDialog() == DialogResult.OK)
            {
                userFormulas.Add(newFormula);
                testsModified = true;
                userFormulasGridView.ClearSelection();
                // The new formula is taken to be the last row; the handler selects it, scrolls to
                // it, switches to the user formulas tab and focuses the grid so it is visible.
                userFormulasGridView.Rows[userFormulasGridView.RowCount - 1].Selected = true;
                userFormulasGridView.FirstDisplayedScrollingRowIndex = userFormulasGridView.RowCount - 1;
                formulasTabControl.SelectedTab = userFormulasTabPage;
                userFormulasGridView.Rows[userFormulasGridView.RowCount - 1].Cells[0].Selected = true;
                userFormulasGridView.Focus();
                EventLogHelper.CountlyActvity("Add custom excel formula completed");
            }
            UpdateControl();
        }
    }
}
