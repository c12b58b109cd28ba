/*
 * Manages the user comment groups on the options form: adding a uniquely named group, importing
 * groups from an XML or text file, and removing the groups behind the selected grid cells. Each
 * handler changes userCommentGroups or the rows of userCommentsGridView, then calls UpdateControl
 * so button states match the new contents. The add and import handlers also bring the user
 * comments tab to the front. UpdateControl sets the buttons for the dates, comments,
 * normalisation, mapping and formula tabs from the Tag of each selected tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO;
using System.Data;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using System.ComponentModel.Design;
using TeamMateVSTO.Controls;
using System.Linq.Expressions;
using TeamMateVSTO.Forms.Common;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        /// <summary>
        /// Add a new item.
        /// </summary>
        private void addNewListbutton_Click(object sender, EventArgs e)
        {
            // The localized default is only a starting value. InputBox takes it by ref, and the
            // name the user confirms comes back in the same variable.
            string defaultName = MessagesRes.Forms_Default;
            if (DialogResult.OK == InputBox(MessagesRes.New, MessagesRes.Add_Name, ref defaultName))
            {
                int numerator = 1;
                string newvalue = defaultName;
                // The loop retries with a number after the base name until the name is unused,
                // comparing case-sensitively. If "Default" and "Default 1" exist, the first pass
                // gives "Default 1" and the second gives "Default 2", which is free.
                while (userCommentGroups.Where(s => s.GroupName == newvalue).Count() > 0)
                {
                    newvalue = string.Format("{0} {1}", defaultName, numerator);
                    numerator++;
                }
                userCommentGroups.Add(new PropertyComments() { GroupName = newvalue });

                //Select Last row Cell
                userCommentsGridView.CurrentCell = userCommentsGridView.Rows[userCommentsGridView.Rows.Count - 1].Cells[0];
                // The activity is logged only when the user confirmed the dialog.
                EventLogHelper.CountlyActvity(MessagesRes.Button_click_add_new_item, "");
            }
            // Switching to the user tab and refreshing the buttons also happens when the input box
            // is cancelled.
            commentsTabControl.SelectedTab = userCommentsTabPage;
            UpdateControl();
        }

        /// <summary>
        /// Enables the controls according to the selected tabs.
        /// </summary>
        private void UpdateControl()
        {
            // Each tab's Tag is upper-cased before matching, so "user" and "USER" both match. Any
            // tag other than USER disables that tab's buttons.
            switch (datesTabControl.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    newDateListButton.Enabled = true;
                    importDatesButton.Enabled = true;
                    addDateButton.Enabled = importDatesFromRangeButton.Enabled = true;
                    // Remove, export and rename need at least one row, so they stay disabled for
                    // an empty grid.
                    removeDateListButton.Enabled = exportDatesButton.Enabled = renameDateListButton.Enabled = userDatesGridView.RowCount > 0;
                    break;
                default:
                    newDateListButton.Enabled = false;
                    importDatesButton.Enabled = false;
                    addDateButton.Enabled = importDatesFromRangeButton.Enabled = false;
                    removeDateListButton.Enabled = exportDatesButton.Enabled = renameDateListButton.Enabled = false;
                    break;
            }

            switch (commentsTabControl.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    newCommentListButton.Enabled = importCommentsButton.Enabled = true;
                    removeCommentListButton.Enabled = addWordButton.Enabled = removeWordButton.Enabled = true;
                    // This line reassigns the buttons that the line before set to true. The net
                    // result is that with no groups only new and import stay enabled.
                    exportCommentsButton.Enabled = removeCommentListButton.Enabled = addWordButton.Enabled = removeWordButton.Enabled = renameCommentListButton.Enabled = userCommentGroups.Count > 0;
                    break;
                default:
                    newCommentListButton.Enabled = importCommentsButton.Enabled = false;
                    removeCommentListButton.Enabled = addWordButton.Enabled = removeWordButton.Enabled = false;
                    renameCommentListButton.Enabled = false;
                    exportCommentsButton.Enabled = false;
                    break;
            }

            switch (normalisationTabControl.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    newNormalisationListButton.Enabled = importNormalisationButton.Enabled = true;
                    removeNormalisationListButton.Enabled = exportNormalisationButton.Enabled = renameNormalisationListButton.Enabled = userNormalisationGridView.RowCount > 0;
                    break;
                default:
                    newNormalisationListButton.Enabled = importNormalisationButton.Enabled = false;
                    removeNormalisationListButton.Enabled = exportNormalisationButton.Enabled = renameNormalisationListButton.Enabled = false;
                    break;
            }

            switch (mappingTabControl.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    newMappingListButton.Enabled = importMappingButton.Enabled = true;
                    removeMappingListButton.Enabled = exportMappingButton.Enabled = renameMappingListButton.Enabled = userMappingGridView.RowCount > 0;
                    break;
                default:
                    newMappingListButton.Enabled = importMappingButton.Enabled = false;
                    removeMappingListButton.Enabled = exportMappingButton.Enabled = renameMappingListButton.Enabled = false;
                    break;
            }

            // This switch has no default case, so a tag other than USER, COMPANY or TMA leaves the
            // formula buttons as they were.
            switch (formulasTabControl.SelectedTab.Tag.ToString().ToUpper())
            {
                case "USER":
                    addFormulaButton.Enabled = importFormulaButton.Enabled = true;
                    break;
                case "COMPANY":
                    addFormulaButton.Enabled = importFormulaButton.Enabled = false;
                    break;
                case "TMA":
                    addFormulaButton.Enabled = importFormulaButton.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Import List.
        /// </summary>
        private void ImportListbutton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFiles = new OpenFileDialog();
            // XML is listed first and FilterIndex is 1-based, so XML is preselected. Either file
            // type is read by the same Deserialize call.
            openFiles.Filter = string.Format("{0} (*.XML)|*.XML|{1} (*.TXT)|*.TXT", MessagesRes.Files_XML, MessagesRes.Files_TXT);
            openFiles.FilterIndex = 1;
            openFiles.RestoreDirectory = true;

            if (openFiles.ShowDialog() == DialogResult.OK)
            {
                bool success;
                ListPropertyComments lstg = Utils.Deserialize<ListPropertyComments>(openFiles.FileName, out success);

                // When reading fails, the handler returns before the tab switch and UpdateControl,
                // and the user sees a message naming the group type's description.
                if (!success)
                {
                    ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(PropertyComments))));
                    return;
                }

                foreach (PropertyComments item in lstg.listComments)
                {
                    // When the file marks its text as Base64, the group name and every word are
                    // decoded in place before the group is added.
                    if (lstg.IntputFormatText == FormatText.Base64)
                    {
                        item.GroupName = Utils.Base64ToString(item.GroupName);
                        for (int wordIndex = 0; wordIndex < item.LstWords.Count(); wordIndex++)
                        {
                            item.LstWords[wordIndex] = Utils.Base64ToString(item.LstWords[wordIndex]);
                        }
                    }
                    // Imported groups are appended as they are, without the unique-name check used
                    // when adding a new group.
                    userCommentGroups.Add(item);
                }
            }
            // This guard prevents indexing a row when the grid is empty, for example after a
            // cancelled dialog on an empty list.
            if (userCommentsGridView.Rows.Count > 0)
            {
                userCommentsGridView.CurrentCell = userCommentsGridView.Rows[userCommentsGridView.Rows.Count - 1].Cells[0];
            }
            commentsTabControl.SelectedTab = userCommentsTabPage;
            UpdateControl();
        }

        /// <summary>
        /// Remove the Selected List. 
        /// </summary>
        private void RemoveSelListbutton_Click(object sender, EventArgs e)
        {
            string listNames;
            // With nothing selected, the handler only refreshes the buttons.
            if (userCommentsGridView.SelectedCells.Count > 0)
            {
                listNames = string.Empty;
                foreach (DataGridViewCell selectedCell in userCommentsGridView.SelectedCells)
                {
                    // The separator goes before every name but the first. Two selected rows "A"
                    // and "B" give "A, B". Two selected cells in one row list that row's name
                    // twice.
                    if (!string.IsNullOrEmpty(listNames))
                    {
                        listNames += ", ";
                    }
                    listNames += ((PropertyComments)userCommentsGridView.Rows[selectedCell.RowIndex].DataBoundItem).GroupName;
                }
                // Any answer other than Yes leaves the groups unchanged.
                if (ViewsHelper.ShowMessage(string.Format(MessagesRes.Remove_List, listNames), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    UpdateControl();
                    return;
                }
                foreach (DataGridViewCell selectedCell in userCommentsGridView.SelectedCells)
                {
                    // Cells with a negative row index are skipped because they have no data row to
                    // remove.
                    if (selectedCell.RowIndex < 0)
                    {
                        continue;
                    }
                    // Removing the last remaining row takes another path. It empties the word list
                    // source, clears the collection, and rebinds the word control's DataSource to
                    // LstWords on userCommentsBindingSource.
                    if (userCommentsGridView.RowCount == 1)
                    {
                        ((BindingList<string>)wordsGridView.DataSource).Clear();
                        wordsGridView.DataBindings.Clear();
                        userCommentGroups.Clear();
                        wordsGridView.DataBindings.Add("DataSource", userCommentsBindingSource, "LstWords");
                    }
                    else
                    {
                        // When more than one row remains, the row is removed through the grid's
                        // row collection, not through userCommentGroups.
                        userCommentsGridView.Rows.RemoveAt(selectedCell.RowIndex);
                    }
                }
            }
            // Reached after a confirmed removal or when no cell was selected, so the buttons
            // reflect the reduced group count.
            UpdateControl();
        }
    }
}
