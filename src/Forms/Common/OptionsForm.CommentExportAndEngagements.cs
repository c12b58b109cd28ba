/*
 * Event handlers for the options form, which is split into comment-list export, word import from
 * an Excel range, a size-limit check, engagement management and normalisation lists. SelectedRows
 * turns a grid's selected cells into distinct row indices, and the export, modify, remove and
 * select handlers all build on it. The engagement handlers edit the form's engagementsList_ and
 * selectedEngagement_, then call InitListView and UpdateActivaEngagement so the grid and the
 * active-engagement display show the change. The comment export writes the selected groups of the
 * active comments tab as XML, with every group name and word Base64-encoded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using Microsoft.Office.Interop.Excel;

using Microsoft.Win32;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;

using TeamMateVSTO.Model;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Engagement;
using TeamMateVSTO.Localization;


namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        // Methods
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public System.Collections.Generic.List<int> SelectedRows(System.Windows.Forms.DataGridView gridView_)
        {
            // A cell selection can hold several cells from the same row, so each row index is kept
            // once. The list is then sorted ascending, so a selection of cells in rows 5, 2 and 5
            // gives [2, 5]. No selected cells gives an empty list.
            List<int> rows = new List<int>();
            for (int i = 0; i < gridView_.SelectedCells.Count; i++)
            {
                if (!rows.Contains(gridView_.SelectedCells[i].RowIndex))
                {
                    rows.Add(gridView_.SelectedCells[i].RowIndex);
                }
            }
            rows.Sort();
            return rows;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void exportSelListButton_Click(object sender, System.EventArgs e)
        {
            // Any selection in any of the three comment grids lets the export go on, but only the
            // grid of the selected tab is read below. If that grid has nothing selected, the
            // empty-list message at the end is shown.
            if (userCommentsGridView.SelectedCells.Count > 0 || companyCommentsGridView.SelectedCells.Count > 0 || tmaCommentsGridView.SelectedCells.Count > 0)
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = string.Format("", MessagesRes.Files_XML, MessagesRes.Files_TXT);
                saveFileDialog.FilterIndex = 1;
                saveFileDialog.RestoreDirectory = true;
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // The file is created only after at least one group has been collected.
                {
                    // Only the first filter index produces output.
                    if (saveFileDialog.FilterIndex == 1)
                    {
                        ListPropertyComments list = new ListPropertyComments();
                        // Marks the list as Base64 input so a reader of the file knows to decode
                        // the values encoded below.
                        list.IntputFormatText = FormatText.Base64;

                        // The tab's Tag is compared case-insensitively with the library type names
                        // to choose the grid. A tag that matches none leaves gridView null, so the
                        // list stays empty and the message below is shown.
                        string tag = commentsTabControl.SelectedTab.Tag.ToString().ToUpper();
                        OwnDataGridView gridView = null;
                        if (tag == TestLibraryType.USER.ToString().ToUpper())
                        {
                            gridView = userCommentsGridView;
                        }
                        else if (tag == TestLibraryType.COMPANY.ToString().ToUpper())
                        {
                            gridView = companyCommentsGridView;
                        }
                        else if (tag == TestLibraryType.TMA.ToString().ToUpper())
                        {
                            gridView = tmaCommentsGridView;
                        }

                        if (gridView != null)
                        {
                            foreach (int rowIndex in SelectedRows(gridView))
                            {
                                PropertyComments source = (PropertyComments)gridView.Rows[rowIndex].DataBoundItem;
                                // A new PropertyComments is filled rather than changing the bound
                                // object, so the grid's own group keeps its plain text.
                                PropertyComments encoded = new PropertyComments();
                                encoded.GroupName = Utils.StringToBase64(source.GroupName);
                                for (int i = 0; i < source.LstWords.Count(); i++)
                                {
                                    encoded.LstWords.Add(Utils.StringToBase64(source.LstWords[i]));
                                }
                                list.listComments.Add(encoded);
                            }
                        }

                        // Serialization happens only when at least one group was gathered.
                        // Otherwise no file is written and the user is told to check the list.
                        if (list.listComments.Count > 0)
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(ListPropertyComments));
                            using (FileStream stream = File.Create(saveFileDialog.FileName))
                            {
                                serializer.Serialize(stream, list);
                            }
                            return;
                        }
                        ViewsHelper.ShowMessage(MessagesRes.Check_List);
                    }
                }
            }
            else
            {
                ViewsHelper.ShowMessage(MessagesRes.Check_List);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void importRangeButton_Click(object sender, System.EventArgs e)
        {
            // A null range means the input box was cancelled.
            Range range = ShowInputBox(MessagesRes.SpecificCommentsForm_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool, true, false, null);
            if (range == null)
            {
                return;
            }
            // A selection such as A1:A5,C1:C5 has two areas and is rejected, so only one block is
            // imported.
            if (range.Areas.Count > 1)
            {
                ViewsHelper.ShowMessage(MessagesRes.OptionsForm_Multiple_ranges);
                return;
            }

            // The words grid is bound to a BindingList, so each Add below shows up in the grid at
            // once.
            BindingList<string> words = (BindingList<string>)wordsGridView.DataSource;
            // Screen updating is switched off for the loop and turned back on after it.
            BaseForm.model_.ExcelApplication.ScreenUpdating = false;
            // The loop stops at the first cell below the sheet's last used row. For example,
            // picking all of column A with data down to row 20 stops at row 21 instead of walking
            // every row of the sheet. Cells are visited row by row, so every later cell is past
            // that row too.
            int lastRow = SheetHelper.GetLastRowIndex((Worksheet)range.Parent);
            foreach (Range cell in range.Cells)
            {
                if (cell.Row > lastRow)
                {
                    break;
                }
                // The cell's displayed text is taken, and text already in the list (earlier or
                // from this range) is skipped, so each word appears once.
                string text = cell.Text.ToString();
                if (!words.Contains(text))
                {
                    words.Add(text);
                }
            }
            BaseForm.model_.ExcelApplication.ScreenUpdating = true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void cancelButton__Click(object sender, System.EventArgs e)
        {
            Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OptionsForm_Load(object sender, System.EventArgs e)
        {
            this.Controls.Add(Utils.Clone(templateControl));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void largeFileEnabledOverRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            long value;
            // The box is white while the limit check box is cleared. Once checked, text that
            // parses to a long above zero is marked valid; "0", "-5" or "abc" are marked invalid.
            largeFileCellsTextBox.BackColor = largeFileCellsOverCheckBox.Checked
                ? (BaseForm.TryParseLong(largeFileCellsTextBox.Text, out value) && value > 0L ? OwnColors.ValidValue : OwnColors.InvalidValue)
                : OwnColors.White;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void largeFileCellsTextBox_TextChanged(object sender, System.EventArgs e)
        {
            long value;
            // The same rule as the check-box handler, run on each edit so the colour follows the
            // text while the option is on.
            largeFileCellsTextBox.BackColor = largeFileCellsOverCheckBox.Checked
                ? (BaseForm.TryParseLong(largeFileCellsTextBox.Text, out value) && value > 0L ? OwnColors.ValidValue : OwnColors.InvalidValue)
                : OwnColors.White;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void addButton__Click(object sender, System.EventArgs e)
        {
            ProjectDetailsForm detailsForm = new ProjectDetailsForm();
            // A null EngagemendData before Init starts the details dialog with no existing
            // engagement to edit.
            detailsForm.EngagemendData = null;
            detailsForm.Init(BaseForm.model_, true, true, null);
            if (detailsForm.ShowDialog() == DialogResult.OK)
            {
                EventLogHelper.CountlyActvity("", "");
                // On OK the new engagement is added and also made the active one, then the list
                // and the active display are refreshed.
                engagementsList_.Add(detailsForm.EngagemendData);
                selectedEngagement_ = detailsForm.EngagemendData;
                InitListView(detailsForm.EngagemendData);
                UpdateActivaEngagement();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void modifyButton__Click(object sender, System.EventArgs e)
        {
            List<int> rows = SelectedRows(engagementsGridView);
            // Editing needs exactly one selected row; zero or several rows do nothing.
            if (rows.Count == 1)
            {
                ProjectDetailsForm detailsForm = new ProjectDetailsForm();
                DataGridViewRow row = engagementsGridView.Rows[rows[0]];
                // The dialog is given a copy of the bound object, which takes its place in the
                // form's list (and as the active one) on OK, so Cancel on this form leaves the
                // model's object as it was.
                var engagement = row.DataBoundItem as EngagementData;
                detailsForm.EngagemendData = new EngagementData(engagement);
                detailsForm.Init(BaseForm.model_, true, true, null);
                if (detailsForm.ShowDialog() == DialogResult.OK)
                {
                    // The copy is put at the old object's index in the list, keeping the
                    // engagement order.
                    engagementsList_[engagementsList_.IndexOf(engagement)] = detailsForm.EngagemendData;
                    // The active reference moves to the copy only when the edited engagement was
                    // the active one, so a different active engagement stays as it is.
                    if (selectedEngagement_ == engagement) selectedEngagement_ = detailsForm.EngagemendData;
                    InitListView(detailsForm.EngagemendData);
                    UpdateActivaEngagement();
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void removeButton__Click(object sender, System.EventArgs e)
        {
            List<int> rows = SelectedRows(engagementsGridView);
            // Rows are handled from the highest index down. Where the grid follows removals from
            // the list, lower indices then still point at the same rows.
            for (int i = rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = engagementsGridView.Rows[rows[i]];
                engagementsList_.Remove(row.DataBoundItem as EngagementData);
            }
            // Passing null refreshes the list with no item to focus, since the removed rows no
            // longer exist.
            InitListView(null);
            UpdateActivaEngagement();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void selectEngagementButton__Click(object sender, System.EventArgs e)
        {
            List<int> rows = SelectedRows(engagementsGridView);
            // Exactly one selected row makes that row's engagement active. Any other selection
            // clears the active engagement.
            selectedEngagement_ = rows.Count == 1 ? (IEngagementData)engagementsGridView.Rows[rows[0]].DataBoundItem : null;
            UpdateActivaEngagement();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void deselectEngagementButton__Click(object sender, System.EventArgs e)
        {
            selectedEngagement_ = null;
            UpdateActivaEngagement();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void descriptionLabel__Click(object sender, System.EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void descriptionTextBox__TextChanged(object sender, System.EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GetHelpLinkLabel__LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start hands the resource string to the shell, which opens it with the
            // default handler.
            Process.Start(MessagesRes.OptionForm_GetHelpLink);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void NormaliseCreateListButton__Click(object sender, System.EventArgs e)
        {
            string name = MessagesRes.Forms_Default;
            // The name box starts with the default name, and the user's text comes back through
            // the ref argument.
            if (BaseForm.InputBox(MessagesRes.New, MessagesRes.Add_Name, ref name) == DialogResult.OK)
            {
                int index = 1;
                string newvalue = name;
                // Each clash with an existing user group name builds a new candidate from the
                // entered name and a counter starting at 1, until no group has that name.
                while (userNormalisationLists.Where(p => p.GroupName == newvalue).Count() > 0)
                {
                    newvalue = string.Format("", name, index);
                    index++;
                }
                userNormalisationLists.Add(new PropertyNomalisation() { GroupName = newvalue });
                // The new group is expected to be the last grid row, so its first cell becomes
                // current and the new list shows as chosen.
                userNormalisationGridView.CurrentCell = userNormalisationGridView.Rows[userNormalisationGridView.Rows.Count - 1].Cells[0];
                normalisationTabControl.SelectedTab = userNormalisationTabPage;
                EventLogHelper.CountlyActvity("", "");
            }
            // UpdateControl runs whether the dialog was confirmed or cancelled.
            UpdateControl();
        }
    }
}
