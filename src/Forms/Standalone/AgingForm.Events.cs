/*
 * Orders the aging-band items in the output pivot table, releases band data when the form closes,
 * and keeps dependent controls in step with their radio buttons. When a specified band order is
 * requested, the sheet rows just below lastRowIndex_, one per band, are deleted, the pivot cache
 * is refreshed, and each listed band is placed at its list position. Otherwise the band field is
 * auto-sorted by aging type. For the month type, no-date and invalid-date items are then moved
 * from the top to the bottom.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;
using Constants = TeamMateVSTO.Model.Constants;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using System.Xml;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class AgingForm : BaseForm
    {
        #region Events

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Runs after the base closing logic and passes the field by reference so Utils.Release
            // can act on the field itself.
            Utils.Release(ref bandsValues_);
        }

        #endregion Events

        #region Methods
        private void CheckIsAgingBandsSetSpecifiedOrder(Worksheet workSheet, List<object> agingBands, bool agingBandsSetSpecifiedOrder, PivotTable ptTable)
        {
            if (agingBandsSetSpecifiedOrder)
            {
                //remove fields fixed in TM
                ((Range)workSheet.Rows[$"{lastRowIndex_ + 1}:{lastRowIndex_ + agingBands.Count}"]).EntireRow.Delete(XlDeleteShiftDirection.xlShiftUp); // 1) delete
                // The cache is refreshed after the deletion and before any item is repositioned.
                ptTable.PivotCache().Refresh();
                PivotField pivotField = (PivotField)ptTable.PivotFields(columnCaptions_[0]);
                for (int i = 0; i < agingBands.Count; i++)
                {
                    // Pivot positions are 1-based, so the band at index 0 goes to position 1, and
                    // so on in list order.
                    pivotField.PivotItems($"{agingBands[i]}").Position = i + 1; // 2) insert & reorder 
                }
            }
            else //should be auto-sorted 
            {
                PivotField pivotField = (PivotField)ptTable.PivotFields(MessagesRes.AgingForm_Column_TC_AGING_BANDS);
                if (agingType_ == MessagesRes.AgingType_Month)
                {
                    SheetHelper.AutoSort(pivotField, XlSortOrder.xlDescending);
                    // move "no date" / "invalid date" items from the top to the bottom
                    SheetHelper.AutoSort(pivotField, Constants.xlManual);
                    PivotItems piItems = pivotField.PivotItems();
                    var numberOfItems = piItems.Count;
                    // Only the first two items are checked, walking from 2 down to 1. Moving item
                    // 2 first leaves item 1's index unchanged, whereas moving item 1 first would
                    // shift item 2 into slot 1, where it would be skipped.
                    for (var ind = Math.Min(numberOfItems, 2); ind >= 1; ind--)
                    {
                        PivotItem item = piItems.Item(ind);
                        var caption = item.SourceNameStandard;
                        if (caption == TeamMateVSTO.Localization.MessagesRes.Aging_Cell_No_Date_Given || caption == TeamMateVSTO.Localization.MessagesRes.Aging_Cell_Invalid_Date)
                        {
                            // A position equal to the item count places the item last.
                            item.Position = numberOfItems;
                        }
                    }
                    // Constants.xlManual automatically sorts date format as old style date and not fy format. Changing that.
                    BaseForm.GetWorksheet(sheetNames_[0]).Range["A2"].NumberFormat = "M/d/yyyy h:mm:ss AM/PM";
                }
                else if (agingType_ == MessagesRes.AgingType_Months_old)
                {
                    // For any other agingType_ value, the band field is left unsorted.
                    SheetHelper.AutoSort(pivotField, XlSortOrder.xlAscending);
                }
            }
        }
        #endregion Methods

        #region Events

        private void DateRadioButton__CheckedChanged(object sender, EventArgs e)
        {

        }

        private void DateRadioButton__CheckedChanged_1(object sender, EventArgs e)
        {
            // Exactly one of the picker and the combo is visible at any time.
            refDatePicker.Visible = refDateColumnRadioButton.Checked;
            refDateCombo.Visible = !refDateColumnRadioButton.Checked;
        }

        private void OnSummaryOutputRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            outputOptionCheckBox.Enabled = outputOption2RadioButton.Checked;
            // Both the checkbox and the combo validation mode depend only on whether option 2 is
            // checked.
            qtyAndAmtFieldCombo.ValidationType = outputOption2RadioButton.Checked ? OwnComboBoxValidationType.DeletedWithSelectedOption : OwnComboBoxValidationType.DeletedWithoutSelectedOption;
        }
        #endregion Events

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void refDataPicker__Load(object sender, EventArgs e)
        {

        }

        private void agingColumnLabel__Click(object sender, EventArgs e)
        {

        }

        private void AgingForm_Load(object sender, EventArgs e)
        {

        }
    }
}
