/*
 * Loads the options form's date groups, normalisation lists and formula exports from XML files,
 * and handles the remove, import and export buttons of the dates grids. Each Open method resolves
 * a path through Utils.GetCulturePath with the current UI culture and deserializes it with
 * Utils.Deserialize. Only when the returned success flag is true does it copy the result into the
 * form fields the grids read. Import appends deserialized groups to userDateGroups. Export clones
 * the selected rows of the active tab's grid, Base64-encodes their names and serializes them with
 * XmlSerializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        /// <summary>
        /// Open dates saved on file custom date conf
        /// </summary>
        public bool OpenCompanyDates()
        {
            var pathDates = "";
            // The file name comes from a string lookup and is combined with the UI culture by
            // Utils.GetCulturePath, so which file is read depends on model_.Settings.UICulture.
            pathDates = Utils.GetCulturePath(model_.Settings.UICulture, AiaLOSZF5Sihl8DbPP.ncplWG0rApaRu1tKWM.Uazk86sKXrQzGfKo1A(22140));
            if (File.Exists(pathDates))
            {
                companyDateGroups =
                   Utils.Deserialize<ListPropertyGroupDate>(pathDates, out bool scb);
                // The scb flag, not the returned object, decides success; on false the returned
                // value is never copied into ListCompanyDates.
                if (scb)
                {
                    // ConvertBeforeLoad runs before ConvertDatesToLocal, the same order the import
                    // button uses, so company and imported groups reach the grids in the same
                    // form. ListCompanyDates is assigned only after both conversions.
                    companyDateGroups.ConvertBeforeLoad();
                    companyDateGroups.ConvertDatesToLocal();
                    ListCompanyDates = companyDateGroups.listGroupDate;
                    return true;
                }
                // A file that exists but fails to deserialize is reported to the user and leaves
                // ListCompanyDates as it was.
                ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml,
                    Utils.GetDescription(typeof(ListPropertyGroupDate))));
                return false;
            }
            // A missing file clears the container but not ListCompanyDates, and returns false
            // without a message, unlike a malformed file.
            companyDateGroups = null;
            return false;
        }

        /// <summary>
        /// Open normalisation TC
        /// </summary>
        public bool OpenTCNormalisation()
        {
            var pathNormalisation = "";
            pathNormalisation = Utils.GetCulturePath(model_.Settings.UICulture, AiaLOSZF5Sihl8DbPP.ncplWG0rApaRu1tKWM.Uazk86sKXrQzGfKo1A(22144));
            if (File.Exists(pathNormalisation))
            {
                tmaNormalisationLists = Utils.Deserialize<ListPropertyNormalisation>(pathNormalisation,
                    out bool scb);
                if (scb)
                {
                    // Normalisation lists go through ConvertBeforeLoad only; there is no local
                    // date conversion here, unlike the date groups.
                    tmaNormalisationLists.ConvertBeforeLoad();
                    tmaNormalisation = tmaNormalisationLists.listNormalisation;
                    return true;
                }
                ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml,
                    Utils.GetDescription(typeof(ListPropertyNormalisation))));
                return false;
            }
            // As with dates, a missing file is silent and clears only the container field, not
            // tmaNormalisation.
            tmaNormalisationLists = null;
            return false;
        }

        /// <summary>
        /// Open normalisation
        /// </summary>
        public bool OpenCompanyNormalisation()
        {
            var pathNormalisation = "";
            pathNormalisation = Utils.GetCulturePath(model_.Settings.UICulture, AiaLOSZF5Sihl8DbPP.ncplWG0rApaRu1tKWM.Uazk86sKXrQzGfKo1A(22148));
            if (File.Exists(pathNormalisation))
            {
                // Same pattern as OpenTCNormalisation, but the result goes to the company fields,
                // so the two normalisation sources never overwrite each other.
                companyNormalisationLists =
                   Utils.Deserialize<ListPropertyNormalisation>(pathNormalisation, out bool scb);
                if (scb)
                {
                    companyNormalisationLists.ConvertBeforeLoad();
                    companyNormalisation = companyNormalisationLists.listNormalisation;
                    return true;
                }
                ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml,
                    Utils.GetDescription(typeof(ListPropertyNormalisation))));
                return false;
            }
            // A missing company file clears companyNormalisationLists but keeps the previous
            // companyNormalisation list.
            companyNormalisationLists = null;
            return false;
        }

        /// <summary>
        /// Open formulas
        /// </summary>
        public bool OpenFormulas()
        {
            // Any exception, including one raised while showing the error message, is swallowed
            // and turns into a false return with nothing shown.
            try
            {
                // The field is cleared before the path check, so a missing file leaves it null;
                // formulasExportList is only replaced on a successful read.
                tmaFormulaExport = null;

                var pathFormulas = Utils.GetCulturePath(model_.Settings.UICulture, AiaLOSZF5Sihl8DbPP.ncplWG0rApaRu1tKWM.Uazk86sKXrQzGfKo1A(22152));
                if (File.Exists(pathFormulas))
                {
                    tmaFormulaExport = Utils.Deserialize<FormulaExport>(pathFormulas, out bool scb);
                    if (scb)
                    {
                        // formulasExportList and tmaFormulaExport then refer to the same object
                        // returned by Deserialize.
                        formulasExportList = tmaFormulaExport;
                    }
                    else
                    {
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml,
                            Utils.GetDescription(typeof(FormulaExport))));
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Open company formulas
        /// </summary>
        public bool OpenCompanyFormulas()
        {
            try
            {
                // Mirrors OpenFormulas for the company file, with the same clearing, success flag
                // and swallowed exceptions, feeding formulasCompanyExportList instead.
                companyFormulaExport = null;
                var pathFormulas = Utils.GetCulturePath(model_.Settings.UICulture, AiaLOSZF5Sihl8DbPP.ncplWG0rApaRu1tKWM.Uazk86sKXrQzGfKo1A(22156));
                if (File.Exists(pathFormulas))
                {
                    companyFormulaExport = Utils.Deserialize<FormulaExport>(pathFormulas, out bool scb);
                    if (scb)
                    {
                        formulasCompanyExportList = companyFormulaExport;
                    }
                    else
                    {
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml,
                            Utils.GetDescription(typeof(FormulaExport))));
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Save the vhanges done in Dates custom
        /// </summary>
        private void SaveTCDates()
        {
            try
            {
                // The saved list holds a single group whose name comes from a string lookup, and
                // no dates are added to it here.
                var groupDateNew = new PropertyGroupDate();
                groupDateNew.GroupName = AiaLOSZF5Sihl8DbPP.ncplWG0rApaRu1tKWM.Uazk86sKXrQzGfKo1A(22160);
                // The target is a fixed file name under the model's FolderPath; StreamWriter
                // creates or overwrites it.
                TextWriter writer = new StreamWriter(Path.Combine(BaseForm.model_.FolderPath,
                    AiaLOSZF5Sihl8DbPP.ncplWG0rApaRu1tKWM.Uazk86sKXrQzGfKo1A(22136)));

                //regenerate list read only
                savedTCDates = new ListPropertyGroupDate();
                savedTCDates.listGroupDate.Add(groupDateNew);

                var serializerPropertyGroupDate = new XmlSerializer(typeof(ListPropertyGroupDate));
                serializerPropertyGroupDate.Serialize(writer, savedTCDates);
                writer.Close();
            }
            catch (Exception)
            {
                // Any failure while creating, writing or serializing is reported with the generic
                // XML save error instead of being thrown.
                ViewsHelper.ShowMessage(MessagesRes.OptionsForm_XMLSaveError);
            }
        }

        /// <summary>
        /// Remove items from grids
        /// </summary>
        private void RemoveButton_Click(object sender, EventArgs e)
        {
            if (userDatesGridView.SelectedCells.Count > 0)
            {
                string nameError = string.Empty;
                // The confirmation text gets one group name per selected cell, so two selected
                // cells in row "A" produce "A\nA".
                foreach (DataGridViewCell item in userDatesGridView.SelectedCells)
                {
                    if (!string.IsNullOrEmpty(nameError))
                    {
                        nameError += "\n";
                    }
                    nameError += ((PropertyGroupDate)userDatesGridView.Rows[item.RowIndex].DataBoundItem).GroupName;
                }
                if (ViewsHelper.ShowMessage(string.Format(MessagesRes.Remove_List, nameError)
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Rows are collected first and deduplicated, so each row is removed once even
                    // when several of its cells are selected.
                    var rowsToRemove = new List<DataGridViewRow>();
                    foreach (DataGridViewCell cell in userDatesGridView.SelectedCells)
                    {
                        if (!rowsToRemove.Contains(cell.OwningRow))
                        {
                            rowsToRemove.Add(cell.OwningRow);
                        }
                    }
                    foreach (DataGridViewRow row in rowsToRemove)
                    {
                        userDatesGridView.Rows.Remove(row);
                    }
                }
            }
            // UpdateControl runs whether or not anything was selected or confirmed, so button
            // states are refreshed after every click.
            UpdateControl();
        }

        /// <summary>
        /// Import dates from files
        /// </summary>
        private void ImportButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The filter format string takes the XML and TXT descriptions as its two arguments;
            // FilterIndex 1 selects the first entry, which export treats as XML.
            openFileDialog.Filter = string.Format(AiaLOSZF5Sihl8DbPP.ncplWG0rApaRu1tKWM.Uazk86sKXrQzGfKo1A(22164),
                MessagesRes.Files_XML, MessagesRes.Files_TXT);
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The chosen file is deserialized as a date-group list whatever filter was picked
                // in the dialog.
                var importedProperty = Utils.Deserialize<ListPropertyGroupDate>(
                        openFileDialog.FileName, out bool scb);
                if (scb)
                {
                    // Uses the same conversion order as OpenCompanyDates so imported dates match
                    // loaded ones.
                    importedProperty.ConvertBeforeLoad();
                    importedProperty.ConvertDatesToLocal();
                    // Imported groups are appended without checking names, so importing the same
                    // file twice gives duplicate groups.
                    foreach (PropertyGroupDate dateList in importedProperty.listGroupDate)
                    {
                        userDateGroups.Add(dateList);
                    }
                    // Moves the current cell to the first column of the user grid's last row.
                    userDatesGridView.CurrentCell = userDatesGridView.Rows[userDatesGridView.Rows.Count - 1].Cells[0];
                }
                else
                {
                    ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml,
                        Utils.GetDescription(typeof(ListPropertyGroupDate))));
                    // A failed import returns before the tab switch, so the user stays on the
                    // current tab after the error message.
                    return;
                }
            }
            // Also reached when the dialog is cancelled, so the user tab is shown either way.
            datesTabControl.SelectedTab = userDatesTabPage;
            UpdateControl();
        }

        /// <summary>
        /// Export dates to file
        /// </summary>
        private void ExportButton_Click(object sender, EventArgs e)
        {
            string checkTagEquals;
            // A selection in any of the three grids opens the dialog, but only the grid of the
            // active tab is read below. A selection on another tab alone yields an empty list and
            // the message further down.
            if (userDatesGridView.SelectedCells.Count > 0 || companyDatesGridView.SelectedCells.Count > 0
                || tmaDatesGridView.SelectedCells.Count > 0)
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = string.Format(AiaLOSZF5Sihl8DbPP.ncplWG0rApaRu1tKWM.Uazk86sKXrQzGfKo1A(22164), 
                    MessagesRes.Files_XML, MessagesRes.Files_TXT);
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.RestoreDirectory = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    {
                        // The target file is created only when there is XML to write. Any other
                        // filter choice leaves the file untouched.
                        if (saveFileDialog1.FilterIndex == 1)
                        {
                            var groupDateCopy = new ListPropertyGroupDate();
                            // The tab Tag and the TestLibraryType names are both upper-cased, so a
                            // tag of "user" matches USER.
                            checkTagEquals =
                                datesTabControl.SelectedTab.Tag.ToString().ToUpper();
                            if (checkTagEquals == TestLibraryType.USER.ToString().ToUpper())
                            {
                                foreach (int rowIndex in SelectedRows(userDatesGridView))
                                {
                                    // Names are encoded on a clone, so the group name shown in the
                                    // user grid stays readable.
                                    var groupDateListItem = (PropertyGroupDate)((PropertyGroupDate)userDatesGridView.Rows[rowIndex].DataBoundItem).Clone();
                                    // Group and date names are written as Base64 via
                                    // Utils.StringToBase64, and the file is flagged with
                                    // FormatText.Base64 below so a reader knows to decode them.
                                    groupDateListItem.GroupName = Utils.StringToBase64(groupDateListItem.GroupName);
                                    foreach (var date in groupDateListItem.LstDates)
                                    {
                                        date.Name = Utils.StringToBase64(date.Name);
                                    }
                                    groupDateCopy.listGroupDate.Add(groupDateListItem);
                                }
                            }
                            else
                            {
                                checkTagEquals =
                                    datesTabControl.SelectedTab.Tag.ToString().ToUpper();
                                // Same copy-and-encode steps as the user branch, applied to the
                                // company grid.
                                if (checkTagEquals == TestLibraryType.COMPANY.ToString().ToUpper())
                                {
                                    foreach (int rowIndex in SelectedRows(companyDatesGridView))
                                    {
                                        var groupDateListItem = (PropertyGroupDate)((PropertyGroupDate)companyDatesGridView.Rows[rowIndex].DataBoundItem).Clone();
                                        groupDateListItem.GroupName = Utils.StringToBase64(groupDateListItem.GroupName);
                                        foreach (var date in groupDateListItem.LstDates)
                                        {
                                            date.Name = Utils.StringToBase64(date.Name);
                                        }
                                        groupDateCopy.listGroupDate.Add(groupDateListItem);
                                    }
                                }
                                else
                                {
                                    checkTagEquals =
                                        datesTabControl.SelectedTab.Tag.ToString().ToUpper();
                                    // Third branch for the TMA grid. A tag matching none of the
                                    // three names leaves the list empty.
                                    if (checkTagEquals == TestLibraryType.TMA.ToString().ToUpper())
                                    {
                                        foreach (int rowIndex in SelectedRows(tmaDatesGridView))
                                        {
                                            var groupDateListItem = (PropertyGroupDate)((PropertyGroupDate)tmaDatesGridView.Rows[rowIndex].DataBoundItem).Clone();
                                            groupDateListItem.GroupName = Utils.StringToBase64(groupDateListItem.GroupName);
                                            foreach (var date in groupDateListItem.LstDates)
                                            {
                                                date.Name = Utils.StringToBase64(date.Name);
                                            }
                                            groupDateCopy.listGroupDate.Add(groupDateListItem);
                                        }
                                    }
                                }
                            }
                            // An empty selection writes no file and shows the same message as
                            // having no selection at all.
                            if (groupDateCopy.listGroupDate.Count > 0)
                            {
                                // ConvertBeforeSave runs on the copy only; the format fields are
                                // set afterwards and go into the serialized file with the groups.
                                groupDateCopy.ConvertBeforeSave();
                                groupDateCopy.InputDateFormat = DateFormats.STD;
                                groupDateCopy.IntputDatesNameFormatText = FormatText.Base64;
                                var serializer = new XmlSerializer(typeof(ListPropertyGroupDate));
                                // File.Create overwrites an existing file, and the using block
                                // closes the stream even if serialization throws.
                                using (FileStream fs = File.Create(saveFileDialog1.FileName))
                                {
                                    serializer.Serialize(fs, groupDateCopy);
                                }
                            }
                            else
                            {
                                ViewsHelper.ShowMessage(MessagesRes.OptionForm_PleaseCheckList);
                            }
                        }
                    }
                }
            }
            else
            {
                // Shown when none of the three grids has a selected cell; no dialog is opened.
                ViewsHelper.ShowMessage(MessagesRes.OptionForm_PleaseCheckList);
            }
        }
    }
}
