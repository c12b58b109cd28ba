/*
 * Event handlers for the options form's formula pages, plus a few other grid handlers. Import and
 * the standard-formula picker append FormulaItem objects to dataSourceList_, while removal deletes
 * rows from formulaGridView_ directly. Export picks one of three grids by matching the selected
 * tab's Tag, case-insensitively, against TestLibraryType names. It then serializes the selected
 * rows' bound items into a FormulaExport file, which import reads back with Utils.Deserialize.
 * Several handlers finish with UpdateControl, and the modify button is enabled only while exactly
 * one row is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        /// <summary>
        /// Opens FormulaBuilderForm on one selected formula and sets rereadAll only when both Init
        /// returns true and the dialog closes with OK; any other outcome returns without touching
        /// the flag.
        /// </summary>
        private void modifyFormulaButton_Click(object sender, EventArgs e)
        {
            // A non-empty cell selection alone is not enough: the lastIndex test also covers
            // SelectedRows returning an empty list, where lastIndex would be -1.
            if (this.formulaGridView_.SelectedCells.Count > 0)
            {
                var selectedRows = this.SelectedRows(this.formulaGridView_);
                var lastIndex = selectedRows.Count - 1;
                if (lastIndex >= 0)
                {
                    // Takes the last entry of the returned list, so for indices [2, 5] the row at
                    // index 5 is edited.
                    var selectedRow = this.formulaGridView_.Rows[selectedRows[lastIndex]];
                    var form = new CustomModules.FormulaBuilderForm((FormulaItem)this.formulaGridView_.Rows[selectedRow.Index].DataBoundItem);
                    if (!form.Init(model_, false, true, null))
                    {
                        return;
                    }

                    if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    rereadAll = true;
                }
            }
        }

        /// <summary>
        /// Loads a FormulaExport file chosen by the user and appends its items to the formula list.
        /// </summary>
        private void importFormulaButton__Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();

            // The two resource strings are joined with the pipe that WinForms uses between filter
            // parts, and FilterIndex is 1-based, so 1 preselects the first entry.
            fileDialog.Filter = string.Format("{0}|{1}",
                                              MessagesRes.Files_XML,
                                              MessagesRes.Files_TXT);

            fileDialog.FilterIndex = 1;
            fileDialog.RestoreDirectory = true;
            // Cancelling still refreshes the controls before returning.
            if (fileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                UpdateControl();
                return;
            }

            bool isValid;
            // Success is reported through isValid rather than an exception; on failure the message
            // names the type through its description, and nothing is added.
            var importedFormulas = Utils.Deserialize<FormulaExport>(fileDialog.FileName, out isValid);
            if (!isValid)
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml,
                                                      Utils.GetDescription(typeof(FormulaExport))));
                return;
            }

            // Items are appended in file order with no check for names already in the list, so
            // importing the same file twice lists each formula twice.
            foreach (var formula in importedFormulas.FormulaItems)
            {
                this.dataSourceList_.Add(formula);
            }

            // Moves the current cell to the first cell of the grid's last row and shows the
            // formula page; this expects the grid to hold at least one row.
            this.formulaGridView_.CurrentCell = this.formulaGridView_.Rows[this.formulaGridView_.Rows.Count - 1].Cells[0];
            this.tabControl_.SelectedTab = this.formulaPage_;

            UpdateControl();
        }

        /// <summary>
        /// Asks for confirmation with the names of all selected formulas and then deletes those
        /// rows from the grid.
        /// </summary>
        private void removeFormulaButton__Click(object sender, EventArgs e)
        {
            List<int> selectedIndices;
            selectedIndices = this.SelectedRows(this.formulaGridView_);
            if (selectedIndices.Count > 0)
            {
                // Names are gathered from the end of the index list back to its start, one per
                // line, for the prompt text.
                var names = string.Empty;
                for (int i = selectedIndices.Count - 1; i >= 0; i--)
                {
                    var row = this.formulaGridView_.Rows[selectedIndices[i]];
                    if (!string.IsNullOrEmpty(names))
                    {
                        names += Environment.NewLine;
                    }
                    names += ((FormulaItem)this.formulaGridView_.Rows[row.Index].DataBoundItem).Name;
                }

                if (ViewsHelper.ShowMessage(string.Format(MessagesRes.Remove_formula,
                                                          names),
                                                          MessageBoxButtons.YesNo,
                                                          MessageBoxIcon.Question)
                    == DialogResult.Yes)
                {
                    // Sorting ascending and then deleting from the highest index down keeps the
                    // remaining indices valid. For example, [4, 1] becomes [1, 4]; row 4 is
                    // removed first, so row 1 is still at index 1.
                    selectedIndices.Sort();
                    for (var i = selectedIndices.Count - 1; i >= 0; i--)
                    {
                        var selectedRow = this.formulaGridView_.Rows[selectedIndices[i]];
                        this.formulaGridView_.Rows.RemoveAt(selectedRow.Index);
                    }
                }
            }
        }

        /// <summary>
        /// The three branches repeat the same steps, each for its own grid; a tab whose Tag matches
        /// none of the three names does nothing.
        /// </summary>
        private void exportFormulaButton__Click(object sender, EventArgs e)
        {
            List<int> selectedIndices;
            // Both sides are upper-cased, so a Tag of "user" matches TestLibraryType.USER.
            if (this.tabControl_.SelectedTab.Tag.ToString().ToUpper()
                == TestLibraryType.USER.ToString().ToUpper())
            {
                // Without a selected cell, the user gets a prompt to pick items instead of a file
                // dialog.
                if (this.formulaGridView_.SelectedCells.Count > 0)
                {
                    SaveFileDialog fileDialog = new SaveFileDialog();

                    fileDialog.Filter = string.Format("{0}|{1}",
                                                      MessagesRes.Files_XML,
                                                      MessagesRes.Files_TXT);

                    fileDialog.FilterIndex = 1;
                    fileDialog.RestoreDirectory = true;

                    if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The XML and text filters both write the same XML content, which the
                        // import reads back for either filter.
                        using (var stream = File.Create(fileDialog.FileName))
                        {
                            // Writing happens only for the first two filter entries, but the file
                            // itself is created by File.Create before this check.
                            if (fileDialog.FilterIndex == 1 || fileDialog.FilterIndex == 2)
                            {
                                // FromTypes returns one serializer per type passed in, so index 0
                                // is the FormulaExport serializer.
                                var xmlSerializer = XmlSerializer.FromTypes(new[] { typeof(FormulaExport) })[0];
                                FormulaExport formulaItems = new FormulaExport();
                                selectedIndices = this.SelectedRows(this.formulaGridView_);
                                // Walking the index list backward writes the items in reverse
                                // order of the list returned by SelectedRows.
                                for (var i = selectedIndices.Count - 1; i >= 0; i--)
                                {
                                    var selectedRow = this.formulaGridView_.Rows[selectedIndices[i]];
                                    var formulaItem = (FormulaItem)this.formulaGridView_.Rows[selectedRow.Index].DataBoundItem;
                                    formulaItems.FormulaItems.Add(formulaItem);
                                }
                                // The using block closes the stream after serialization, including
                                // when Serialize throws.
                                xmlSerializer.Serialize(stream, formulaItems);
                            }
                        }
                    }
                }
                else
                {
                    ViewsHelper.ShowMessage(MessagesRes.OptionForm_PleaseCheckList);
                }
            }
            else if (this.tabControl_.SelectedTab.Tag.ToString().ToUpper()
                == TestLibraryType.TMA.ToString().ToUpper())
            {
                // Same export flow as the user branch, reading from tmaFormulaGridView_.
                if (this.tmaFormulaGridView_.SelectedCells.Count > 0)
                {
                    SaveFileDialog fileDialog = new SaveFileDialog();

                    fileDialog.Filter = string.Format("{0}|{1}",
                                                      MessagesRes.Files_XML,
                                                      MessagesRes.Files_TXT);

                    fileDialog.FilterIndex = 1;
                    fileDialog.RestoreDirectory = true;

                    if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (var stream = File.Create(fileDialog.FileName))
                        {
                            if (fileDialog.FilterIndex == 1 || fileDialog.FilterIndex == 2)
                            {
                                var xmlSerializer = XmlSerializer.FromTypes(new[] { typeof(FormulaExport) })[0];
                                FormulaExport formulaItems = new FormulaExport();
                                selectedIndices = this.SelectedRows(this.tmaFormulaGridView_);
                                for (var i = selectedIndices.Count - 1; i >= 0; i--)
                                {
                                    var selectedRow = this.tmaFormulaGridView_.Rows[selectedIndices[i]];
                                    var formulaItem = (FormulaItem)this.tmaFormulaGridView_.Rows[selectedRow.Index].DataBoundItem;
                                    formulaItems.FormulaItems.Add(formulaItem);
                                }
                                xmlSerializer.Serialize(stream, formulaItems);
                            }
                        }
                    }
                }
                else
                {
                    ViewsHelper.ShowMessage(MessagesRes.OptionForm_PleaseCheckList);
                }

            }
            else if (this.tabControl_.SelectedTab.Tag.ToString().ToUpper()
                     == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                // Same export flow again, reading from standardFormulaGridView_ for the COMPANY
                // tab.
                if (this.standardFormulaGridView_.SelectedCells.Count > 0)
                {
                    SaveFileDialog fileDialog = new SaveFileDialog();

                    fileDialog.Filter = string.Format("{0}|{1}",
                                                      MessagesRes.Files_XML,
                                                      MessagesRes.Files_TXT);

                    fileDialog.FilterIndex = 1;
                    fileDialog.RestoreDirectory = true;

                    if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        using (var stream = File.Create(fileDialog.FileName))
                        {
                            if (fileDialog.FilterIndex == 1 || fileDialog.FilterIndex == 2)
                            {
                                var xmlSerializer = XmlSerializer.FromTypes(new[] { typeof(FormulaExport) })[0];
                                FormulaExport formulaItems = new FormulaExport();
                                selectedIndices = this.SelectedRows(this.standardFormulaGridView_);
                                for (var i = selectedIndices.Count - 1; i >= 0; i--)
                                {
                                    var selectedRow = this.standardFormulaGridView_.Rows[selectedIndices[i]];
                                    var formulaItem = (FormulaItem)this.standardFormulaGridView_.Rows[selectedRow.Index].DataBoundItem;
                                    formulaItems.FormulaItems.Add(formulaItem);
                                }
                                xmlSerializer.Serialize(stream, formulaItems);
                            }
                        }
                    }
                }
                else
                {
                    ViewsHelper.ShowMessage(MessagesRes.OptionForm_PleaseCheckList);
                }

            }
        }

        private void formulaGridView__CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The modify handler edits one row, so the button is enabled only when SelectedRows
        /// reports exactly one index; zero or several disable it.
        /// </summary>
        private void formulaGridView__SelectionChanged(object sender, EventArgs e)
        {
            var selectedIndices = this.SelectedRows(this.formulaGridView_);
            this.modifyFormulaButton_.Enabled = selectedIndices.Count == 1;
        }

        /// <summary>
        /// Offers the names in formulaExport for selection, but only when OpenFormulas returns
        /// true; UpdateControl runs in every case.
        /// </summary>
        private void addStdFormulaButton__Click(object sender, EventArgs e)
        {
            if (OpenFormulas())
            {
                SelectFromListInputForm selectFormulaForm = new SelectFromListInputForm();
                selectFormulaForm.Init(model_, false, true, null);
                selectFormulaForm.SetDescription(MessagesRes.OptionForms_select_standart_dates);
                // Only names are listed, so formulas that share a name look like one entry.
                selectFormulaForm.SetList(this.formulaExport.FormulaItems.Select(fi => fi.Name).ToList());
                if (selectFormulaForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // For each chosen name, every item with that exact name is appended. Two items
                    // named "Total" both get added when "Total" is picked, and nothing stops an
                    // item that is already present from being added again.
                    foreach (var gname in selectFormulaForm.selectedItems)
                    {
                        foreach (var fi in this.formulaExport.FormulaItems.Where(ffi => ffi.Name == gname))
                        {
                            this.dataSourceList_.Add(fi);
                        }
                    }
                }
            }

            UpdateControl();
        }

        /// <summary>
        /// Re-sorts the normalise-list rules by their first column, ascending, whenever the data
        /// source changes; an empty grid is left alone.
        /// </summary>
        private void NormaliseListRulesDataGridView__DataSourceChanged(object sender, EventArgs e)
        {
            if (this.normaliseListRulesDataGridView_.Rows.Count > 0)
            {
                this.normaliseListRulesDataGridView_.Sort(this.normaliseListRulesDataGridView_.Columns[0], ListSortDirection.Ascending);
            }
        }

        private void codeLabel__Click(object sender, EventArgs e)
        {

        }

        private void EngagementsTabPage__Click(object sender, EventArgs e)
        {

        }

        private void formulasPage__Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Whatever the column, every cell shows its row's bound item's ToString(). The row always
        /// comes from standardWordsListBox_, whichever grid raised the event.
        /// </summary>
        private void wordsListBox__CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var row = this.standardWordsListBox_.Rows[e.RowIndex];
            e.Value = row.DataBoundItem.ToString();
        }

        private void tabControlDates_TabIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
