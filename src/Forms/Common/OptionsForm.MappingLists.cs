/*
 * Handles OptionsForm's mapping-list buttons: create, remove, rename, duplicate, import and export
 * groups of type PropertyNomalisation. New, duplicated and imported groups are all added to
 * userMappingLists and then selected in userMappingGridView on userMappingTabPage. Duplicate and
 * export read the grid of the current tab, picked by matching the tab's Tag against a
 * TestLibraryType name (COMPANY, USER or TMA). Export writes the selected groups as
 * ListPropertyMapping XML with names and rule text in Base64, and import decodes that before
 * adding. The create, remove, rename and import handlers end by calling UpdateControl.
 */
using Microsoft.Win32.TaskScheduler;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
		/// <summary>
		/// Asks the user for a name and adds an empty group under that name, or under a numbered
		/// variant if the name is taken.
		/// </summary>
		private void MappingCreateListButton__Click(object sender, EventArgs e)
        {
            // The input box opens with the Forms_Default text; because newvalue is passed by ref,
            // it holds the user's text when OK is pressed.
            var newvalue = MessagesRes.Forms_Default;
            var i = 1;
            if (BaseForm.InputBox(MessagesRes.New, MessagesRes.Add_Name, ref newvalue) == DialogResult.OK)
            {
                var name = newvalue;
                // Suffixes are always built from the typed name, not the last candidate, so
                // "Report" becomes "Report 1", then "Report 2", until no group in userMappingLists has
                // that name.
                while (userMappingLists.Count(d => d.GroupName == name) > 0)
                {
                    name = string.Format("{0} {1}", newvalue, i);
                    i++;
                }

                // Only GroupName is set, so the new group starts with whatever rules
                // PropertyNomalisation creates by default.
                userMappingLists.Add(new PropertyNomalisation { GroupName = name });
                // New groups are appended, so the last row of userMappingGridView holds the one just added.
                userMappingGridView.CurrentCell = userMappingGridView.Rows[userMappingGridView.Rows.Count - 1].Cells[0];
                this.mappingTabControl.SelectedTab = this.userMappingTabPage;
                EventLogHelper.CountlyActvity("ADD_Mapping", "");
            }
            // Runs even when the dialog is cancelled, so the controls are refreshed in every case.
            UpdateControl();
        }

        /// <summary>
        /// Removes every row that has at least one selected cell, after the user confirms with Yes.
        /// </summary>
        private void MappingRemoveListButton__Click(object sender, EventArgs e)
        {
            if (userMappingGridView.SelectedCells.Count > 0)
            {
                var list = string.Empty;
                // Each selected cell adds its row's group name, so selecting two cells in one row
                // lists that name twice in the prompt.
                foreach (DataGridViewCell itemRow in userMappingGridView.SelectedCells)
                {
                    if (!string.IsNullOrEmpty(list))
                        list += Environment.NewLine;
                    list += ((PropertyNomalisation)userMappingGridView.Rows[itemRow.RowIndex].DataBoundItem).GroupName;
                }

                if (ViewsHelper.ShowMessage(string.Format(MessagesRes.Remove_List, list), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Distinct turns many selected cells into one entry per row, and ToList takes
                    // a snapshot first, so removing rows does not change the sequence being looped
                    // over.
                    foreach (DataGridViewRow itemRow in userMappingGridView.SelectedCells.Cast<DataGridViewCell>().Select(c => c.OwningRow).Distinct().ToList())
                    {
                        userMappingGridView.Rows.Remove(itemRow);
                    }
                }
            }
            UpdateControl();
        }

        /// <summary>
        /// Renames the group whose name is in the first selected cell of userMappingGridView;
        /// nothing happens when there is no selection.
        /// </summary>
        private void renameMappingButton__Click(object sender, EventArgs e)
        {
            if (userMappingGridView.SelectedCells.Count > 0)
            {
                // The cell's displayed text is taken as the current group name and is also the
                // starting text of the rename box.
                var value = userMappingGridView.SelectedCells[0].Value.ToString();
                var newName = value;
                if (BaseForm.InputBox(MessagesRes.Rename, MessagesRes.Rename_name, ref newName) == DialogResult.OK)
                {
                    // The group is found by name, so if several groups share that name only the
                    // first one in userMappingLists is renamed.
                    userMappingLists.Where(d => d.GroupName == value).FirstOrDefault().GroupName = newName;
                }
                UpdateControl();
            }
        }

		/// <summary>
		/// Copies the group in the first selected cell of the current tab's grid into
		/// userMappingLists; flag records whether a copy was made.
		/// </summary>
		private void btnDuplicateMapping_Click(object sender, EventArgs e)
		{
			bool flag = false;
            // Matching is case-insensitive because both sides are upper-cased; if the Tag matches
            // none of the three names, nothing is copied.
            if (this.mappingTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
            {
                if (companyMappingGridView.Rows.Count > 0 && companyMappingGridView.SelectedCells.Count > 0)
                {
                    var cell = companyMappingGridView.SelectedCells[0];
                    // The row's bound item is cast to PropertyNomalisation; the copy is made with
                    // Clone rather than by adding this same item.
                    var item = (PropertyNomalisation)companyMappingGridView.Rows[cell.RowIndex].DataBoundItem;

                    if (userMappingLists.Count(d => d.GroupName == item.GroupName) > 0)
                    {
                        // Example: if "Sales" and "Sales 1" already exist, the first pass sets
                        // "Sales 1" again and raises i to 2, the next sets "Sales 2" and raises i
                        // to 3, and because "Sales 2" is free the copy is named "Sales 2".
                        var s = (PropertyNomalisation)item.Clone();
                        var i = 1;
                        s.GroupName = string.Format("{0} {1}", item.GroupName, i);
                        while (userMappingLists.Count(d => d.GroupName == s.GroupName) > 0)
                        {
                            s.GroupName = string.Format("{0} {1}", item.GroupName, i);
                            i++;
                        }

                        userMappingLists.Add(s);
                    }
                    else
                    {
                        // When no user group has this name yet, the clone keeps the source's name
                        // unchanged.
                        userMappingLists.Add((PropertyNomalisation)item.Clone());
                    }
                    flag = true;

                }
            }                
            else if (this.mappingTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper())
            {
                // Same steps as the COMPANY branch, but this time the source is a user group, so
                // its name always exists and the copy always gets a number suffix.
                if (userMappingGridView.Rows.Count > 0 && userMappingGridView.SelectedCells.Count > 0)
                {
                    var cell = userMappingGridView.SelectedCells[0];
                    var item = (PropertyNomalisation)userMappingGridView.Rows[cell.RowIndex].DataBoundItem;

                    if (userMappingLists.Count(d => d.GroupName == item.GroupName) > 0)
                    {
                        var s = (PropertyNomalisation)item.Clone();
                        var i = 1;
                        s.GroupName = string.Format("{0} {1}", item.GroupName, i);
                        while (userMappingLists.Count(d => d.GroupName == s.GroupName) > 0)
                        {
                            s.GroupName = string.Format("{0} {1}", item.GroupName, i);
                            i++;
                        }

                        userMappingLists.Add(s);
                    }
                    else
                    {
                        userMappingLists.Add((PropertyNomalisation)item.Clone());
                    }
                    flag = true;
                }
            }
            else if (this.mappingTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
            {
                // Same steps as the COMPANY branch, reading from tmaMappingGridView.
                if (tmaMappingGridView.Rows.Count > 0 && tmaMappingGridView.SelectedCells.Count > 0)
                {
                    var cell = tmaMappingGridView.SelectedCells[0];
                    var item = (PropertyNomalisation)tmaMappingGridView.Rows[cell.RowIndex].DataBoundItem;

                    if (userMappingLists.Count(d => d.GroupName == item.GroupName) > 0)
                    {
                        var s = (PropertyNomalisation)item.Clone();
                        var i = 1;
                        s.GroupName = string.Format("{0} {1}", item.GroupName, i);
                        while (userMappingLists.Count(d => d.GroupName == s.GroupName) > 0)
                        {
                            s.GroupName = string.Format("{0} {1}", item.GroupName, i);
                            i++;
                        }

                        userMappingLists.Add(s);
                    }
                    else
                    {
                        userMappingLists.Add((PropertyNomalisation)item.Clone());
                    }
                    flag = true;
                }
            }

            // The view switches to userMappingTabPage and its last row only when a copy was added;
            // duplicates always land in userMappingLists, whatever tab they came from.
            if (flag)
            {
                // Row 0 of the last row's cells is made current so the new copy is shown as
                // selected.
                if (userMappingGridView.Rows.Count > 0)
                {
                    userMappingGridView.CurrentCell = userMappingGridView.Rows[userMappingGridView.Rows.Count - 1].Cells[0];
                }
                this.mappingTabControl.SelectedTab = this.userMappingTabPage;
            }
		}

        /// <summary>
        /// Loads groups from a file the user picks and appends them to userMappingLists.
        /// </summary>
        private void MappingImportButton__Click(object sender, EventArgs e)
        {
            var openFileDialog = new OpenFileDialog();
            // Two filters are offered, XML and TXT, but the file is always read as
            // ListPropertyMapping XML.
            openFileDialog.Filter = string.Format("{0}|*.xml|{1}|*.txt", MessagesRes.Files_XML, MessagesRes.Files_TXT);
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            // On cancel the controls are refreshed and nothing is loaded.
            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                UpdateControl();
                return;
            }
            bool flag;
            // flag is set by Deserialize and reports whether the file could be read as
            // ListPropertyMapping.
            var listPropertyMapping = Utils.Deserialize<ListPropertyMapping>(openFileDialog.FileName, out flag);
            // On failure an error message is shown and the method returns without calling
            // UpdateControl.
            if (!flag)
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(ListPropertyMapping))));
                return;
            }
            foreach (PropertyNomalisation current in listPropertyMapping.listMapping)
            {
                // Reverses the Base64 encoding applied by the export handler to group names and to
                // each rule's Name and Value.
                current.GroupName = Utils.Base64ToString(current.GroupName);
                foreach (DateData rule in current.LstRules)
                {
                    rule.Name = Utils.Base64ToString(rule.Name);
                    rule.Value = Utils.Base64ToString(rule.Value);
                }
                userMappingLists.Add(current);
            }
            // The selection moves to the last row, where userMappingLists.Add puts the imported groups;
            // this needs at least one row in userMappingGridView.
            this.userMappingGridView.CurrentCell = this.userMappingGridView.Rows[this.userMappingGridView.Rows.Count - 1].Cells[0];
            this.mappingTabControl.SelectedTab = this.userMappingTabPage;
            UpdateControl();
        }

        /// <summary>
        /// Writes the selected groups of the current tab to a ListPropertyMapping XML file chosen
        /// by the user.
        /// </summary>
        private void MappingExportListButton__Click(object sender, EventArgs e)
        {
            // The check counts selections in all three grids, while only the grid of the current
            // tab is exported below.
            if (userMappingGridView.SelectedCells.Count <= 0 && companyMappingGridView.SelectedCells.Count <= 0 && tmaMappingGridView.SelectedCells.Count <= 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.OptionForm_PleaseCheckList);
                return;
            }
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = string.Format("{0}|*.xml|{1}|*.txt", (object)MessagesRes.Files_XML, (object)MessagesRes.Files_TXT);
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            // Cancelling the save dialog ends the method without writing anything.
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            FileStream fileStream = null;
            try
            {
                // The file is created only when there is XML to write, so any choice other than
                // the first filter leaves an existing file untouched.
                if (saveFileDialog.FilterIndex == 1)
                {
                    ListPropertyMapping listPropertyMapping = new ListPropertyMapping();
                    if (this.mappingTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.USER.ToString().ToUpper())
                    {
                        // SelectedRows gives the row indices to export from userMappingGridView;
                        // each index is read through Rows to reach the bound group.
                        foreach (int rowIndex in SelectedRows(userMappingGridView))
                        {
                            var propertyNormalized = (PropertyNomalisation)((PropertyNomalisation)userMappingGridView.Rows[rowIndex].DataBoundItem).Clone();
                            // GroupName and each rule's Name and Value are stored as Base64, the
                            // form the import handler decodes.
                            propertyNormalized.GroupName = Utils.StringToBase64(propertyNormalized.GroupName);
                            foreach (DateData rule in propertyNormalized.LstRules)
                            {
                                rule.Name = Utils.StringToBase64(rule.Name);
                                rule.Value = Utils.StringToBase64(rule.Value);
                            }
                            listPropertyMapping.listMapping.Add(propertyNormalized);
                        }
                    }
                    else if (this.mappingTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.COMPANY.ToString().ToUpper())
                    {
                        foreach (int rowIndex in SelectedRows(companyMappingGridView))
                        {
                            var propertyNormalized = (PropertyNomalisation)((PropertyNomalisation)companyMappingGridView.Rows[rowIndex].DataBoundItem).Clone();
                            propertyNormalized.GroupName = Utils.StringToBase64(propertyNormalized.GroupName);
                            foreach (DateData rule in propertyNormalized.LstRules)
                            {
                                rule.Name = Utils.StringToBase64(rule.Name);
                                rule.Value = Utils.StringToBase64(rule.Value);
                            }
                            listPropertyMapping.listMapping.Add(propertyNormalized);
                        }
                    }
                    else if (this.mappingTabControl.SelectedTab.Tag.ToString().ToUpper() == TestLibraryType.TMA.ToString().ToUpper())
                    {
                        foreach (int rowIndex in SelectedRows(tmaMappingGridView))
                        {
                            var propertyNormalized = (PropertyNomalisation)((PropertyNomalisation)tmaMappingGridView.Rows[rowIndex].DataBoundItem).Clone();
                            propertyNormalized.GroupName = Utils.StringToBase64(propertyNormalized.GroupName);
                            foreach (DateData rule in propertyNormalized.LstRules)
                            {
                                rule.Name = Utils.StringToBase64(rule.Name);
                                rule.Value = Utils.StringToBase64(rule.Value);
                            }
                            listPropertyMapping.listMapping.Add(propertyNormalized);
                        }
                    }
                    // When nothing was collected for the current tab, nothing is serialized and
                    // no file is written.
                    if (listPropertyMapping.listMapping.Count > 0)
                    {
                        // File.Create makes a new file or overwrites an existing one with the same
                        // path.
                        fileStream = File.Create(saveFileDialog.FileName);
                        var serializer = new XmlSerializer(typeof(ListPropertyMapping));
                        serializer.Serialize(fileStream, listPropertyMapping);
                    }
                }
            }
            finally
            {
                // The finally block closes the stream even if serialization throws; fileStream
                // stays null when no file was created.
                if (fileStream != null)
                {
                    ((IDisposable)fileStream).Dispose();
                }
            }
        }
    }
}
