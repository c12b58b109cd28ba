/*
 * Flags duplicate rows in the destination data and publishes the result as a table, report or
 * pivot table. Three radio buttons choose how rows are compared: the whole set of active output
 * columns, fields 1 to 3 all equal, or fields 1 and 2 equal with field 3 differing inside the
 * group. The combo box handlers and UpdateForm keep the three field pickers enabled and required
 * to suit the chosen mode. PrepareRun groups rows by a text key built from the chosen columns and
 * writes the duplicate or unique label text into an added result column. Run then builds the
 * report or pivot table from that column.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class DuplicateTest : TestForm
    {
        public DuplicateTest()
        {
            // InitializeComponent has to run first, because the assignments below copy designer
            // fields that stay null until it creates the controls.
            InitializeComponent();
            // The code reads the controls by the names below; the designer created them under others.
            // SameRadioButton_T is the "Different values" mode and MultiRadioButton_T "Same values",
            // as UpdateForm, UpdateLabels and the audit log treat them.
            Field1ComboBox_T = field1ComboBox;
            Field2ComboBox_T = field2ComboBox;
            Field3ComboBox_T = field3ComboBox;
            EntireRowCheckBox_T = entireRowRadioButton;
            SameRadioButton_T = differentThirdFieldRadioButton;
            MultiRadioButton_T = matchingFieldsRadioButton;
        }

        #region [Fields]

        private System.ComponentModel.IContainer components;
        private OwnPictureBox field1PictureBox;
        private OwnComboBox field1ComboBox;
        private OwnLabel field1Label;
        /// <summary>
        /// This hidden label supplies the name of the added result column. PrepareRun,
        /// GetDefaultPivotTableValue and Run all find the column by this text, so changing it
        /// changes which column every one of them uses.
        /// </summary>
        private OwnLabel calculatedFieldLabel;
        /// <summary>
        /// This hidden label supplies the name of the output sheet that Run renames, activates and
        /// converts.
        /// </summary>
        private OwnLabel outputSheetLabel;
        private OwnPictureBox optionsPictureBox;
        private OwnPictureBox field2PictureBox;
        private OwnComboBox field2ComboBox;
        private OwnLabel field2Label;
        private OwnPictureBox field3PictureBox;
        private OwnComboBox field3ComboBox;
        private OwnLabel field3Label;
        /// <summary>
        /// These hidden labels supply the values PrepareRun writes into each row's result column.
        /// The duplicate text also serves as the default pivot page filter and as the default
        /// report output name.
        /// </summary>
        private OwnLabel duplicateLabel;
        private OwnLabel uniqueLabel;
        private System.Windows.Forms.Panel panel1;
        private OwnRadioButton tableRadioButton;
        private OwnRadioButton pivotRadioButton;
        private OwnPictureBox outputPictureBox;
        private OwnRadioButton reportRadioButton;
        private OwnPictureBox pivotPictureBox;
        private OwnButton pivotButton;
        private OwnRadioButton entireRowRadioButton;
        private OwnRadioButton differentThirdFieldRadioButton;
        private OwnRadioButton matchingFieldsRadioButton;
        /// <summary>
        /// These are alternative captions for the three fields. UpdateLabels shows them in
        /// Different values mode, and the audit log uses them as captions in that mode.
        /// </summary>
        private OwnLabel field3AltLabel;
        private OwnLabel field2AltLabel;
        private OwnLabel field1AltLabel;

        #endregion

        #region [Properties]

        /// <summary>
        /// Поле для ввода первых данных
        /// </summary>
        public OwnComboBox Field1ComboBox_T { get; set; }

        /// <summary>
        /// Поле для ввода вторых данных
        /// </summary>
        public OwnComboBox Field2ComboBox_T { get; set; }

        /// <summary>
        /// Поле для ввода третьих данных
        /// </summary>
        public OwnComboBox Field3ComboBox_T { get; set; }

        /// <summary>
        /// Поле для ввода данных
        /// </summary>
        public OwnRadioButton EntireRowCheckBox_T { get; set; }

        /// <summary>
        /// Поле для ввода данных
        /// </summary>
        public OwnRadioButton SameRadioButton_T { get; set; }

        /// <summary>
        /// Поле для ввода данных
        /// </summary>
        public OwnRadioButton MultiRadioButton_T { get; set; }

        /// <summary>
        /// Поле для ввода данных
        /// </summary>
        public RadioButton PivotRadioButton_T { get; set; }

        /// <summary>
        /// Поле для ввода данных
        /// </summary>
        public RadioButton ReportRadioButton_T { get; set; }

        /// <summary>
        /// Поле для ввода данных
        /// </summary>
        public RadioButton NoneRadioButton_T { get; set; }

        #endregion

        #region [Methods: Public, Internal]

        /// <summary>
        /// The three combo boxes are rebound to AnyFields on every call, so their item lists follow
        /// the current fields.
        /// </summary>
        protected override bool OnInit()
        {
            this.BindCombobox(this.Field1ComboBox_T, this.AnyFields, true);
            this.BindCombobox(this.Field2ComboBox_T, this.AnyFields, true);
            this.BindCombobox(this.Field3ComboBox_T, this.AnyFields, true);

            // Handlers are attached only on the first initialisation. Attaching them on every call
            // would subscribe them again each time, and each change would then run them more than
            // once.
            if (!IsInit)
            {
                // All three mode buttons share one handler. Because they sit in the same
                // container, a switch unchecks one button and checks another, and the handler acts
                // only for the button that becomes checked.
                this.EntireRowCheckBox_T.CheckedChanged += this.entireRowCheckBox_T_CheckedChanged;
                this.SameRadioButton_T.CheckedChanged += this.entireRowCheckBox_T_CheckedChanged;
                this.MultiRadioButton_T.CheckedChanged += this.entireRowCheckBox_T_CheckedChanged;
                this.Field1ComboBox_T.SelectedIndexChanged += this.Field1ComboBox_T_SelectedIndexChanged;
                this.Field2ComboBox_T.SelectedIndexChanged += this.Field2ComboBox_T_SelectedIndexChanged;
            }
            return true;
        }

        private void SameRadioButton_T_CheckedChanged(object sender, EventArgs e)
        {
        }

        public override List<TransactionScoreItem> GetTransactionScore()
        {
            return new List<TransactionScoreItem>
            {
                new TransactionScoreItem
                {
                    // A duplicate result scores 10 and a unique result scores 0. Both entries
                    // point at the same result column.
                    Name = test.GetText(this.duplicateLabel, null),
                    Score = 10,
                    CalculateColumn = test.GetText(this.calculatedFieldLabel, null),
                    Test = this
                },
                new TransactionScoreItem
                {
                    Name = test.GetText(this.uniqueLabel, null),
                    Score = 0,
                    CalculateColumn = test.GetText(this.calculatedFieldLabel, null),
                    Test = this
                }
            };
        }

        private void Field1ComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Field2ComboBox_T is handed to EventAlluppressor for this block, and the using
            // statement disposes it before the enabled states below are recalculated.
            using (EventAlluppressor suppressor = new EventAlluppressor(new System.Windows.Forms.Control[] { this.Field2ComboBox_T }))
            {
                // Different values mode needs a third field to compare, so field 3 is made
                // mandatory and kept enabled. If field 1 returns to index 0, which the handlers
                // treat as no field chosen, field 2 is reset as well.
                if (this.SameRadioButton_T.Checked)
                {
                    this.Field3ComboBox_T.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
                    if (this.Field1ComboBox_T.SelectedIndex == 0)
                        this.Field2ComboBox_T.SelectedIndex = 0;
                    this.SetEnabled(this.Field3ComboBox_T, true);
                }
                else
                {
                    // Same values mode leaves field 3 optional. Clearing field 1 clears both later
                    // fields, and field 3 becomes available only after field 2 is chosen.
                    this.Field3ComboBox_T.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
                    if (this.Field1ComboBox_T.SelectedIndex == 0)
                        this.Field2ComboBox_T.SelectedIndex = this.Field3ComboBox_T.SelectedIndex = 0;
                    this.SetEnabled(this.Field3ComboBox_T, this.Field2ComboBox_T.SelectedIndex > 0);
                }
            }

            // ValidationType may have changed above, so field 3's background is refreshed to
            // match. Field 2 then follows field 1: it is enabled only while field 1 has a
            // selection above 0.
            this.Field3ComboBox_T.UpdateCustomBackColor();
            this.SetEnabled(this.Field2ComboBox_T, this.Field1ComboBox_T.SelectedIndex > 0);
            this.SetEnabled(this.Field1ComboBox_T, true);
        }

        private void Field2ComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing field 2 also clears field 3, so field 3 can never hold a value while field
            // 2 is empty. Field 3 stays enabled in Different values mode, where it is required
            // regardless of field 2.
            if (this.Field2ComboBox_T.SelectedIndex == 0)
            {
                this.Field3ComboBox_T.SelectedIndex = 0;
            }
            this.SetEnabled(this.Field2ComboBox_T, this.Field1ComboBox_T.SelectedIndex > 0);
            this.SetEnabled(this.Field3ComboBox_T, this.SameRadioButton_T.Checked || this.Field2ComboBox_T.SelectedIndex > 0);
        }

        public override void UpdateForm()
        {
            // In either field-based mode, the code makes sure one of the two modes is checked,
            // defaulting to Same values. It then replays the field 1 handler with null arguments
            // to recompute every combo box's enabled state and validation. In Entire row mode that
            // step is skipped, and UpdateLabels disables the pickers instead.
            if (!EntireRowCheckBox_T.Checked)
            {
                if (!MultiRadioButton_T.Checked && !SameRadioButton_T.Checked)
                {
                    this.MultiRadioButton_T.Checked = true;
                }
                this.Field1ComboBox_T_SelectedIndexChanged(null, null);
            }
            UpdateLabels();
        }

        private void entireRowCheckBox_T_CheckedChanged(object sender, EventArgs e)
        {
            // The handler fires for both the button that loses the check and the one that gains
            // it. Returning on the unchecked one means the work below runs once per switch.
            if (!((RadioButton)sender).Checked)
                return;

            // Saved pivot settings are cleared only for real events, which arrive with non-null
            // event arguments. A call that passes null event arguments keeps them.
            if (e != null)
                ClearPivotProperty(true);

            this.UpdateForm();

            // In design mode the form is updated, but SourceChanged is not raised.
            if (this.module_.IsDesignMode)
                return;

            if (this.SourceChanged != null)
                this.SourceChanged(this, null);
        }

        public override void UpdateLabels()
        {
            // The pickers are used only when Entire row is not checked.
            bool enabled = !this.EntireRowCheckBox_T.Checked;

            // In Different values mode the field captions are taken from the alternative labels'
            // resource text. Otherwise each label gets its own text back, so switching modes back
            // and forth restores the usual captions.
            if (this.SameRadioButton_T.Checked)
            {
                this.field1Label.Text = test.GetProperty(this.field1AltLabel, SectionModules2.GetResourseText(this, GetBaseName(this.field1AltLabel), true), null).Text;
                this.field2Label.Text = test.GetProperty(this.field2AltLabel, SectionModules2.GetResourseText(this, GetBaseName(this.field2AltLabel), true), null).Text;
                this.field3Label.Text = test.GetProperty(this.field3AltLabel, SectionModules2.GetResourseText(this, GetBaseName(this.field3AltLabel), true), null).Text;
            }
            else
            {
                this.field1Label.Text = test.GetText(this.field1Label, null);
                this.field2Label.Text = test.GetText(this.field2Label, null);
                this.field3Label.Text = test.GetText(this.field3Label, null);
            }

            // This only disables the pickers. Re-enabling them is left to the field 1 handler,
            // which UpdateForm calls before this method.
            if (!enabled)
            {
                this.SetEnabled(this.Field1ComboBox_T, enabled);
                this.SetEnabled(this.Field2ComboBox_T, enabled);
                this.SetEnabled(this.Field3ComboBox_T, enabled);
            }
        }

        public override void UpdateAuditLog()
        {
            // The values are read through the test's stored settings rather than from the controls
            // directly.
            bool entireRow = Utils.ToBoolean(test.GetValue(this.entireRowRadioButton));
            bool differentThirdField = Utils.ToBoolean(test.GetValue(this.differentThirdFieldRadioButton));

            // Entire row logs just the mode. The other two modes log all three field choices,
            // under the alternative captions in Different values mode and under the usual captions
            // otherwise.
            if (entireRow)
            {
                this.AuditLog(this.entireRowRadioButton, string.Empty, DelimiterLogEnum.CR, null);
            }
            else if (differentThirdField)
            {
                this.AuditLog(this.field1AltLabel, this.GetTextValueControl(this.field1ComboBox, null, false, false, ""), DelimiterLogEnum.CR, null);
                this.AuditLog(this.field2AltLabel, this.GetTextValueControl(this.field2ComboBox, null, false, false, ""), DelimiterLogEnum.CR, null);
                this.AuditLog(this.field3AltLabel, this.GetTextValueControl(this.field3ComboBox, null, false, false, ""), DelimiterLogEnum.CR, null);
            }
            else
            {
                this.AuditLog(this.field1Label, this.GetTextValueControl(this.field1ComboBox, null, false, false, ""), DelimiterLogEnum.CR, null);
                this.AuditLog(this.field2Label, this.GetTextValueControl(this.field2ComboBox, null, false, false, ""), DelimiterLogEnum.CR, null);
                this.AuditLog(this.field3Label, this.GetTextValueControl(this.field3ComboBox, null, false, false, ""), DelimiterLogEnum.CR, null);
            }
            // The output type is logged as table if that button is checked, otherwise report if
            // that is checked, otherwise pivot table.
            this.AuditLog(this.tableRadioButton, MessagesRes.BetweenTest_OutputType, (this.GetBoolValueControl(this.tableRadioButton) ? this.tableRadioButton.Text : (this.GetBoolValueControl(this.reportRadioButton) ? this.reportRadioButton.Text : this.pivotRadioButton.Text)), DelimiterLogEnum.CR, "");
        }

        public override void PrepareRun()
        {
            int first = 0;
            int second = 0;
            int dupsColumn3 = 0;

            // Cancellation is checked before the field names are read and again after, so a
            // pending cancel stops the run before the data is loaded.
            if (this.Cancel(false, true))
                return;

            string field1ComboBoxName = test.GetValue(this.field1ComboBox);
            string field2ComboBoxName = test.GetValue(this.field2ComboBox);
            string field3ComboBoxName = test.GetValue(this.field3ComboBox);
            string columnName = test.GetText(this.calculatedFieldLabel, null);

            if (this.Cancel(false, true))
                return;

            // Maps each row key to the list of row numbers sharing it. A list longer than one
            // marks a duplicate group.
            Dictionary<string, List<int>> dictionaryGroup = new Dictionary<string, List<int>>();
            bool allColumns = Utils.ToBoolean(test.GetValue(this.entireRowRadioButton));
            bool matchingFields = Utils.ToBoolean(test.GetValue(this.matchingFieldsRadioButton));
            bool differentThirdField = Utils.ToBoolean(test.GetValue(this.differentThirdFieldRadioButton));

            using (AnyValuesCM values = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // The result column is added to the data first, and its index is where the labels
                // are written later.
                int firstIndex = values.AddColumn(columnName, DataTypeTest.Text);
                if (!string.IsNullOrEmpty(field1ComboBoxName))
                {
                    // Column indexes stay 0 for fields that were not chosen, and the key building
                    // below skips any index that is not above 0.
                    first = values.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == field1ComboBoxName));
                    values.SetReadingMethod(first, true);
                }
                if (!string.IsNullOrEmpty(field2ComboBoxName))
                {
                    second = values.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == field2ComboBoxName));
                    values.SetReadingMethod(second, true);
                }
                if (!string.IsNullOrEmpty(field3ComboBoxName))
                {
                    dupsColumn3 = values.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == field3ComboBoxName));
                    values.SetReadingMethod(dupsColumn3, true);
                }
                // In Entire row mode the key covers every active output column except the
                // record-id column and columns whose ID ends in "_S043".
                List<int> indexs = GetActiveOutputColumns(-1, false, false).Where(x => !x.IsRECORD_ID & !x.ID.EndsWith("_S043")).Select(x => values.GetIndexColumn(x)).ToList();
                values.SetReadingMethod(firstIndex, true);
                // Rows are addressed from 1 up to and including Lenght.
                for (int item = 1; item <= values.Lenght; item++)
                {
                    // A cancel request is polled every 1000 rows, so very large sheets can still
                    // be stopped mid-scan.
                    if (item % 1000 == 0 && this.Cancel(false, true))
                        return;
                    string key;
                    // Each value is followed by "|". For example, field 1 "A" and field 2 "B" give
                    // the key "A|B|". This keeps "AB"+"" and "A"+"B" apart.
                    if (matchingFields)
                    {
                        key = string.Empty;
                        if (first > 0)
                            key = key + Utils.ToString(values[item, first]) + "|";
                        if (second > 0)
                            key = key + Utils.ToString(values[item, second]) + "|";
                        if (dupsColumn3 > 0)
                            key = key + Utils.ToString(values[item, dupsColumn3]) + "|";
                    }
                    else if (allColumns)
                    {
                        // Every row gets exactly one key, and an empty key is also a valid group.
                        key = string.Empty;
                        foreach (int i in indexs)
                            key = key + Utils.ToString(values[item, i]) + "|";
                    }
                    else
                    {
                        // Different values mode keys on fields 1 and 2 only. Field 3 is compared
                        // within each group afterwards.
                        key = string.Empty;
                        if (first > 0)
                            key = key + Utils.ToString(values[item, first]) + "|";
                        if (second > 0)
                            key = key + Utils.ToString(values[item, second]) + "|";
                    }

                    // Row numbers are appended in ascending order, so each group's first entry is
                    // its earliest row.
                    if (!dictionaryGroup.ContainsKey(key))
                        dictionaryGroup.Add(key, new List<int>());
                    dictionaryGroup[key].Add(item);
                }

                if (this.Cancel(false, true))
                    return;

                string duplicateResponse = test.GetText(this.duplicateLabel, null);
                string uniqueResponse = test.GetText(this.uniqueLabel, null);
                // CountResult counts only rows whose label is one of the report's output names.
                // With the default report property, that means duplicate rows only.
                bool fillDuplicate = GetReportProperty(null).OutputNames.Count(x => x == duplicateResponse) > 0;
                bool fillUnique = GetReportProperty(null).OutputNames.Count(x => x == uniqueResponse) > 0;

                // In the matching and Entire row modes, any group with more than one row is a
                // duplicate. For example, three rows keyed "A|B|" are all labelled duplicate,
                // while a key seen once is unique.
                if (!differentThirdField)
                {
                    foreach (KeyValuePair<string, List<int>> item in dictionaryGroup)
                    {
                        // A row that is alone in its group is unique in both branches.
                        if (item.Value.Count == 1)
                        {
                            values[item.Value[0], firstIndex] = uniqueResponse;
                            if (fillUnique)
                                CountResult++;
                        }
                        else
                            foreach (int i in item.Value)
                            {
                                values[i, firstIndex] = duplicateResponse;
                                if (fillDuplicate)
                                    CountResult++;
                            }
                    }
                }
                else
                {
                    foreach (KeyValuePair<string, List<int>> item in dictionaryGroup)
                    {
                        if (item.Value.Count == 1)
                        {
                            values[item.Value[0], firstIndex] = uniqueResponse;
                            if (fillUnique)
                                CountResult++;
                        }
                        else
                        {
                            // The group's field 3 values are collected in row order, so they can
                            // be compared against the first one.
                            List<object> valuesKey = item.Value.Select(x => values[x, dupsColumn3]).ToList();
                            bool hasDuplicateValues = false;
                            object first2 = valuesKey[0];
                            // hasDuplicateValues becomes true as soon as any field 3 value differs
                            // from the first, compared as text. For example, "A|B|" rows with
                            // field 3 values 1 and 2 are duplicates, while values 1 and 1 are
                            // unique.
                            for (int i = 1; i < valuesKey.Count; i++)
                            {
                                if (Utils.ToString(first2) != Utils.ToString(valuesKey[i]))
                                {
                                    hasDuplicateValues = true;
                                    break;
                                }

                            }
                            // Every row in the group gets the same label, and CountResult rises
                            // only when that label is one being counted.
                            foreach (int i in item.Value)
                            {
                                values[i, firstIndex] = (hasDuplicateValues ? duplicateResponse : uniqueResponse);
                                if ((hasDuplicateValues && fillDuplicate) || (!hasDuplicateValues && fillUnique))
                                    CountResult++;
                            }
                        }

                    }
                }
                // The grouping is emptied and released before the data object is disposed at the
                // end of the using block.
                dictionaryGroup.Clear();
                Utils.Release(ref dictionaryGroup);
            }
        }

        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            string filterValue = test.GetText(this.duplicateLabel, null);
            PivotTableProperty pivotTableProperty = new PivotTableProperty();
            // In Entire row mode there are no field pickers, so the pivot counts the result column
            // grouped by its own values, with no page filter.
            if (Utils.ToBoolean(test.GetValue(this.entireRowRadioButton)))
            {
                string cfId = GetCustomColumnByName(test.GetText(this.calculatedFieldLabel, null), true).ID;
                string cfName = string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(this.calculatedFieldLabel, null));
                pivotTableProperty.Fields.Add(new PivotDataFieldDescr(cfId, cfName, XlConsolidationFunction.xlCount, "", false));
                pivotTableProperty.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(this.calculatedFieldLabel, null), true).ID, XlPivotFieldOrientation.xlRowField, ""));
                return pivotTableProperty;
            }

            // Otherwise the pivot counts result values. It has one row field for each chosen
            // field, in the order field 1, 2, 3, and pickers that were not chosen are skipped.
            string calculatedField = GetCustomColumnByName(test.GetText(this.calculatedFieldLabel, null), true).ID;
            string countName = string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(this.calculatedFieldLabel, null));
            pivotTableProperty.Fields.Add(new PivotDataFieldDescr(calculatedField, countName, XlConsolidationFunction.xlCount, "", false));
            string field1 = test.GetValue(this.field1ComboBox);
            string field2 = test.GetValue(this.field2ComboBox);
            string field3 = test.GetValue(this.field3ComboBox);
            if (!string.IsNullOrEmpty(field1))
            {
                calculatedField = test.GetValue(this.field1ComboBox);
                pivotTableProperty.Fields.Add(new PivotFieldDescr(calculatedField, XlPivotFieldOrientation.xlRowField, false, true, ""));
            }
            if (!string.IsNullOrEmpty(field2))
            {
                calculatedField = test.GetValue(this.field2ComboBox);
                pivotTableProperty.Fields.Add(new PivotFieldDescr(calculatedField, XlPivotFieldOrientation.xlRowField, false, true, ""));
            }
            if (!string.IsNullOrEmpty(field3))
            {
                calculatedField = test.GetValue(this.field3ComboBox);
                pivotTableProperty.Fields.Add(new PivotFieldDescr(calculatedField, XlPivotFieldOrientation.xlRowField, false, true, ""));
            }
            // The result column becomes a page field filtered to the duplicate text, so by default
            // the pivot shows only duplicate rows.
            pivotTableProperty.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(this.calculatedFieldLabel, null), true).ID, XlPivotFieldOrientation.xlPageField, "") { filter_ = filterValue });
            return pivotTableProperty;
        }

        public override ReportProperty GetDefaultReportProperty()
        {
            ReportProperty reportProperty = new ReportProperty();
            string filterValue = test.GetText(this.duplicateLabel, null);
            // Only the duplicate text is listed, which makes PrepareRun count duplicate rows by
            // default.
            reportProperty.OutputNames.Add(filterValue);
            return reportProperty;
        }

        public override void Run()
        {
            // With table output chosen, Run does nothing.
            if (Utils.ToBoolean(test.GetValue(this.tableRadioButton)))
                return;

            // Any output other than table or report is treated as a pivot table.
            bool report = Utils.ToBoolean(test.GetValue(this.reportRadioButton));
            string sheetName = test.GetText(this.outputSheetLabel, null);
            string columnName = test.GetText(this.calculatedFieldLabel, null);

            if (Cancel(false, true))
                return;

            if (report)
            {
                ReportProperty reportProperty = GetReportProperty(null);
                CreateReport(sheetName, GetCustomColumnByName(columnName, true), reportProperty);
            }
            else
            {
                PivotTableProperty pivotTableProperty = GetPivotTableProperty(false);
                // In Entire row mode the stored pivot settings are replaced by the defaults.
                if (Utils.ToBoolean(test.GetValue(this.entireRowRadioButton)))
                    pivotTableProperty = GetDefaultPivotTableValue();

                PivotTable pTable = CreatePivotTable("Detail", pivotTableProperty, "", null);
                // When no pivot table is created, the method returns before renaming, activating
                // or converting anything.
                if (pTable == null)
                    return;

                BookHelper.SetSheetName(pTable.Parent, BaseForm.model_, sheetName, null);
            }

            // The output sheet is looked up by the same label text that names it above. Its first
            // cell is then activated and the sheet converted to a table.
            SheetHelper.ActivateFirstCell((_Worksheet)BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(this.outputSheetLabel, null)));
            this.ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(this.outputSheetLabel, null)), false, false, true);
        }

        #endregion

        #region [Methods: Protected]

        /// <summary>
        /// See <see cref="M:System.Windows.Forms.Form.Dispose(System.Boolean)" />.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components held in the container are disposed only on an explicit dispose, and then
            // the base form is disposed.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region [Methods: Private, Designer]

        /// <summary>
        /// Инициализирует компоненты формы.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DuplicateTest));
            this.duplicateLabel = new OwnLabel();
            this.field3PictureBox = new OwnPictureBox();
            this.field3Label = new OwnLabel();
            this.field2PictureBox = new OwnPictureBox();
            this.field2Label = new OwnLabel();
            this.optionsPictureBox = new OwnPictureBox();
            this.outputSheetLabel = new OwnLabel();
            this.calculatedFieldLabel = new OwnLabel();
            this.field1PictureBox = new OwnPictureBox();
            this.field1Label = new OwnLabel();
            this.field3ComboBox = new OwnComboBox();
            this.field2ComboBox = new OwnComboBox();
            this.field1ComboBox = new OwnComboBox();
            this.uniqueLabel = new OwnLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pivotButton = new OwnButton();
            this.pivotPictureBox = new OwnPictureBox();
            this.tableRadioButton = new OwnRadioButton();
            this.pivotRadioButton = new OwnRadioButton();
            this.reportRadioButton = new OwnRadioButton();
            this.outputPictureBox = new OwnPictureBox();
            this.entireRowRadioButton = new OwnRadioButton();
            this.differentThirdFieldRadioButton = new OwnRadioButton();
            this.matchingFieldsRadioButton = new OwnRadioButton();
            this.field3AltLabel = new OwnLabel();
            this.field2AltLabel = new OwnLabel();
            this.field1AltLabel = new OwnLabel();
            ((System.ComponentModel.ISupportInitialize)(this.field3PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.field2PictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.field1PictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // duplicateLabel
            // 
            this.duplicateLabel.AutoSize = true;
            this.duplicateLabel.Enabled = false;
            this.duplicateLabel.EnableOnForm = false;
            this.duplicateLabel.Location = new System.Drawing.Point(331, 101);
            this.duplicateLabel.Name = "duplicateLabel";
            this.duplicateLabel.Size = new System.Drawing.Size(103, 13);
            this.duplicateLabel.TabIndex = 73;
            this.duplicateLabel.Tag = "\bDuplicateTest_ControlLabel16";
            this.duplicateLabel.Text = "Duplicate";
            this.duplicateLabel.Visible = false;
            this.duplicateLabel.VisibleOnForm = false;
            // 
            // field3PictureBox
            // 
            this.field3PictureBox.EnableOnForm = false;
            this.field3PictureBox.Location = new System.Drawing.Point(500, 38);
            this.field3PictureBox.Name = "field3PictureBox";
            this.field3PictureBox.Size = new System.Drawing.Size(16, 16);
            this.field3PictureBox.TabIndex = 72;
            this.field3PictureBox.TabStop = false;
            this.field3PictureBox.Tag = "\bDuplicateTest_ControlLabel16";
            this.field3PictureBox.VisibleOnForm = false;
            // 
            // field3Label
            // 
            this.field3Label.EnableOnForm = false;
            this.field3Label.Location = new System.Drawing.Point(511, 16);
            this.field3Label.Name = "field3Label";
            this.field3Label.Size = new System.Drawing.Size(166, 14);
            this.field3Label.TabIndex = 5;
            this.field3Label.Tag = "\bDuplicateTest_ControlLabel16";
            this.field3Label.Text = "Field 3";
            this.field3Label.VisibleOnForm = false;
            // 
            // field2PictureBox
            // 
            this.field2PictureBox.EnableOnForm = false;
            this.field2PictureBox.Location = new System.Drawing.Point(351, 38);
            this.field2PictureBox.Name = "field2PictureBox";
            this.field2PictureBox.Size = new System.Drawing.Size(16, 16);
            this.field2PictureBox.TabIndex = 69;
            this.field2PictureBox.TabStop = false;
            this.field2PictureBox.Tag = "\bDuplicateTest_ControlLabel16";
            this.field2PictureBox.VisibleOnForm = false;
            // 
            // field2Label
            // 
            this.field2Label.EnableOnForm = false;
            this.field2Label.Location = new System.Drawing.Point(362, 16);
            this.field2Label.Name = "field2Label";
            this.field2Label.Size = new System.Drawing.Size(143, 14);
            this.field2Label.TabIndex = 3;
            this.field2Label.Tag = "\bDuplicateTest_ControlLabel16";
            this.field2Label.Text = "Field 2";
            this.field2Label.VisibleOnForm = false;
            // 
            // optionsPictureBox
            // 
            this.optionsPictureBox.EnableOnForm = false;
            this.optionsPictureBox.Location = new System.Drawing.Point(8, 38);
            this.optionsPictureBox.Name = "optionsPictureBox";
            this.optionsPictureBox.Size = new System.Drawing.Size(16, 16);
            this.optionsPictureBox.TabIndex = 66;
            this.optionsPictureBox.TabStop = false;
            this.optionsPictureBox.Tag = "\bDuplicateTest_InterfaceLogic_NV";
            this.optionsPictureBox.VisibleOnForm = false;
            // 
            // outputSheetLabel
            // 
            this.outputSheetLabel.AutoSize = true;
            this.outputSheetLabel.Enabled = false;
            this.outputSheetLabel.EnableOnForm = false;
            this.outputSheetLabel.Location = new System.Drawing.Point(139, 101);
            this.outputSheetLabel.Name = "outputSheetLabel";
            this.outputSheetLabel.Size = new System.Drawing.Size(101, 13);
            this.outputSheetLabel.TabIndex = 65;
            this.outputSheetLabel.Tag = "\bDuplicateTest_OutputSheet";
            this.outputSheetLabel.TestTypeControl = OwnControlTestType.OutputSheet;
            this.outputSheetLabel.Text = "Duplicates";
            this.outputSheetLabel.Visible = false;
            this.outputSheetLabel.VisibleOnForm = false;
            // 
            // calculatedFieldLabel
            // 
            this.calculatedFieldLabel.AutoSize = true;
            this.calculatedFieldLabel.Enabled = false;
            this.calculatedFieldLabel.EnableOnForm = false;
            this.calculatedFieldLabel.Location = new System.Drawing.Point(12, 101);
            this.calculatedFieldLabel.Name = "calculatedFieldLabel";
            this.calculatedFieldLabel.Size = new System.Drawing.Size(89, 13);
            this.calculatedFieldLabel.TabIndex = 62;
            this.calculatedFieldLabel.Tag = "\bDuplicateTest_ControlLabel16";
            this.calculatedFieldLabel.TestTypeControl = OwnControlTestType.CalculatedField;
            this.calculatedFieldLabel.Text = "Result";
            this.calculatedFieldLabel.Visible = false;
            this.calculatedFieldLabel.VisibleOnForm = false;
            // 
            // field1PictureBox
            // 
            this.field1PictureBox.EnableOnForm = false;
            this.field1PictureBox.Location = new System.Drawing.Point(202, 38);
            this.field1PictureBox.Name = "field1PictureBox";
            this.field1PictureBox.Size = new System.Drawing.Size(16, 16);
            this.field1PictureBox.TabIndex = 29;
            this.field1PictureBox.TabStop = false;
            this.field1PictureBox.Tag = "\bDuplicateTest_InterfaceLogic_DV";
            this.field1PictureBox.VisibleOnForm = false;
            // 
            // field1Label
            // 
            this.field1Label.EnableOnForm = false;
            this.field1Label.Location = new System.Drawing.Point(213, 16);
            this.field1Label.Name = "field1Label";
            this.field1Label.Size = new System.Drawing.Size(143, 14);
            this.field1Label.TabIndex = 1;
            this.field1Label.Tag = "\bDuplicateTest_InterfaceLogic_DV";
            this.field1Label.Text = "Field 1";
            this.field1Label.VisibleOnForm = false;
            // 
            // field3ComboBox
            // 
            this.field3ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.field3ComboBox.CheckEnableStatus = true;
            this.field3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.field3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.field3ComboBox.EnableOnForm = true;
            this.field3ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.field3ComboBox.FormattingEnabled = true;
            this.field3ComboBox.Location = new System.Drawing.Point(514, 33);
            this.field3ComboBox.Name = "field3ComboBox";
            this.field3ComboBox.NeedApplyFilter = false;
            this.field3ComboBox.Size = new System.Drawing.Size(121, 21);
            this.field3ComboBox.TabIndex = 6;
            this.field3ComboBox.Tag = "\bDuplicateTest_ControlLabel16";
            this.field3ComboBox.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.field3ComboBox.VisibleOnForm = true;
            // 
            // field2ComboBox
            // 
            this.field2ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.field2ComboBox.CheckEnableStatus = true;
            this.field2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.field2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.field2ComboBox.EnableOnForm = true;
            this.field2ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.field2ComboBox.FormattingEnabled = true;
            this.field2ComboBox.Location = new System.Drawing.Point(365, 33);
            this.field2ComboBox.Name = "field2ComboBox";
            this.field2ComboBox.NeedApplyFilter = false;
            this.field2ComboBox.Size = new System.Drawing.Size(121, 21);
            this.field2ComboBox.TabIndex = 4;
            this.field2ComboBox.Tag = "\bDuplicateTest_ControlLabel16";
            this.field2ComboBox.ValidationType = OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.field2ComboBox.VisibleOnForm = true;
            // 
            // field1ComboBox
            // 
            this.field1ComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.field1ComboBox.CheckEnableStatus = true;
            this.field1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.field1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.field1ComboBox.EnableOnForm = true;
            this.field1ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.field1ComboBox.FormattingEnabled = true;
            this.field1ComboBox.Location = new System.Drawing.Point(216, 33);
            this.field1ComboBox.Name = "field1ComboBox";
            this.field1ComboBox.NeedApplyFilter = false;
            this.field1ComboBox.Size = new System.Drawing.Size(121, 21);
            this.field1ComboBox.TabIndex = 2;
            this.field1ComboBox.Tag = "\bDuplicateTest_InterfaceLogic_DV";
            this.field1ComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.field1ComboBox.VisibleOnForm = true;
            // 
            // uniqueLabel
            // 
            this.uniqueLabel.AutoSize = true;
            this.uniqueLabel.Enabled = false;
            this.uniqueLabel.EnableOnForm = false;
            this.uniqueLabel.Location = new System.Drawing.Point(524, 101);
            this.uniqueLabel.Name = "uniqueLabel";
            this.uniqueLabel.Size = new System.Drawing.Size(92, 13);
            this.uniqueLabel.TabIndex = 74;
            this.uniqueLabel.Tag = "\bDuplicateTest_ComboBoxField3";
            this.uniqueLabel.Text = "Unique";
            this.uniqueLabel.Visible = false;
            this.uniqueLabel.VisibleOnForm = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pivotButton);
            this.panel1.Controls.Add(this.pivotPictureBox);
            this.panel1.Controls.Add(this.tableRadioButton);
            this.panel1.Controls.Add(this.pivotRadioButton);
            this.panel1.Controls.Add(this.reportRadioButton);
            this.panel1.Controls.Add(this.outputPictureBox);
            this.panel1.Location = new System.Drawing.Point(692, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 65);
            this.panel1.TabIndex = 7;
            this.panel1.Tag = "\bDuplicateTest_COLUMN_GROUP_ID";
            // 
            // pivotButton
            // 
            this.pivotButton.AccessibleName = "Pivot table";
            this.pivotButton.BackColor = System.Drawing.SystemColors.Control;
            this.pivotButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.pivotButton.EnableOnForm = false;
            this.pivotButton.Image = Resources.PivotTable;
            this.pivotButton.Location = new System.Drawing.Point(111, 15);
            this.pivotButton.Name = "pivotButton";
            this.pivotButton.Size = new System.Drawing.Size(32, 32);
            this.pivotButton.TabIndex = 134;
            this.pivotButton.Tag = "\bDuplicateTest_COLUMN_GROUP_ID";
            this.pivotButton.UseVisualStyleBackColor = true;
            this.pivotButton.VisibleOnForm = true;
            // 
            // pivotPictureBox
            // 
            this.pivotPictureBox.EnableOnForm = false;
            this.pivotPictureBox.Location = new System.Drawing.Point(99, 25);
            this.pivotPictureBox.Name = "pivotPictureBox";
            this.pivotPictureBox.Size = new System.Drawing.Size(16, 16);
            this.pivotPictureBox.TabIndex = 133;
            this.pivotPictureBox.TabStop = false;
            this.pivotPictureBox.Tag = "\bDuplicateTest_COLUMN_GROUP_ID";
            this.pivotPictureBox.VisibleOnForm = false;
            // 
            // tableRadioButton
            // 
            this.tableRadioButton.Checked = true;
            this.tableRadioButton.EnableOnForm = true;
            this.tableRadioButton.Location = new System.Drawing.Point(16, 1);
            this.tableRadioButton.Name = "tableRadioButton";
            this.tableRadioButton.Size = new System.Drawing.Size(118, 17);
            this.tableRadioButton.TabIndex = 5;
            this.tableRadioButton.TabStop = true;
            this.tableRadioButton.Tag = "\bStandardTest_ControlTestOutputSheetAsNewWork";
            this.tableRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.tableRadioButton.Text = "Table";
            this.tableRadioButton.UseVisualStyleBackColor = true;
            this.tableRadioButton.VisibleOnForm = true;
            // 
            // pivotRadioButton
            // 
            this.pivotRadioButton.EnableOnForm = true;
            this.pivotRadioButton.Location = new System.Drawing.Point(16, 43);
            this.pivotRadioButton.Name = "pivotRadioButton";
            this.pivotRadioButton.Size = new System.Drawing.Size(119, 17);
            this.pivotRadioButton.TabIndex = 7;
            this.pivotRadioButton.Tag = "\bStandardTest_ControlTestOutputSheetAsNewWork";
            this.pivotRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.pivotRadioButton.Text = "Pivot Table";
            this.pivotRadioButton.UseVisualStyleBackColor = true;
            this.pivotRadioButton.VisibleOnForm = true;
            // 
            // reportRadioButton
            // 
            this.reportRadioButton.EnableOnForm = true;
            this.reportRadioButton.Location = new System.Drawing.Point(16, 22);
            this.reportRadioButton.Name = "reportRadioButton";
            this.reportRadioButton.Size = new System.Drawing.Size(83, 17);
            this.reportRadioButton.TabIndex = 6;
            this.reportRadioButton.Tag = "\bStandardTest_ControlTestOutputSheetAsNewWork";
            this.reportRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            this.reportRadioButton.Text = "Report";
            this.reportRadioButton.UseVisualStyleBackColor = true;
            this.reportRadioButton.VisibleOnForm = true;
            // 
            // outputPictureBox
            // 
            this.outputPictureBox.EnableOnForm = false;
            this.outputPictureBox.Location = new System.Drawing.Point(2, 25);
            this.outputPictureBox.Name = "outputPictureBox";
            this.outputPictureBox.Size = new System.Drawing.Size(16, 16);
            this.outputPictureBox.TabIndex = 34;
            this.outputPictureBox.TabStop = false;
            this.outputPictureBox.Tag = "\bStandardTest_ControlTestOutputSheetAsNewWork";
            this.outputPictureBox.VisibleOnForm = false;
            // 
            // entireRowRadioButton
            // 
            this.entireRowRadioButton.EnableOnForm = true;
            this.entireRowRadioButton.Location = new System.Drawing.Point(26, 35);
            this.entireRowRadioButton.Name = "entireRowRadioButton";
            this.entireRowRadioButton.Size = new System.Drawing.Size(174, 17);
            this.entireRowRadioButton.TabIndex = 75;
            this.entireRowRadioButton.Tag = "\bDuplicateTest_InterfaceLogic_NV";
            this.entireRowRadioButton.Text = "Entire row";
            this.entireRowRadioButton.UseVisualStyleBackColor = true;
            this.entireRowRadioButton.VisibleOnForm = true;
            // 
            // differentThirdFieldRadioButton
            // 
            this.differentThirdFieldRadioButton.EnableOnForm = true;
            this.differentThirdFieldRadioButton.Location = new System.Drawing.Point(26, 56);
            this.differentThirdFieldRadioButton.Name = "differentThirdFieldRadioButton";
            this.differentThirdFieldRadioButton.Size = new System.Drawing.Size(174, 17);
            this.differentThirdFieldRadioButton.TabIndex = 76;
            this.differentThirdFieldRadioButton.Tag = "\bDuplicateTest_InterfaceLogic_NV";
            this.differentThirdFieldRadioButton.Text = "Different values";
            this.differentThirdFieldRadioButton.UseVisualStyleBackColor = true;
            this.differentThirdFieldRadioButton.VisibleOnForm = true;
            // 
            // matchingFieldsRadioButton
            // 
            this.matchingFieldsRadioButton.Checked = true;
            this.matchingFieldsRadioButton.EnableOnForm = true;
            this.matchingFieldsRadioButton.Location = new System.Drawing.Point(26, 14);
            this.matchingFieldsRadioButton.Name = "matchingFieldsRadioButton";
            this.matchingFieldsRadioButton.Size = new System.Drawing.Size(174, 17);
            this.matchingFieldsRadioButton.TabIndex = 77;
            this.matchingFieldsRadioButton.TabStop = true;
            this.matchingFieldsRadioButton.Tag = "\bDuplicateTest_InterfaceLogic_NV";
            this.matchingFieldsRadioButton.Text = "Same values";
            this.matchingFieldsRadioButton.UseVisualStyleBackColor = true;
            this.matchingFieldsRadioButton.VisibleOnForm = true;
            // 
            // field3AltLabel
            // 
            this.field3AltLabel.Enabled = false;
            this.field3AltLabel.EnableOnForm = false;
            this.field3AltLabel.Location = new System.Drawing.Point(485, 70);
            this.field3AltLabel.Name = "field3AltLabel";
            this.field3AltLabel.Size = new System.Drawing.Size(166, 14);
            this.field3AltLabel.TabIndex = 80;
            this.field3AltLabel.Tag = "\bDuplicateTest_ControlLabel16";
            this.field3AltLabel.Text = "Field 3";
            this.field3AltLabel.VisibleOnForm = false;
            // 
            // field2AltLabel
            // 
            this.field2AltLabel.Enabled = false;
            this.field2AltLabel.EnableOnForm = false;
            this.field2AltLabel.Location = new System.Drawing.Point(336, 70);
            this.field2AltLabel.Name = "field2AltLabel";
            this.field2AltLabel.Size = new System.Drawing.Size(143, 14);
            this.field2AltLabel.TabIndex = 79;
            this.field2AltLabel.Tag = "\bDuplicateTest_ControlLabel16";
            this.field2AltLabel.Text = "Field 2";
            this.field2AltLabel.VisibleOnForm = false;
            // 
            // field1AltLabel
            // 
            this.field1AltLabel.Enabled = false;
            this.field1AltLabel.EnableOnForm = false;
            this.field1AltLabel.Location = new System.Drawing.Point(187, 70);
            this.field1AltLabel.Name = "field1AltLabel";
            this.field1AltLabel.Size = new System.Drawing.Size(143, 14);
            this.field1AltLabel.TabIndex = 78;
            this.field1AltLabel.Tag = "\bDuplicateTest_InterfaceLogic_DV";
            this.field1AltLabel.Text = "Field 1";
            this.field1AltLabel.VisibleOnForm = false;
            // 
            // DuplicateTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(838, 138);
            this.Controls.Add(this.field3AltLabel);
            this.Controls.Add(this.field2AltLabel);
            this.Controls.Add(this.field1AltLabel);
            this.Controls.Add(this.matchingFieldsRadioButton);
            this.Controls.Add(this.differentThirdFieldRadioButton);
            this.Controls.Add(this.entireRowRadioButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.field3ComboBox);
            this.Controls.Add(this.field2ComboBox);
            this.Controls.Add(this.field1ComboBox);
            this.Controls.Add(this.uniqueLabel);
            this.Controls.Add(this.duplicateLabel);
            this.Controls.Add(this.field3PictureBox);
            this.Controls.Add(this.field3Label);
            this.Controls.Add(this.field2PictureBox);
            this.Controls.Add(this.field2Label);
            this.Controls.Add(this.optionsPictureBox);
            this.Controls.Add(this.outputSheetLabel);
            this.Controls.Add(this.calculatedFieldLabel);
            this.Controls.Add(this.field1PictureBox);
            this.Controls.Add(this.field1Label);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DuplicateTest";
            this.Text = "Duplicates";
            ((System.ComponentModel.ISupportInitialize)(this.field3PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.field2PictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optionsPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.field1PictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
#pragma warning restore CS1591
