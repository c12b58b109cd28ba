/*
 * Manages the mapping-rules grid of the options form, whose DataSource is a list of DateData
 * rules, each with a Name (the "from" word) and a Value (the "to" word). Rules enter the list from
 * two text boxes or from a two-column Excel range, and selected grid rows can be removed. Which
 * list feeds the grid depends on the selected mapping tab: the company list, the TMA list or the
 * user list. The TMA and company lists are deserialized from culture-specific XML files into form
 * fields, which the tab handler's binding sources expose through their listMapping property.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using Microsoft.Office.Interop.Excel;
using System.Data.SQLite;
using System.Xml.Serialization;
using System.IO;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        void MappingRemoveRuleButton__Click(object sender, EventArgs e)
        {
            // Rows are collected by reference before any is removed, because removing by index
            // inside the loop would shift the indices of the rows still waiting.
            List<DataGridViewRow> selectedRows = new List<DataGridViewRow>();
            List<int> arrIndexRow = SelectedRows(mappingRulesGridView);
            for (int i = arrIndexRow.Count - 1; i >= 0; i--)
            {
                DataGridViewRow row = mappingRulesGridView.Rows[arrIndexRow[i]];
                selectedRows.Add(row);
            }

            foreach (DataGridViewRow selectedRow in selectedRows)
            {
                mappingRulesGridView.Rows.Remove(selectedRow);
            }
        }

        void importFromRangeMappingButton__Click(object sender, EventArgs e)
        {
            // A null result ends the handler with nothing changed.
            Range selectedRange = ShowInputBox(MessagesRes.SpecificMapping_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool, true, false, null);

            if (selectedRange == null) return;

            // A multi-area selection such as A1:B3,D1:E3 is rejected, since rows are read from a
            // single rectangular block.
            if (selectedRange.Areas.Count > 1)
            {
                ViewsHelper.ShowMessage(MessagesRes.OptionsForm_Multiple_ranges);
                return;
            }

            // Column 1 supplies each rule's Name and column 2 its Value, so any other width is
            // refused before screen updating is switched off.
            if (selectedRange.Columns.Count != 2)
            {
                ViewsHelper.ShowMessage(MessagesRes.Map_NotCorrect_Range);
                return;
            }

            model_.ExcelApplication.ScreenUpdating = false;

            Worksheet activeSheet = (Worksheet)selectedRange.Parent;
            int lastRow = SheetHelper.GetLastRowIndex(activeSheet);
            int firstRow = selectedRange.Row;

            CellValuesByRow rowData = new CellValuesByRow(selectedRange);

            var bindingList = ((BindingList<DateData>)mappingRulesGridView.DataSource);

            // The count before import marks where new rules start: with 5 existing rules and 3
            // imported rows, row 5 is later selected and scrolled into view.
            int lastIndex = bindingList.Count;
            bool bIsEmpty = false;

            // Rows and columns of the read values are 1-based, as in Excel.
            for (int i = 1; i <= rowData.Length; i++)
            {
                string tmpStr = Utils.ToString(rowData[i, 1]);

                // A row with a blank first cell is skipped rather than added as a nameless rule,
                // and only one warning is shown after the loop, however many rows were blank.
                if (String.IsNullOrEmpty(tmpStr))
                {
                    bIsEmpty = true;
                    continue;
                }
                else
                {
                    bindingList.Add(new DateData { Name = tmpStr, Value = Utils.ToString(rowData[i, 2]) });
                }
            }

            if (bIsEmpty)
            {
                ViewsHelper.ShowMessage(MessagesRes.OptionForm_RangeMapFindIsBlank);
            }

            // This guard keeps the row index in range when no rule was added.
            if (lastIndex < mappingRulesGridView.Rows.Count)
            {
                mappingRulesGridView.Rows[lastIndex].Selected = true;
                mappingRulesGridView.FirstDisplayedScrollingRowIndex = lastIndex;
            }

            // Screen updating is restored only here, after all rows are added.
            model_.ExcelApplication.ScreenUpdating = true;
        }

        void MappingAddRuleButton__Click(object sender, EventArgs e)
        {
            // Only the "from" text is required; an empty "to" text is stored as an empty Value.
            if (string.IsNullOrEmpty(mappingFromTextBox.Text))
            {
                ViewsHelper.ShowMessage(MessagesRes.OptionForm_MapIsBlank);
                return;
            }

            var bindingList = ((OwnSortableBindingList<DateData>)mappingRulesGridView.DataSource);
            string valueString = mappingToTextBox.Text;

            bindingList.Add(new DateData { Name = mappingFromTextBox.Text, Value = valueString });
            userMappingGridView.Update();
            userMappingGridView.Refresh();

            // Both boxes are cleared so the next rule starts empty.
            mappingFromTextBox.Text = string.Empty;
            mappingToTextBox.Text = string.Empty;
        }

        public bool OpenTCMapping()
        {
            // The field is reset first, so a missing or unparsable file leaves it null rather than
            // holding a previous list.
            tmaMappingLists = null;
            string pathFill = Utils.GetCulturePath(model_.Settings.UICulture, FILE_TMA_MAPPING_GROUPS);
            bool parseResult;

            if (File.Exists(pathFill))
            {
                // The path comes from the current UI culture, so each culture reads its own copy
                // of the file.
                tmaMappingLists = Utils.Deserialize<ListPropertyMapping>(pathFill, out parseResult);
                if (parseResult)
                {
                    // ConvertBeforeLoad runs before listMapping is handed to tmaMappingLst.
                    tmaMappingLists.ConvertBeforeLoad();
                    tmaMappingLst = tmaMappingLists.listMapping;

                    return true;
                }
                else
                {
                    ViewsHelper.ShowMessage(string.Format(Localization.MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(ListPropertyMapping))));
                    return false;
                }

            }

            // A missing file returns false without a message; only a parse failure is reported to
            // the user.
            return false;
        }

        /// <summary>
        /// Same flow as OpenTCMapping, reading the company file into the company fields.
        /// </summary>
        public bool OpenCompanyMapping()
        {
            companyMappingLists = null;
            string pathFill = Utils.GetCulturePath(model_.Settings.UICulture, FILE_CO_MAPPING_GROUPS);
            bool parseResult;

            if (File.Exists(pathFill))
            {
                companyMappingLists = Utils.Deserialize<ListPropertyMapping>(pathFill, out parseResult);
                if (parseResult)
                {
                    companyMappingLists.ConvertBeforeLoad();
                    companyMappingLst = companyMappingLists.listMapping;

                    return true;
                }
                else
                {
                    ViewsHelper.ShowMessage(string.Format(Localization.MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(ListPropertyMapping))));
                    return false;
                }

            }

            return false;
        }

        void tabUCTMapping_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        void tabUCTMapping_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The tab's Tag is upper-cased and matched against the enum names COMPANY and TMA; any
            // other tag selects the user mapping list.
            switch (mappingTabControl.SelectedTab.Tag.ToString().ToUpper())
            {
                case nameof(TestLibraryType.COMPANY):
                    // Existing bindings are cleared first, since WinForms rejects a second binding
                    // to the same DataSource property.
                    mappingRulesGridView.DataBindings.Clear();
                    mappingRulesGridView.DataBindings.Add("DataSource", companyMappingBindingSource, "listMapping");
                    break;

                case nameof(TestLibraryType.TMA):
                    mappingRulesGridView.DataBindings.Clear();
                    mappingRulesGridView.DataBindings.Add("DataSource", tmaMappingBindingSource, "listMapping");
                    break;

                default:
                    // When the user grid is empty, the user lists and binding source are cleared
                    // and the grid's DataSource is nulled before rebinding.
                    if (userMappingGridView.Rows.Count > 0)
                    {
                        mappingRulesGridView.DataBindings.Clear();
                        mappingRulesGridView.DataBindings.Add("DataSource", userMappingBindingSource, "listMapping");
                    }
                    else
                    {
                        userMappingLists.Clear();
                        userMappingBindingSource.Clear();
                        mappingRulesGridView.DataBindings.Clear();
                        mappingRulesGridView.DataSource = null;
                        mappingRulesGridView.DataBindings.Add("DataSource", userMappingBindingSource, "listMapping");
                        mappingRulesGridView.Update();
                        mappingRulesGridView.Refresh();
                    }
                    break;
            }

            UpdateControl();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, while the base class is
            // called in both cases.
            if (disposing && (components_ != null))
            {
                components_.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
