/*
 * Builds an Excel pivot table summary of the active sheet from the choices made in this dialog.
 * OnInit records the designed group box heights, fills each column box with the sheet's captions
 * behind a leading "not used" entry, and fills the function boxes. Every selection change then
 * goes through UpdateControls. It keeps a caption chosen in one grouping box out of the others,
 * shows the next row only when the one above is set, and resizes the boxes and the form. The OK
 * button hands off to TryRun. Run places the chosen filter, row, column and data fields on a new
 * pivot table, sets grand totals and writes a header describing the selection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

#region

using TeamMateVSTO.Localization;

#endregion

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    ///     Form for multiple attribute summary for grouped rows.
    /// </summary>
    public class AdvancedSummaryForm : BaseForm
    {
        /// <summary>
        /// Statistics functions chosen in StatisticsFieldsForm; the same list object is handed to
        /// that dialog each time it opens.
        /// </summary>
        public List<ConsolidationFunctionData> _selectedStatisticsFunctions;
        /// <summary>
        /// The seven grouping boxes: two filters, three row groups and two column groups.
        /// UpdateComboboxes treats them as one set, so a caption selected in one of them is removed
        /// from the other six.
        /// </summary>
        public List<ComboBox> comboBoxes_;

        /// <summary>
        /// Value column boxes, paired by position with calculationComboBoxes; entry i of both lists
        /// forms one row of the calculation group.
        /// </summary>
        public List<OwnComboBox> comboBoxesValues_;
        /// <summary>
        /// Function boxes for the value columns; each holds consolidationFunctions, so index 0 is
        /// the "not used" entry.
        /// </summary>
        public List<OwnComboBox> calculationComboBoxes;

        /// <summary>
        /// Designed height of the filter group box, captured in OnInit before UpdateControls starts
        /// growing it in steps of a scaled 44.
        /// </summary>
        private int filterGroupBoxHeight;

        private int columnGroupBoxHeight;

        /// <summary>
        /// Designed height of the row group box; UpdateControls adds a scaled 44 for a second row
        /// and a scaled 88 for a third.
        /// </summary>
        private int rowGroupBoxHeight;

        /// <summary>
        /// Designed height of the calculation box; UpdateControls adds a scaled 27 for each extra
        /// visible value row.
        /// </summary>
        private int calcGroupBoxHeight;

        /// <summary>
        /// Form height not taken by the filter and row boxes. For a form of 500 with boxes of 60
        /// and 150 this is 290, and UpdateControls adds it back to the taller of the two box
        /// stacks.
        /// </summary>
        private int heightDifference;

        /// <summary>
        /// Shared with PivotTablePropertyCM2Form and passed to StatisticsFieldsForm as the full
        /// choice list.
        /// </summary>
        private readonly List<ConsolidationFunctionData> statisticsFunctions;
        /// <summary>
        /// Items shown in every function box: a "not used" entry first, followed by the functions
        /// from PivotTablePropertyCM2Form.
        /// </summary>
        private readonly List<ConsolidationFunctionData> consolidationFunctions;
        /// <summary>
        /// Last used row and column of the active sheet. They stay at zero when OnInit finds no
        /// non-empty cells, and Run uses them as the bottom-right corner of the pivot source range.
        /// </summary>
        private int lastRowIndex;
        private int lastColumnIndex;

        /// <summary>
        /// Holds the "not used" caption followed by the sheet's column captions; it is filled in
        /// OnInit.
        /// </summary>
        private readonly List<string> columnCaptions;
        private System.ComponentModel.IContainer components;

        private GroupBox rowGroupBox;
        private GroupBox columnGroupBox;
        private Panel rowgroup1Panel;
        private RadioButton rowgroup1DescendingRadioButton__;
        private RadioButton rowgroup1AscendingRadioButton__;
        private OwnComboBox rowgroupColumn1ComboBox__;
        private Label rowgroup1Label;
        private Panel colgroup1Panel;
        private RadioButton colgroup1AscendingRadioButton__;
        private OwnComboBox colgroupColumn1ComboBox__;
        private RadioButton colgroup1DescendingRadioButton__;
        private Label colgroup1Label;
        private Panel colgroup2Panel;
        private RadioButton colgroup2AscendingRadioButton__;
        private RadioButton colgroup2DescendingRadioButton__;
        private OwnComboBox colgroupColumn2ComboBox__;
        private Label colgroup2Label;
        private CheckBox colgroup1SubtotalsCheckBox__;
        private Button cancelButton;
        private Button okButton;
        private CheckBox rowgroup1SubtotalsCheckBox__;
        private CheckBox colgroup2SubtotalsCheckBox__;
        private CheckBox grandTotalsCheckBox__;
        private Panel panel2;
        private CheckBox rowgroup3SubtotalsCheckBox__;
        private RadioButton rowgroup3DescendingRadioButton__;
        private RadioButton rowgroup3AscendingRadioButton__;
        private OwnComboBox rowgroupColumn3ComboBox__;
        private Label rowgroup3Label;
        private Panel panel1;
        private CheckBox rowgroup2SubtotalsCheckBox__;
        private RadioButton rowgroup2DescendingRadioButton__;
        private RadioButton rowgroup2AscendingRadioButton__;
        private OwnComboBox rowgroupColumn2ComboBox__;
        private Label rowgroup2Label;
        private GroupBox filterGroupBox;
        private Label filter2Label;
        private Label filter1Label;
        private OwnComboBox filter2ComboBox__;
        private OwnComboBox filter1ComboBox__;
        private GroupBox calcGroupBox;
        private OwnComboBox calcFunc6ComboBox__;
        private OwnComboBox calcColumn6ComboBox__;
        private OwnComboBox calcFunc5ComboBox__;
        private OwnComboBox calcColumn5ComboBox__;
        private OwnComboBox calcFunc4ComboBox__;
        private OwnComboBox calcColumn4ComboBox__;
        private OwnComboBox calcFunc3ComboBox__;
        private OwnComboBox calcColumn3ComboBox__;
        private OwnComboBox calcFunc2ComboBox__;
        private OwnComboBox calcColumn2ComboBox__;
        private OwnComboBox calcFunc1ComboBox__;
        private Label calcFunctionLabel;
        private Label calcColumnLabel;
        private OwnComboBox calcColumn1ComboBox__;
        private OwnTooltipLabel tooltipLabel;
        private Panel panel3;
        private Panel colgroup1SortPanel;
        private Panel colgroup2SortPanel;
        private Panel rowgroup3SortPanel;
        private Panel rowgroup2SortPanel;

        /// <summary>
        /// Wired to both column group boxes, so choosing or clearing a column grouping reruns the
        /// layout and exclusion logic.
        /// </summary>
        private void OnGroupColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        ///     Perform add-in specific form initialization
        /// </summary>
        /// <returns>True = success</returns>
        protected override bool OnInit()
        {
            // Heights are read here and not in the constructor, so the captured values are the
            // ones the laid-out form has when it is initialised.
            try
            {
                filterGroupBoxHeight = filterGroupBox.Height;
                columnGroupBoxHeight = columnGroupBox.Height;
                rowGroupBoxHeight = rowGroupBox.Height;
                calcGroupBoxHeight = calcGroupBox.Height;
                // This is taken once from the unexpanded layout, so later calls to UpdateControls
                // can rebuild Height from the box heights alone.
                heightDifference = Height - filterGroupBoxHeight - rowGroupBoxHeight;

                // CountA counts non-empty cells. On an empty sheet the last row and column lookups
                // are skipped and both indices keep their zero default.
                if (function_.CountA(ActiveSheet.Cells) > 0)
                {
                    lastRowIndex = TeamMateVSTO.Model.SheetHelper.GetLastRowIndex(ActiveSheet);
                    lastColumnIndex = TeamMateVSTO.Model.SheetHelper.GetLastColumnIndex(ActiveSheet);
                }

                columnCaptions.Add(MessagesRes.AdvancedSummaryForm_not_used);
                columnCaptions.AddRange(SheetHelper.GetColumnCaptions(ActiveSheet));

                // populate the combo boxes with possible columns
                for (var i = 0; i < comboBoxes_.Count; i++)
                {
                    // The box is filled and set to index 0 inside an EventSuppressor scope for
                    // that box. UpdateControls runs once after all boxes are filled.
                    using (new EventSuppressor(comboBoxes_[i]))
                    {
                        comboBoxes_[i].Items.Add(MessagesRes.QuickSummaryForm_not_used);
                        // Adds the column captions after the "not used" entry, so a SelectedIndex
                        // above 0 always means a real column has been chosen.
                        BindingComboBox(comboBoxes_[i], DataTypeCombo.Any, null, false);
                        comboBoxes_[i].SelectedIndex = 0;
                    }
                }

                // populate the "Values" combo boxes with possible columns
                for (var i = 0; i < comboBoxesValues_.Count; i++)
                {
                    using (new EventSuppressor(comboBoxesValues_[i]))
                    {
                        comboBoxesValues_[i].Items.Add(MessagesRes.QuickSummaryForm_not_used);
                        BindingComboBox(comboBoxesValues_[i], DataTypeCombo.Any, null, false);
                        comboBoxesValues_[i].SelectedIndex = 0;
                    }
                }

                // populate the calculation combo boxes with possible statistical functions
                foreach (var box in calculationComboBoxes)
                    foreach (var func in consolidationFunctions)
                    {
                        using (new EventSuppressor(box))
                        {
                            box.Items.Add(func);
                        }

                        // The "not used" entry is the default for every calculation box.
                        box.SelectedIndex = 0;
                    }

                // Runs the layout once so the dependent rows start hidden and the boxes start at
                // their base heights.
                UpdateControls();

                return true;
            }
            catch (Exception ex)
            {
                // If there is an error in OnInit, MessageBox.Show from add-in doesn't seem to appear,
                // so the error is logged instead
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                // Returning false reports that initialisation failed; the exception is only
                // written to the event log.
                return false;
            }
        }

        /// <summary>
        /// Each field section checks the box's SelectedIndex above 0 (past "not used") and looks
        /// the pivot field up by the caption shown. It then sets the field's orientation and
        /// appends a description to query. Filters, rows and columns put "(@)" before their first
        /// entry. With a filter Region and rows Country and City, query becomes "(@)[Region],
        /// (@)[Country], [City]". A data row adds text such as "(1) Sum: [Amount]".
        /// </summary>
        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Creating_PivotTable, true);

            var activeSheet = model_.ExcelApplication.ActiveSheet;
            // R1C1 reference to the used block. For a sheet named Data with 100 rows and 5 columns
            // this gives 'Data'!R1C1:R100C5. The quotes allow sheet names that contain spaces.
            var sourceRange = string.Format("'{0}'!R1C1:R{1}C{2}", activeSheet.Name, lastRowIndex, lastColumnIndex);
            // sheetNames_[0] is the name added in the constructor for the new summary sheet.
            Excel.PivotTable pivotTable = CreatePivotTable(sourceRange, sheetNames_[0]);

            // Each Cancel(false, true) check returns early when it reports true. Fields placed
            // before that point stay on the pivot table.
            if (Cancel(false, true))
                return;

            // Don't update before the last change, only updates one time
            pivotTable.ManualUpdate = true;
            // The pivot table's parent is the worksheet it was created on. The report header is
            // written there later.
            Excel.Worksheet newWorksheet = pivotTable.Parent;
            var query = string.Empty;

            if (Cancel(false, true))
                return;

            // page fields
            if (filter1ComboBox__.SelectedIndex > 0)
            {
                ((Excel.PivotField) pivotTable.PivotFields(filter1ComboBox__.Text)).Orientation =
                    Excel.XlPivotFieldOrientation.xlPageField;

                // Each section adds ", " only when query already has text, so the first entry that
                // is present carries no leading separator.
                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("(@)[{0}]", filter1ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            if (filter2ComboBox__.SelectedIndex > 0)
            {
                ((Excel.PivotField) pivotTable.PivotFields(filter2ComboBox__.Text)).Orientation =
                    Excel.XlPivotFieldOrientation.xlPageField;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("[{0}]", filter2ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            // row fields
            if (rowgroupColumn1ComboBox__.SelectedIndex > 0)
            {
                var rowField = (Excel.PivotField) pivotTable.PivotFields(rowgroupColumn1ComboBox__.Text);
                rowField.Orientation = Excel.XlPivotFieldOrientation.xlRowField;
                // Sorts the row field by its own items, ascending unless the descending radio
                // button is checked.
                SheetHelper.AutoSort(rowField,
                    rowgroup1AscendingRadioButton__.Checked ? Excel.XlSortOrder.xlAscending : Excel.XlSortOrder.xlDescending,
                    null);
                // Index 1 of an Excel PivotField's Subtotals is the automatic subtotal, so the
                // checkbox switches that subtotal on or off for this field.
                rowField.Subtotals[1] = rowgroup1SubtotalsCheckBox__.Checked;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("(@)[{0}]", rowgroupColumn1ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            if (rowgroupColumn2ComboBox__.SelectedIndex > 0)
            {
                var rowField = (Excel.PivotField) pivotTable.PivotFields(rowgroupColumn2ComboBox__.Text);
                rowField.Orientation = Excel.XlPivotFieldOrientation.xlRowField;
                SheetHelper.AutoSort(rowField,
                    rowgroup2AscendingRadioButton__.Checked ? Excel.XlSortOrder.xlAscending : Excel.XlSortOrder.xlDescending,
                    null);
                rowField.Subtotals[1] = rowgroup2SubtotalsCheckBox__.Checked;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("[{0}]", rowgroupColumn2ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            if (rowgroupColumn3ComboBox__.SelectedIndex > 0)
            {
                var rowField = (Excel.PivotField) pivotTable.PivotFields(rowgroupColumn3ComboBox__.Text);
                rowField.Orientation = Excel.XlPivotFieldOrientation.xlRowField;
                SheetHelper.AutoSort(rowField,
                    rowgroup3AscendingRadioButton__.Checked ? Excel.XlSortOrder.xlAscending : Excel.XlSortOrder.xlDescending,
                    null);
                rowField.Subtotals[1] = rowgroup3SubtotalsCheckBox__.Checked;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("[{0}]", rowgroupColumn3ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            // column fields
            if (colgroupColumn1ComboBox__.SelectedIndex > 0)
            {
                var columnField = (Excel.PivotField) pivotTable.PivotFields(colgroupColumn1ComboBox__.Text);
                columnField.Orientation = Excel.XlPivotFieldOrientation.xlColumnField;
                SheetHelper.AutoSort(columnField,
                    colgroup1AscendingRadioButton__.Checked ? Excel.XlSortOrder.xlAscending : Excel.XlSortOrder.xlDescending,
                    null);
                columnField.Subtotals[1] = colgroup1SubtotalsCheckBox__.Checked;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("(@)[{0}]", colgroupColumn1ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            if (colgroupColumn2ComboBox__.SelectedIndex > 0)
            {
                var columnField = (Excel.PivotField) pivotTable.PivotFields(colgroupColumn2ComboBox__.Text);
                columnField.Orientation = Excel.XlPivotFieldOrientation.xlColumnField;
                SheetHelper.AutoSort(columnField,
                    colgroup2AscendingRadioButton__.Checked ? Excel.XlSortOrder.xlAscending : Excel.XlSortOrder.xlDescending,
                    null);
                columnField.Subtotals[1] = colgroup2SubtotalsCheckBox__.Checked;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("[{0}]", colgroupColumn2ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            // data fields
            if (calcColumn1ComboBox__.SelectedIndex > 0)
            {
                var dataField = (Excel.PivotField) pivotTable.PivotFields(calcColumn1ComboBox__.Text);
                dataField.Orientation = Excel.XlPivotFieldOrientation.xlDataField;
                // The function box's selected item is cast to ConsolidationFunctionData to get its
                // Excel consolidation function. UpdateControls marks this box as required whenever
                // the column is chosen.
                dataField.Function = ((ConsolidationFunctionData) calcFunc1ComboBox__.SelectedItem).Function;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                // The leading number is the row position in the calculation group, from 1 to 6,
                // and not a count of the rows used.
                query += string.Format("({0}) {1}: [{2}]", 1, calcFunc1ComboBox__.Text, calcColumn1ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            if (calcColumn2ComboBox__.SelectedIndex > 0)
            {
                var dataField = (Excel.PivotField) pivotTable.PivotFields(calcColumn2ComboBox__.Text);
                dataField.Orientation = Excel.XlPivotFieldOrientation.xlDataField;
                dataField.Function = ((ConsolidationFunctionData) calcFunc2ComboBox__.SelectedItem).Function;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("({0}) {1}: [{2}]", 2, calcFunc2ComboBox__.Text, calcColumn2ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            if (calcColumn3ComboBox__.SelectedIndex > 0)
            {
                var dataField = (Excel.PivotField) pivotTable.PivotFields(calcColumn3ComboBox__.Text);
                dataField.Orientation = Excel.XlPivotFieldOrientation.xlDataField;
                dataField.Function = ((ConsolidationFunctionData) calcFunc3ComboBox__.SelectedItem).Function;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("({0}) {1}: [{2}]", 3, calcFunc3ComboBox__.Text, calcColumn3ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            if (calcColumn4ComboBox__.SelectedIndex > 0)
            {
                var dataField = (Excel.PivotField) pivotTable.PivotFields(calcColumn4ComboBox__.Text);
                dataField.Orientation = Excel.XlPivotFieldOrientation.xlDataField;
                dataField.Function = ((ConsolidationFunctionData) calcFunc4ComboBox__.SelectedItem).Function;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("({0}) {1}: [{2}]", 4, calcFunc4ComboBox__.Text, calcColumn4ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            if (calcColumn5ComboBox__.SelectedIndex > 0)
            {
                var dataField = (Excel.PivotField) pivotTable.PivotFields(calcColumn5ComboBox__.Text);
                dataField.Orientation = Excel.XlPivotFieldOrientation.xlDataField;
                dataField.Function = ((ConsolidationFunctionData) calcFunc5ComboBox__.SelectedItem).Function;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("({0}) {1}: [{2}]", 5, calcFunc5ComboBox__.Text, calcColumn5ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            if (calcColumn6ComboBox__.SelectedIndex > 0)
            {
                var dataField = (Excel.PivotField) pivotTable.PivotFields(calcColumn6ComboBox__.Text);
                dataField.Orientation = Excel.XlPivotFieldOrientation.xlDataField;
                dataField.Function = ((ConsolidationFunctionData) calcFunc6ComboBox__.SelectedItem).Function;

                if (!string.IsNullOrEmpty(query))
                    query += ", ";
                query += string.Format("({0}) {1}: [{2}]", 6, calcFunc6ComboBox__.Text, calcColumn6ComboBox__.Text);
            }

            if (Cancel(false, true))
                return;

            // add the grand total row and column as required
            pivotTable.ColumnGrand = grandTotalsCheckBox__.Checked;
            // One checkbox drives both the grand-total row and the grand-total column.
            pivotTable.RowGrand = grandTotalsCheckBox__.Checked;
            // Setting ManualUpdate back to false lets Excel rebuild the pivot table once with all
            // the fields set above.
            pivotTable.ManualUpdate = false;

            string labelOnly;
            labelOnly = MessagesRes.AdvancedSummaryForm_Advanced_Summary;

            // The record count is the last used row minus one, so the first row is left out of the
            // count. For a last row of 101 the header shows 100 records.
            query += string.Format("\r\n{0}: {1}", MessagesRes.BaseForm_Records,
                SheetHelper.GetLastRowIndex(activeSheet) - 1);

            // write the description on the new sheet
            WriteReportHeader(newWorksheet, activeSheet, labelOnly, query);

            // The form is closed with OK only when every step has completed; an early return on
            // cancel leaves DialogResult unchanged.
            DialogResult = DialogResult.OK;
        }

        private static List<string> GetList(System.Windows.Forms.CheckedListBox.CheckedItemCollection checkedItems)
        {
            // Converts every checked item to its string form, keeping the order of the checked
            // items.
            return checkedItems.Cast<object>().Select(c => Convert.ToString(c)).ToList();
        }

        private static string GetListDescription<T>(List<T> list)
        {
            // Each item's ToString text is taken in list order. An empty list gives the localized
            // "None" text, and otherwise the texts are joined with ", ".
            var estimationNames = list.ConvertAll<string>(delegate(T input) { return input.ToString(); }).ToArray();
            return list.Count <= 0 ? MessagesRes.AdvancedSummaryForm_None : string.Join(", ", estimationNames);
        }

        private void OnSelectStatisticsButtonClick(object sender, EventArgs e)
        {
            // Opens StatisticsFieldsForm modally with the full statistics list and the current
            // selection list. Nothing in this method reads a result once the dialog closes.
            var form = new StatisticsFieldsForm();
            form.Init(model_, true, true, null);
            form.Init(statisticsFunctions, _selectedStatisticsFunctions);
            form.ShowDialog();
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // Starts the summary run through TryRun.
            TryRun(null, true);
        }

        /// <summary>
        /// Shared by all six value column boxes.
        /// </summary>
        private void calcColumn1ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Shared by all six function boxes, so the required-selection rules are recomputed
        /// whenever a function changes.
        /// </summary>
        private void calcFunc1ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Shared by all three row group boxes, despite its name.
        /// </summary>
        private void rowgroupColumn3ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void rowgroup1AscendingRadioButton__CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shared by both filter boxes.
        /// </summary>
        private void filter1ComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Starts at index 1, so the "not used" entry at 0 is never moved. The value is inserted in
        /// front of the first later entry that is non-empty and compares less than or equal to it,
        /// using string.CompareTo. If no entry matches, the value is appended.
        /// </summary>
        public void InsertItemToComboBox(ComboBox cb, string value)
        {
            var compareString = string.Empty;
            int comparison = 0;
            int i;

            for (i = 1; i < cb.Items.Count; i++)
            {
                comparison = compareString.CompareTo((string) cb.Items[i]);

                // Uses the non-short-circuit &, so both comparisons run for every item.
                if (value.CompareTo((string) cb.Items[i]) >= 0 & comparison < 0)
                {
                    break;
                }
            }

            if (i >= cb.Items.Count)
            {
                cb.Items.Add(value);
            }
            else
            {
                cb.Items.Insert(i, value);
            }
        }

        /// <summary>
        /// Runs in two passes over the same boxes. First, every caption selected in any of the
        /// boxes is removed from each other box; a box keeps its own selected entry. Then every
        /// sheet caption that is missing from a box and not selected anywhere is inserted back with
        /// InsertItemToComboBox. For example, choosing City as row group 1 removes City from the
        /// other six boxes, and clearing it later puts City back into all of them.
        /// </summary>
        private void UpdateComboboxes(List<ComboBox> lstComboBoxs)
        {
            var currentSelectedItems = new List<String>();
            foreach (ComboBox proccesedComboBox in lstComboBoxs)
                if (proccesedComboBox.SelectedIndex > 0)
                    currentSelectedItems.Add((string) proccesedComboBox.SelectedItem);

            // The sheet's captions are read again on each call and used as the list of entries a
            // box may hold.
            List<string> comboSource = SheetHelper.GetColumnCaptions(model_.ExcelApplication.ActiveSheet);

            var indexes = new List<int>();

            foreach (ComboBox proccesedComboBox in lstComboBoxs)
            {
                indexes.Clear();
                for (var j = 1; j < proccesedComboBox.Items.Count; j++)
                {
                    if (j != proccesedComboBox.SelectedIndex)
                        if (currentSelectedItems.Contains(proccesedComboBox.Items[j].ToString()))
                            indexes.Add(j);
                }

                // Removing from the highest index down keeps the lower collected indexes valid
                // while the items shift.
                for (var j = indexes.Count - 1; j >= 0; j--)
                    proccesedComboBox.Items.RemoveAt(indexes[j]);
            }

            foreach (ComboBox proccesedComboBox in lstComboBoxs)
            {
                foreach (var source in comboSource)
                {
                    var insert = true;
                    for (var j = 1; j < proccesedComboBox.Items.Count; j++)
                    {
                        if (proccesedComboBox.Items[j].ToString() == source)
                        {
                            insert = false;
                            break;
                        }
                    }

                    // A caption chosen in some box is skipped here. This keeps the first pass's
                    // removals in place, and the box that holds the selection already lists it.
                    if (insert & !currentSelectedItems.Contains(source))
                        InsertItemToComboBox(proccesedComboBox, source);
                }
            }
        }

        private void UpdateComboboxes()
        {
            UpdateComboboxes(comboBoxes_);
        }

        /// <summary>
        /// Assigning a different SelectedIndex to one of the wired boxes raises
        /// SelectedIndexChanged, which calls this method again. The resets to 0 below therefore
        /// cascade through the dependent rows until every box is consistent.
        /// </summary>
        private void UpdateControls()
        {
            UpdateComboboxes();

            // The second filter, the second and third row groups, the second column group and each
            // value row after the first appear only when the row above has a selection.
            filter2ComboBox__.Visible = filter2Label.Visible = filter1ComboBox__.SelectedIndex > 0;
            panel1.Visible = rowgroupColumn1ComboBox__.SelectedIndex > 0;
            panel2.Visible = rowgroupColumn2ComboBox__.SelectedIndex > 0;
            colgroup2Panel.Visible = colgroupColumn1ComboBox__.SelectedIndex > 0;

            calcColumn2ComboBox__.Visible = calcFunc2ComboBox__.Visible = calcColumn1ComboBox__.SelectedIndex > 0;
            calcColumn3ComboBox__.Visible = calcFunc3ComboBox__.Visible = calcColumn2ComboBox__.SelectedIndex > 0;
            calcColumn4ComboBox__.Visible = calcFunc4ComboBox__.Visible = calcColumn3ComboBox__.SelectedIndex > 0;
            calcColumn5ComboBox__.Visible = calcFunc5ComboBox__.Visible = calcColumn4ComboBox__.SelectedIndex > 0;
            calcColumn6ComboBox__.Visible = calcFunc6ComboBox__.Visible = calcColumn5ComboBox__.SelectedIndex > 0;

            if (filter1ComboBox__.SelectedIndex > 0)
            {
                // Makes room for the second filter row. The box below is then moved down to sit a
                // scaled 8 under the box above.
                filterGroupBox.Height = filterGroupBoxHeight + DPIScaling(44);
            }
            else
            {
                filterGroupBox.Height = filterGroupBoxHeight;
                // Clearing the first filter also clears the second, so a hidden box cannot keep a
                // selection that Run would still place.
                filter2ComboBox__.SelectedIndex = 0;
            }

            var y = filterGroupBox.Location.Y + filterGroupBox.Height + DPIScaling(8);
            rowGroupBox.Location = new Point(rowGroupBox.Location.X, y);

            if (colgroupColumn1ComboBox__.SelectedIndex > 0)
            {
                columnGroupBox.Height = columnGroupBoxHeight + DPIScaling(44);
            }
            else
            {
                columnGroupBox.Height = columnGroupBoxHeight;
                colgroupColumn2ComboBox__.SelectedIndex = 0;
            }

            y = columnGroupBox.Location.Y + columnGroupBox.Height + DPIScaling(8);
            calcGroupBox.Location = new Point(calcGroupBox.Location.X, y);

            // Reset to the base height first. A first row group adds a scaled 44, and a first and
            // second row group together give a scaled 88 for the third row.
            rowGroupBox.Height = rowGroupBoxHeight;
            if (rowgroupColumn1ComboBox__.SelectedIndex > 0)
                rowGroupBox.Height = rowGroupBoxHeight + DPIScaling(44);
            else
                rowgroupColumn3ComboBox__.SelectedIndex = rowgroupColumn2ComboBox__.SelectedIndex = 0;

            if (rowgroupColumn1ComboBox__.SelectedIndex <= 0 || rowgroupColumn2ComboBox__.SelectedIndex <= 0)
                rowgroupColumn3ComboBox__.SelectedIndex = 0;
            else
                rowGroupBox.Height = rowGroupBoxHeight + DPIScaling(88);

            // a function is required for every chosen column and vice versa
            for (var i = 0; i < comboBoxesValues_.Count; i++)
            {
                var functionComboBox = calculationComboBoxes[i];
                var columnComboBox = comboBoxesValues_[i];

                if (!functionComboBox.Visible)
                    break;

                functionComboBox.ValidationType = columnComboBox.SelectedIndex > 0
                    ? OwnComboBoxValidationType.SelectionRequiredSkipFirst
                    : OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;

                columnComboBox.ValidationType = columnComboBox.SelectedIndex <= 0 & functionComboBox.SelectedIndex > 0
                    ? OwnComboBoxValidationType.SelectionRequiredSkipFirst
                    : OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            }

            // clear the value columns that follow an empty one
            if (calcColumn1ComboBox__.SelectedIndex <= 0)
                calcColumn2ComboBox__.SelectedIndex = calcColumn3ComboBox__.SelectedIndex = calcColumn4ComboBox__.SelectedIndex =
                    calcColumn5ComboBox__.SelectedIndex = calcColumn6ComboBox__.SelectedIndex = 0;
            else if (calcColumn2ComboBox__.SelectedIndex <= 0)
                calcColumn3ComboBox__.SelectedIndex = calcColumn4ComboBox__.SelectedIndex =
                    calcColumn5ComboBox__.SelectedIndex = calcColumn6ComboBox__.SelectedIndex = 0;
            else if (calcColumn3ComboBox__.SelectedIndex <= 0)
                calcColumn4ComboBox__.SelectedIndex = calcColumn5ComboBox__.SelectedIndex = calcColumn6ComboBox__.SelectedIndex = 0;
            else if (calcColumn4ComboBox__.SelectedIndex <= 0)
                calcColumn5ComboBox__.SelectedIndex = calcColumn6ComboBox__.SelectedIndex = 0;
            else if (calcColumn5ComboBox__.SelectedIndex <= 0)
                calcColumn6ComboBox__.SelectedIndex = 0;

            // Highest chosen value column among the first five. Each one reveals one more row, so
            // two chosen columns give a value of 2 and add a scaled 54 for rows 2 and 3. The sixth
            // column never adds height because no row follows it.
            var selectedValues = 0;
            if (calcColumn5ComboBox__.SelectedIndex > 0)
                selectedValues = 5;
            else if (calcColumn4ComboBox__.SelectedIndex > 0)
                selectedValues = 4;
            else if (calcColumn3ComboBox__.SelectedIndex > 0)
                selectedValues = 3;
            else if (calcColumn2ComboBox__.SelectedIndex > 0)
                selectedValues = 2;
            else if (calcColumn1ComboBox__.SelectedIndex > 0)
                selectedValues = 1;

            calcGroupBox.Height = calcGroupBoxHeight + DPIScaling(27) * selectedValues;

            // The left stack (filters over rows) and the right stack (columns over calculations)
            // stand side by side, so the taller stack sets the form height.
            Height = heightDifference + Math.Max(
                filterGroupBox.Height + rowGroupBox.Height,
                columnGroupBox.Height + calcGroupBox.Height);
        }

        /// <summary>
        /// The components container is disposed only when disposing is true and the container
        /// exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region

        /// <summary>
        /// The controls must exist before the lists are built, so InitializeComponent runs first.
        /// </summary>
        public AdvancedSummaryForm()
        {
            InitializeComponent();
            // The grouping boxes (filters, rows, columns), the value columns and their functions, row by row.
            comboBoxes_ = new List<ComboBox> { filter1ComboBox__, filter2ComboBox__, rowgroupColumn1ComboBox__, rowgroupColumn2ComboBox__, rowgroupColumn3ComboBox__, colgroupColumn1ComboBox__, colgroupColumn2ComboBox__ };
            comboBoxesValues_ = new List<OwnComboBox> { calcColumn1ComboBox__, calcColumn2ComboBox__, calcColumn3ComboBox__, calcColumn4ComboBox__, calcColumn5ComboBox__, calcColumn6ComboBox__ };
            calculationComboBoxes = new List<OwnComboBox> { calcFunc1ComboBox__, calcFunc2ComboBox__, calcFunc3ComboBox__, calcFunc4ComboBox__, calcFunc5ComboBox__, calcFunc6ComboBox__ };
            columnCaptions = new List<string>();
            // Index 0 of every function list is the "not used" entry that the SkipFirst checks skip.
            consolidationFunctions = new List<ConsolidationFunctionData> { new ConsolidationFunctionData(default(Excel.XlConsolidationFunction), MessagesRes.AdvancedSummaryForm_not_used) };
            // The shared functions are appended after the "not used" entry, so SelectedIndex 0 in
            // a function box always means no function.
            consolidationFunctions.AddRange(PivotTablePropertyCM2Form.consolidationFunctions_);
            statisticsFunctions = PivotTablePropertyCM2Form._statisticsFunctions;
            // This first name is the one Run passes on to CreatePivotTable.
            sheetNames_.Add(MessagesRes.AdvancedSummaryForm_Sheet_Advanced_summary);
        }

        /// <summary>
        /// Designer-built layout. Every column and function box starts with
        /// SelectionNotRequiredSkipFirst and a DropDownList style. Every sort choice starts on
        /// ascending. The cancel button closes with DialogResult.Cancel, and Enter triggers the OK
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (AdvancedSummaryForm));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.grandTotalsCheckBox__ = new System.Windows.Forms.CheckBox();
            this.columnGroupBox = new System.Windows.Forms.GroupBox();
            this.colgroup1Panel = new System.Windows.Forms.Panel();
            this.colgroup1SortPanel = new System.Windows.Forms.Panel();
            this.colgroup1AscendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.colgroup1DescendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.colgroup1SubtotalsCheckBox__ = new System.Windows.Forms.CheckBox();
            this.colgroupColumn1ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.colgroup1Label = new System.Windows.Forms.Label();
            this.colgroup2Panel = new System.Windows.Forms.Panel();
            this.colgroup2SortPanel = new System.Windows.Forms.Panel();
            this.colgroup2AscendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.colgroup2DescendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.colgroup2SubtotalsCheckBox__ = new System.Windows.Forms.CheckBox();
            this.colgroupColumn2ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.colgroup2Label = new System.Windows.Forms.Label();
            this.rowgroup1Panel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rowgroup1AscendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.rowgroup1DescendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.rowgroup1SubtotalsCheckBox__ = new System.Windows.Forms.CheckBox();
            this.rowgroupColumn1ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.rowgroup1Label = new System.Windows.Forms.Label();
            this.rowGroupBox = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rowgroup3SortPanel = new System.Windows.Forms.Panel();
            this.rowgroup3AscendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.rowgroup3DescendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.rowgroup3SubtotalsCheckBox__ = new System.Windows.Forms.CheckBox();
            this.rowgroupColumn3ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.rowgroup3Label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rowgroup2SortPanel = new System.Windows.Forms.Panel();
            this.rowgroup2AscendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.rowgroup2DescendingRadioButton__ = new System.Windows.Forms.RadioButton();
            this.rowgroup2SubtotalsCheckBox__ = new System.Windows.Forms.CheckBox();
            this.rowgroupColumn2ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.rowgroup2Label = new System.Windows.Forms.Label();
            this.filterGroupBox = new System.Windows.Forms.GroupBox();
            this.filter2Label = new System.Windows.Forms.Label();
            this.filter1Label = new System.Windows.Forms.Label();
            this.filter2ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.filter1ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcGroupBox = new System.Windows.Forms.GroupBox();
            this.calcFunc6ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn6ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc5ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn5ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc4ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn4ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc3ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn3ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc2ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn2ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc1ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunctionLabel = new System.Windows.Forms.Label();
            this.calcColumnLabel = new System.Windows.Forms.Label();
            this.calcColumn1ComboBox__ = new TeamMateVSTO.Controls.OwnComboBox();
            this.tooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.columnGroupBox.SuspendLayout();
            this.colgroup1Panel.SuspendLayout();
            this.colgroup1SortPanel.SuspendLayout();
            this.colgroup2Panel.SuspendLayout();
            this.colgroup2SortPanel.SuspendLayout();
            this.rowgroup1Panel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.rowGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.rowgroup3SortPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.rowgroup2SortPanel.SuspendLayout();
            this.filterGroupBox.SuspendLayout();
            this.calcGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // grandTotalsCheckBox__
            // 
            resources.ApplyResources(this.grandTotalsCheckBox__, "grandTotalsCheckBox__");
            this.grandTotalsCheckBox__.Name = "grandTotalsCheckBox__";
            this.grandTotalsCheckBox__.UseVisualStyleBackColor = true;
            // 
            // columnGroupBox
            // 
            this.columnGroupBox.Controls.Add(this.colgroup1Panel);
            this.columnGroupBox.Controls.Add(this.colgroup2Panel);
            resources.ApplyResources(this.columnGroupBox, "columnGroupBox");
            this.columnGroupBox.Name = "columnGroupBox";
            this.columnGroupBox.TabStop = false;
            // 
            // colgroup1Panel
            // 
            this.colgroup1Panel.Controls.Add(this.colgroup1SortPanel);
            this.colgroup1Panel.Controls.Add(this.colgroup1SubtotalsCheckBox__);
            this.colgroup1Panel.Controls.Add(this.colgroupColumn1ComboBox__);
            this.colgroup1Panel.Controls.Add(this.colgroup1Label);
            resources.ApplyResources(this.colgroup1Panel, "colgroup1Panel");
            this.colgroup1Panel.Name = "colgroup1Panel";
            // 
            // colgroup1SortPanel
            // 
            this.colgroup1SortPanel.Controls.Add(this.colgroup1AscendingRadioButton__);
            this.colgroup1SortPanel.Controls.Add(this.colgroup1DescendingRadioButton__);
            resources.ApplyResources(this.colgroup1SortPanel, "colgroup1SortPanel");
            this.colgroup1SortPanel.Name = "colgroup1SortPanel";
            // 
            // colgroup1AscendingRadioButton__
            // 
            this.colgroup1AscendingRadioButton__.Checked = true;
            resources.ApplyResources(this.colgroup1AscendingRadioButton__, "colgroup1AscendingRadioButton__");
            this.colgroup1AscendingRadioButton__.Name = "colgroup1AscendingRadioButton__";
            this.colgroup1AscendingRadioButton__.TabStop = true;
            this.colgroup1AscendingRadioButton__.UseVisualStyleBackColor = true;
            // 
            // colgroup1DescendingRadioButton__
            // 
            resources.ApplyResources(this.colgroup1DescendingRadioButton__, "colgroup1DescendingRadioButton__");
            this.colgroup1DescendingRadioButton__.Name = "colgroup1DescendingRadioButton__";
            this.colgroup1DescendingRadioButton__.UseVisualStyleBackColor = true;
            // 
            // colgroup1SubtotalsCheckBox__
            // 
            resources.ApplyResources(this.colgroup1SubtotalsCheckBox__, "colgroup1SubtotalsCheckBox__");
            this.colgroup1SubtotalsCheckBox__.Name = "colgroup1SubtotalsCheckBox__";
            this.colgroup1SubtotalsCheckBox__.UseVisualStyleBackColor = true;
            // 
            // colgroupColumn1ComboBox__
            // 
            resources.ApplyResources(this.colgroupColumn1ComboBox__, "colgroupColumn1ComboBox__");
            this.colgroupColumn1ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.colgroupColumn1ComboBox__.CheckEnableStatus = true;
            this.colgroupColumn1ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colgroupColumn1ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colgroupColumn1ComboBox__.EnableOnForm = true;
            this.colgroupColumn1ComboBox__.FormattingEnabled = true;
            this.colgroupColumn1ComboBox__.Name = "colgroupColumn1ComboBox__";
            this.colgroupColumn1ComboBox__.NeedApplyFilter = false;
            this.colgroupColumn1ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.colgroupColumn1ComboBox__.VisibleOnForm = true;
            this.colgroupColumn1ComboBox__.SelectedIndexChanged += new System.EventHandler(this.OnGroupColumnComboBoxSelectedIndexChanged);
            // 
            // colgroup1Label
            // 
            resources.ApplyResources(this.colgroup1Label, "colgroup1Label");
            this.colgroup1Label.Name = "colgroup1Label";
            // 
            // colgroup2Panel
            // 
            this.colgroup2Panel.Controls.Add(this.colgroup2SortPanel);
            this.colgroup2Panel.Controls.Add(this.colgroup2SubtotalsCheckBox__);
            this.colgroup2Panel.Controls.Add(this.colgroupColumn2ComboBox__);
            this.colgroup2Panel.Controls.Add(this.colgroup2Label);
            resources.ApplyResources(this.colgroup2Panel, "colgroup2Panel");
            this.colgroup2Panel.Name = "colgroup2Panel";
            // 
            // colgroup2SortPanel
            // 
            this.colgroup2SortPanel.Controls.Add(this.colgroup2AscendingRadioButton__);
            this.colgroup2SortPanel.Controls.Add(this.colgroup2DescendingRadioButton__);
            resources.ApplyResources(this.colgroup2SortPanel, "colgroup2SortPanel");
            this.colgroup2SortPanel.Name = "colgroup2SortPanel";
            // 
            // colgroup2AscendingRadioButton__
            // 
            this.colgroup2AscendingRadioButton__.Checked = true;
            resources.ApplyResources(this.colgroup2AscendingRadioButton__, "colgroup2AscendingRadioButton__");
            this.colgroup2AscendingRadioButton__.Name = "colgroup2AscendingRadioButton__";
            this.colgroup2AscendingRadioButton__.TabStop = true;
            this.colgroup2AscendingRadioButton__.UseVisualStyleBackColor = true;
            // 
            // colgroup2DescendingRadioButton__
            // 
            resources.ApplyResources(this.colgroup2DescendingRadioButton__, "colgroup2DescendingRadioButton__");
            this.colgroup2DescendingRadioButton__.Name = "colgroup2DescendingRadioButton__";
            this.colgroup2DescendingRadioButton__.UseVisualStyleBackColor = true;
            // 
            // colgroup2SubtotalsCheckBox__
            // 
            resources.ApplyResources(this.colgroup2SubtotalsCheckBox__, "colgroup2SubtotalsCheckBox__");
            this.colgroup2SubtotalsCheckBox__.Name = "colgroup2SubtotalsCheckBox__";
            this.colgroup2SubtotalsCheckBox__.UseVisualStyleBackColor = true;
            // 
            // colgroupColumn2ComboBox__
            // 
            resources.ApplyResources(this.colgroupColumn2ComboBox__, "colgroupColumn2ComboBox__");
            this.colgroupColumn2ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.colgroupColumn2ComboBox__.CheckEnableStatus = true;
            this.colgroupColumn2ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colgroupColumn2ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colgroupColumn2ComboBox__.EnableOnForm = true;
            this.colgroupColumn2ComboBox__.FormattingEnabled = true;
            this.colgroupColumn2ComboBox__.Name = "colgroupColumn2ComboBox__";
            this.colgroupColumn2ComboBox__.NeedApplyFilter = false;
            this.colgroupColumn2ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.colgroupColumn2ComboBox__.VisibleOnForm = true;
            this.colgroupColumn2ComboBox__.SelectedIndexChanged += new System.EventHandler(this.OnGroupColumnComboBoxSelectedIndexChanged);
            // 
            // colgroup2Label
            // 
            resources.ApplyResources(this.colgroup2Label, "colgroup2Label");
            this.colgroup2Label.Name = "colgroup2Label";
            // 
            // rowgroup1Panel
            // 
            this.rowgroup1Panel.Controls.Add(this.panel3);
            this.rowgroup1Panel.Controls.Add(this.rowgroup1SubtotalsCheckBox__);
            this.rowgroup1Panel.Controls.Add(this.rowgroupColumn1ComboBox__);
            this.rowgroup1Panel.Controls.Add(this.rowgroup1Label);
            resources.ApplyResources(this.rowgroup1Panel, "rowgroup1Panel");
            this.rowgroup1Panel.Name = "rowgroup1Panel";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rowgroup1AscendingRadioButton__);
            this.panel3.Controls.Add(this.rowgroup1DescendingRadioButton__);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // rowgroup1AscendingRadioButton__
            // 
            this.rowgroup1AscendingRadioButton__.Checked = true;
            resources.ApplyResources(this.rowgroup1AscendingRadioButton__, "rowgroup1AscendingRadioButton__");
            this.rowgroup1AscendingRadioButton__.Name = "rowgroup1AscendingRadioButton__";
            this.rowgroup1AscendingRadioButton__.TabStop = true;
            this.rowgroup1AscendingRadioButton__.UseVisualStyleBackColor = true;
            this.rowgroup1AscendingRadioButton__.CheckedChanged += new System.EventHandler(this.rowgroup1AscendingRadioButton__CheckedChanged);
            // 
            // rowgroup1DescendingRadioButton__
            // 
            resources.ApplyResources(this.rowgroup1DescendingRadioButton__, "rowgroup1DescendingRadioButton__");
            this.rowgroup1DescendingRadioButton__.Name = "rowgroup1DescendingRadioButton__";
            this.rowgroup1DescendingRadioButton__.UseVisualStyleBackColor = true;
            // 
            // rowgroup1SubtotalsCheckBox__
            // 
            resources.ApplyResources(this.rowgroup1SubtotalsCheckBox__, "rowgroup1SubtotalsCheckBox__");
            this.rowgroup1SubtotalsCheckBox__.Name = "rowgroup1SubtotalsCheckBox__";
            this.rowgroup1SubtotalsCheckBox__.UseVisualStyleBackColor = true;
            // 
            // rowgroupColumn1ComboBox__
            // 
            resources.ApplyResources(this.rowgroupColumn1ComboBox__, "rowgroupColumn1ComboBox__");
            this.rowgroupColumn1ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rowgroupColumn1ComboBox__.CheckEnableStatus = true;
            this.rowgroupColumn1ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.rowgroupColumn1ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rowgroupColumn1ComboBox__.EnableOnForm = true;
            this.rowgroupColumn1ComboBox__.FormattingEnabled = true;
            this.rowgroupColumn1ComboBox__.Name = "rowgroupColumn1ComboBox__";
            this.rowgroupColumn1ComboBox__.NeedApplyFilter = false;
            this.rowgroupColumn1ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.rowgroupColumn1ComboBox__.VisibleOnForm = true;
            this.rowgroupColumn1ComboBox__.SelectedIndexChanged += new System.EventHandler(this.rowgroupColumn3ComboBox__SelectedIndexChanged);
            // 
            // rowgroup1Label
            // 
            resources.ApplyResources(this.rowgroup1Label, "rowgroup1Label");
            this.rowgroup1Label.Name = "rowgroup1Label";
            // 
            // rowGroupBox
            // 
            this.rowGroupBox.Controls.Add(this.panel2);
            this.rowGroupBox.Controls.Add(this.panel1);
            this.rowGroupBox.Controls.Add(this.rowgroup1Panel);
            resources.ApplyResources(this.rowGroupBox, "rowGroupBox");
            this.rowGroupBox.Name = "rowGroupBox";
            this.rowGroupBox.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rowgroup3SortPanel);
            this.panel2.Controls.Add(this.rowgroup3SubtotalsCheckBox__);
            this.panel2.Controls.Add(this.rowgroupColumn3ComboBox__);
            this.panel2.Controls.Add(this.rowgroup3Label);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // rowgroup3SortPanel
            // 
            this.rowgroup3SortPanel.Controls.Add(this.rowgroup3AscendingRadioButton__);
            this.rowgroup3SortPanel.Controls.Add(this.rowgroup3DescendingRadioButton__);
            resources.ApplyResources(this.rowgroup3SortPanel, "rowgroup3SortPanel");
            this.rowgroup3SortPanel.Name = "rowgroup3SortPanel";
            // 
            // rowgroup3AscendingRadioButton__
            // 
            this.rowgroup3AscendingRadioButton__.Checked = true;
            resources.ApplyResources(this.rowgroup3AscendingRadioButton__, "rowgroup3AscendingRadioButton__");
            this.rowgroup3AscendingRadioButton__.Name = "rowgroup3AscendingRadioButton__";
            this.rowgroup3AscendingRadioButton__.TabStop = true;
            this.rowgroup3AscendingRadioButton__.UseVisualStyleBackColor = true;
            // 
            // rowgroup3DescendingRadioButton__
            // 
            resources.ApplyResources(this.rowgroup3DescendingRadioButton__, "rowgroup3DescendingRadioButton__");
            this.rowgroup3DescendingRadioButton__.Name = "rowgroup3DescendingRadioButton__";
            this.rowgroup3DescendingRadioButton__.UseVisualStyleBackColor = true;
            // 
            // rowgroup3SubtotalsCheckBox__
            // 
            resources.ApplyResources(this.rowgroup3SubtotalsCheckBox__, "rowgroup3SubtotalsCheckBox__");
            this.rowgroup3SubtotalsCheckBox__.Name = "rowgroup3SubtotalsCheckBox__";
            this.rowgroup3SubtotalsCheckBox__.UseVisualStyleBackColor = true;
            // 
            // rowgroupColumn3ComboBox__
            // 
            resources.ApplyResources(this.rowgroupColumn3ComboBox__, "rowgroupColumn3ComboBox__");
            this.rowgroupColumn3ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rowgroupColumn3ComboBox__.CheckEnableStatus = true;
            this.rowgroupColumn3ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.rowgroupColumn3ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rowgroupColumn3ComboBox__.EnableOnForm = true;
            this.rowgroupColumn3ComboBox__.FormattingEnabled = true;
            this.rowgroupColumn3ComboBox__.Name = "rowgroupColumn3ComboBox__";
            this.rowgroupColumn3ComboBox__.NeedApplyFilter = false;
            this.rowgroupColumn3ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.rowgroupColumn3ComboBox__.VisibleOnForm = true;
            this.rowgroupColumn3ComboBox__.SelectedIndexChanged += new System.EventHandler(this.rowgroupColumn3ComboBox__SelectedIndexChanged);
            // 
            // rowgroup3Label
            // 
            resources.ApplyResources(this.rowgroup3Label, "rowgroup3Label");
            this.rowgroup3Label.Name = "rowgroup3Label";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rowgroup2SortPanel);
            this.panel1.Controls.Add(this.rowgroup2SubtotalsCheckBox__);
            this.panel1.Controls.Add(this.rowgroupColumn2ComboBox__);
            this.panel1.Controls.Add(this.rowgroup2Label);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rowgroup2SortPanel
            // 
            this.rowgroup2SortPanel.Controls.Add(this.rowgroup2AscendingRadioButton__);
            this.rowgroup2SortPanel.Controls.Add(this.rowgroup2DescendingRadioButton__);
            resources.ApplyResources(this.rowgroup2SortPanel, "rowgroup2SortPanel");
            this.rowgroup2SortPanel.Name = "rowgroup2SortPanel";
            // 
            // rowgroup2AscendingRadioButton__
            // 
            this.rowgroup2AscendingRadioButton__.Checked = true;
            resources.ApplyResources(this.rowgroup2AscendingRadioButton__, "rowgroup2AscendingRadioButton__");
            this.rowgroup2AscendingRadioButton__.Name = "rowgroup2AscendingRadioButton__";
            this.rowgroup2AscendingRadioButton__.TabStop = true;
            this.rowgroup2AscendingRadioButton__.UseVisualStyleBackColor = true;
            // 
            // rowgroup2DescendingRadioButton__
            // 
            resources.ApplyResources(this.rowgroup2DescendingRadioButton__, "rowgroup2DescendingRadioButton__");
            this.rowgroup2DescendingRadioButton__.Name = "rowgroup2DescendingRadioButton__";
            this.rowgroup2DescendingRadioButton__.UseVisualStyleBackColor = true;
            // 
            // rowgroup2SubtotalsCheckBox__
            // 
            resources.ApplyResources(this.rowgroup2SubtotalsCheckBox__, "rowgroup2SubtotalsCheckBox__");
            this.rowgroup2SubtotalsCheckBox__.Name = "rowgroup2SubtotalsCheckBox__";
            this.rowgroup2SubtotalsCheckBox__.UseVisualStyleBackColor = true;
            // 
            // rowgroupColumn2ComboBox__
            // 
            resources.ApplyResources(this.rowgroupColumn2ComboBox__, "rowgroupColumn2ComboBox__");
            this.rowgroupColumn2ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rowgroupColumn2ComboBox__.CheckEnableStatus = true;
            this.rowgroupColumn2ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.rowgroupColumn2ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rowgroupColumn2ComboBox__.EnableOnForm = true;
            this.rowgroupColumn2ComboBox__.FormattingEnabled = true;
            this.rowgroupColumn2ComboBox__.Name = "rowgroupColumn2ComboBox__";
            this.rowgroupColumn2ComboBox__.NeedApplyFilter = false;
            this.rowgroupColumn2ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.rowgroupColumn2ComboBox__.VisibleOnForm = true;
            this.rowgroupColumn2ComboBox__.SelectedIndexChanged += new System.EventHandler(this.rowgroupColumn3ComboBox__SelectedIndexChanged);
            // 
            // rowgroup2Label
            // 
            resources.ApplyResources(this.rowgroup2Label, "rowgroup2Label");
            this.rowgroup2Label.Name = "rowgroup2Label";
            // 
            // filterGroupBox
            // 
            this.filterGroupBox.Controls.Add(this.filter2Label);
            this.filterGroupBox.Controls.Add(this.filter1Label);
            this.filterGroupBox.Controls.Add(this.filter2ComboBox__);
            this.filterGroupBox.Controls.Add(this.filter1ComboBox__);
            resources.ApplyResources(this.filterGroupBox, "filterGroupBox");
            this.filterGroupBox.Name = "filterGroupBox";
            this.filterGroupBox.TabStop = false;
            // 
            // filter2Label
            // 
            resources.ApplyResources(this.filter2Label, "filter2Label");
            this.filter2Label.Name = "filter2Label";
            // 
            // filter1Label
            // 
            resources.ApplyResources(this.filter1Label, "filter1Label");
            this.filter1Label.Name = "filter1Label";
            // 
            // filter2ComboBox__
            // 
            resources.ApplyResources(this.filter2ComboBox__, "filter2ComboBox__");
            this.filter2ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.filter2ComboBox__.CheckEnableStatus = true;
            this.filter2ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.filter2ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter2ComboBox__.DropDownWidth = 180;
            this.filter2ComboBox__.EnableOnForm = true;
            this.filter2ComboBox__.FormattingEnabled = true;
            this.filter2ComboBox__.Name = "filter2ComboBox__";
            this.filter2ComboBox__.NeedApplyFilter = false;
            this.filter2ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.filter2ComboBox__.VisibleOnForm = true;
            this.filter2ComboBox__.SelectedIndexChanged += new System.EventHandler(this.filter1ComboBox__SelectedIndexChanged);
            // 
            // filter1ComboBox__
            // 
            resources.ApplyResources(this.filter1ComboBox__, "filter1ComboBox__");
            this.filter1ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.filter1ComboBox__.CheckEnableStatus = true;
            this.filter1ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.filter1ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter1ComboBox__.EnableOnForm = true;
            this.filter1ComboBox__.FormattingEnabled = true;
            this.filter1ComboBox__.Name = "filter1ComboBox__";
            this.filter1ComboBox__.NeedApplyFilter = false;
            this.filter1ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.filter1ComboBox__.VisibleOnForm = true;
            this.filter1ComboBox__.SelectedIndexChanged += new System.EventHandler(this.filter1ComboBox__SelectedIndexChanged);
            // 
            // calcGroupBox
            // 
            this.calcGroupBox.Controls.Add(this.calcFunc6ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcColumn6ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcFunc5ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcColumn5ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcFunc4ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcColumn4ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcFunc3ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcColumn3ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcFunc2ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcColumn2ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcFunc1ComboBox__);
            this.calcGroupBox.Controls.Add(this.calcFunctionLabel);
            this.calcGroupBox.Controls.Add(this.calcColumnLabel);
            this.calcGroupBox.Controls.Add(this.calcColumn1ComboBox__);
            resources.ApplyResources(this.calcGroupBox, "calcGroupBox");
            this.calcGroupBox.Name = "calcGroupBox";
            this.calcGroupBox.TabStop = false;
            // 
            // calcFunc6ComboBox__
            // 
            resources.ApplyResources(this.calcFunc6ComboBox__, "calcFunc6ComboBox__");
            this.calcFunc6ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc6ComboBox__.CheckEnableStatus = true;
            this.calcFunc6ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc6ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc6ComboBox__.EnableOnForm = true;
            this.calcFunc6ComboBox__.FormattingEnabled = true;
            this.calcFunc6ComboBox__.Name = "calcFunc6ComboBox__";
            this.calcFunc6ComboBox__.NeedApplyFilter = false;
            this.calcFunc6ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcFunc6ComboBox__.VisibleOnForm = true;
            this.calcFunc6ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn6ComboBox__
            // 
            resources.ApplyResources(this.calcColumn6ComboBox__, "calcColumn6ComboBox__");
            this.calcColumn6ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn6ComboBox__.CheckEnableStatus = true;
            this.calcColumn6ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn6ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn6ComboBox__.EnableOnForm = true;
            this.calcColumn6ComboBox__.FormattingEnabled = true;
            this.calcColumn6ComboBox__.Name = "calcColumn6ComboBox__";
            this.calcColumn6ComboBox__.NeedApplyFilter = false;
            this.calcColumn6ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn6ComboBox__.VisibleOnForm = true;
            this.calcColumn6ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc5ComboBox__
            // 
            resources.ApplyResources(this.calcFunc5ComboBox__, "calcFunc5ComboBox__");
            this.calcFunc5ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc5ComboBox__.CheckEnableStatus = true;
            this.calcFunc5ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc5ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc5ComboBox__.EnableOnForm = true;
            this.calcFunc5ComboBox__.FormattingEnabled = true;
            this.calcFunc5ComboBox__.Name = "calcFunc5ComboBox__";
            this.calcFunc5ComboBox__.NeedApplyFilter = false;
            this.calcFunc5ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcFunc5ComboBox__.VisibleOnForm = true;
            this.calcFunc5ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn5ComboBox__
            // 
            resources.ApplyResources(this.calcColumn5ComboBox__, "calcColumn5ComboBox__");
            this.calcColumn5ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn5ComboBox__.CheckEnableStatus = true;
            this.calcColumn5ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn5ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn5ComboBox__.EnableOnForm = true;
            this.calcColumn5ComboBox__.FormattingEnabled = true;
            this.calcColumn5ComboBox__.Name = "calcColumn5ComboBox__";
            this.calcColumn5ComboBox__.NeedApplyFilter = false;
            this.calcColumn5ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn5ComboBox__.VisibleOnForm = true;
            this.calcColumn5ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc4ComboBox__
            // 
            resources.ApplyResources(this.calcFunc4ComboBox__, "calcFunc4ComboBox__");
            this.calcFunc4ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc4ComboBox__.CheckEnableStatus = true;
            this.calcFunc4ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc4ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc4ComboBox__.EnableOnForm = true;
            this.calcFunc4ComboBox__.FormattingEnabled = true;
            this.calcFunc4ComboBox__.Name = "calcFunc4ComboBox__";
            this.calcFunc4ComboBox__.NeedApplyFilter = false;
            this.calcFunc4ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcFunc4ComboBox__.VisibleOnForm = true;
            this.calcFunc4ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn4ComboBox__
            // 
            resources.ApplyResources(this.calcColumn4ComboBox__, "calcColumn4ComboBox__");
            this.calcColumn4ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn4ComboBox__.CheckEnableStatus = true;
            this.calcColumn4ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn4ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn4ComboBox__.EnableOnForm = true;
            this.calcColumn4ComboBox__.FormattingEnabled = true;
            this.calcColumn4ComboBox__.Name = "calcColumn4ComboBox__";
            this.calcColumn4ComboBox__.NeedApplyFilter = false;
            this.calcColumn4ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn4ComboBox__.VisibleOnForm = true;
            this.calcColumn4ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc3ComboBox__
            // 
            resources.ApplyResources(this.calcFunc3ComboBox__, "calcFunc3ComboBox__");
            this.calcFunc3ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc3ComboBox__.CheckEnableStatus = true;
            this.calcFunc3ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc3ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc3ComboBox__.EnableOnForm = true;
            this.calcFunc3ComboBox__.FormattingEnabled = true;
            this.calcFunc3ComboBox__.Name = "calcFunc3ComboBox__";
            this.calcFunc3ComboBox__.NeedApplyFilter = false;
            this.calcFunc3ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcFunc3ComboBox__.VisibleOnForm = true;
            this.calcFunc3ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn3ComboBox__
            // 
            resources.ApplyResources(this.calcColumn3ComboBox__, "calcColumn3ComboBox__");
            this.calcColumn3ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn3ComboBox__.CheckEnableStatus = true;
            this.calcColumn3ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn3ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn3ComboBox__.EnableOnForm = true;
            this.calcColumn3ComboBox__.FormattingEnabled = true;
            this.calcColumn3ComboBox__.Name = "calcColumn3ComboBox__";
            this.calcColumn3ComboBox__.NeedApplyFilter = false;
            this.calcColumn3ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn3ComboBox__.VisibleOnForm = true;
            this.calcColumn3ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc2ComboBox__
            // 
            resources.ApplyResources(this.calcFunc2ComboBox__, "calcFunc2ComboBox__");
            this.calcFunc2ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc2ComboBox__.CheckEnableStatus = true;
            this.calcFunc2ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc2ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc2ComboBox__.EnableOnForm = true;
            this.calcFunc2ComboBox__.FormattingEnabled = true;
            this.calcFunc2ComboBox__.Name = "calcFunc2ComboBox__";
            this.calcFunc2ComboBox__.NeedApplyFilter = false;
            this.calcFunc2ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcFunc2ComboBox__.VisibleOnForm = true;
            this.calcFunc2ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn2ComboBox__
            // 
            resources.ApplyResources(this.calcColumn2ComboBox__, "calcColumn2ComboBox__");
            this.calcColumn2ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn2ComboBox__.CheckEnableStatus = true;
            this.calcColumn2ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn2ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn2ComboBox__.EnableOnForm = true;
            this.calcColumn2ComboBox__.FormattingEnabled = true;
            this.calcColumn2ComboBox__.Name = "calcColumn2ComboBox__";
            this.calcColumn2ComboBox__.NeedApplyFilter = false;
            this.calcColumn2ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn2ComboBox__.VisibleOnForm = true;
            this.calcColumn2ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc1ComboBox__
            // 
            resources.ApplyResources(this.calcFunc1ComboBox__, "calcFunc1ComboBox__");
            this.calcFunc1ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc1ComboBox__.CheckEnableStatus = true;
            this.calcFunc1ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc1ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc1ComboBox__.EnableOnForm = true;
            this.calcFunc1ComboBox__.FormattingEnabled = true;
            this.calcFunc1ComboBox__.Name = "calcFunc1ComboBox__";
            this.calcFunc1ComboBox__.NeedApplyFilter = false;
            this.calcFunc1ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcFunc1ComboBox__.VisibleOnForm = true;
            this.calcFunc1ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcFunctionLabel
            // 
            resources.ApplyResources(this.calcFunctionLabel, "calcFunctionLabel");
            this.calcFunctionLabel.Name = "calcFunctionLabel";
            // 
            // calcColumnLabel
            // 
            resources.ApplyResources(this.calcColumnLabel, "calcColumnLabel");
            this.calcColumnLabel.Name = "calcColumnLabel";
            // 
            // calcColumn1ComboBox__
            // 
            resources.ApplyResources(this.calcColumn1ComboBox__, "calcColumn1ComboBox__");
            this.calcColumn1ComboBox__.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn1ComboBox__.CheckEnableStatus = true;
            this.calcColumn1ComboBox__.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn1ComboBox__.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn1ComboBox__.EnableOnForm = true;
            this.calcColumn1ComboBox__.FormattingEnabled = true;
            this.calcColumn1ComboBox__.Name = "calcColumn1ComboBox__";
            this.calcColumn1ComboBox__.NeedApplyFilter = false;
            this.calcColumn1ComboBox__.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn1ComboBox__.VisibleOnForm = true;
            this.calcColumn1ComboBox__.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // tooltipLabel
            // 
            this.tooltipLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            resources.ApplyResources(this.tooltipLabel, "tooltipLabel");
            this.tooltipLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tooltipLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.Name = "tooltipLabel";
            this.tooltipLabel.TabStop = true;
            // 
            // AdvancedSummaryForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.tooltipLabel);
            this.Controls.Add(this.filterGroupBox);
            this.Controls.Add(this.grandTotalsCheckBox__);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.columnGroupBox);
            this.Controls.Add(this.rowGroupBox);
            this.Controls.Add(this.calcGroupBox);
            this.Name = "AdvancedSummaryForm";
            this.columnGroupBox.ResumeLayout(false);
            this.colgroup1Panel.ResumeLayout(false);
            this.colgroup1SortPanel.ResumeLayout(false);
            this.colgroup2Panel.ResumeLayout(false);
            this.colgroup2SortPanel.ResumeLayout(false);
            this.rowgroup1Panel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.rowGroupBox.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.rowgroup3SortPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.rowgroup2SortPanel.ResumeLayout(false);
            this.filterGroupBox.ResumeLayout(false);
            this.calcGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
