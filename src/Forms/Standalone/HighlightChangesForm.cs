/*
 * Lets the user pick two open workbooks, and optionally a worksheet from each, to compare, along
 * with options for how changes are highlighted and in which colors. OnInit fills both workbook
 * dropdowns with the same visible workbooks. It then calls the change handlers directly with null
 * arguments, so the worksheet lists, enabled states and visibility are set before the form is
 * shown. The workbook handlers rebuild worksheet lists only while worksheet comparison is
 * selected. Two checkbox states are cached on first read and then stay fixed for the life of the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class HighlightChangesForm : BaseForm
    {
        private Worksheet highlightRamSheet;

        private bool checkHighlight = true;

        //Stores the RGB value of the color selected by the user
        private int HighlightColorRGBValue;

        //Stores the value of the red part of highlight color value
        private int HighlightColorRedValue;

        //Stores the value of the green part of the highlighted color value
        private int HighlightColorGreenValue;

        //List to store cell values
        private CellValuesByColumn cellValuesByColumn;
        private bool hasChanges;
        /// <summary>
        /// Stays null until showHyperCheckBoxChecked is first read, then holds the checkbox state
        /// from that moment.
        /// </summary>
        private bool? showHyperCheckBoxCheckedCache;

        /// <summary>
        /// Reads showHyperCheckBox once and returns that cached value afterwards, so a later toggle
        /// of the checkbox is not seen through this property.
        /// </summary>
        private bool showHyperCheckBoxChecked
        {
            get
            {
                if (!showHyperCheckBoxCheckedCache.HasValue)
                    showHyperCheckBoxCheckedCache = showHyperCheckBox.Checked;
                return showHyperCheckBoxCheckedCache.Value;
            }
        }

        /// <summary>
        /// Same lazy cache as showHyperCheckBoxCheckedCache, but for hcIncludeCheckBox.
        /// </summary>
        private bool? hcIncludeCheckBoxCheckedCache;

        /// <summary>
        /// Returns hcIncludeCheckBox.Checked as it was on the first call; later reads return the
        /// cached value even if the box has changed.
        /// </summary>
        private bool hcIncludecheckBoxChecked
        {
            get
            {
                if (!hcIncludeCheckBoxCheckedCache.HasValue)
                    hcIncludeCheckBoxCheckedCache = hcIncludeCheckBox.Checked;
                return hcIncludeCheckBoxCheckedCache.Value;
            }
        }

        private OwnComboBox latestWorkbookComboBox;
        private System.Windows.Forms.Button doneButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton compareWorksheetsRadioButton;
        private System.Windows.Forms.RadioButton compareWorkbooksRadioButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton highlightOption1RadioButton;
        private System.Windows.Forms.RadioButton highlightOption2RadioButton;
        private System.Windows.Forms.Label latestWorkbookLabel;
        private System.Windows.Forms.Label previousWorkbookLabel;
        private System.Windows.Forms.Label titleLabel;
        private System.Windows.Forms.Label worksheetLabel;
        private System.Windows.Forms.CheckBox hcHighCheckBox;
        private OwnComboBox latestWorksheetComboBox;
        private OwnComboBox previousWorkbookComboBox;
        private OwnComboBox previousWorksheetComboBox;
        private System.Windows.Forms.CheckBox hcSecondCheckBox;
        private System.Windows.Forms.CheckBox optionCheckBox;
        private System.Windows.Forms.Label colorLabel1;
        private System.Windows.Forms.Label colorLabel2;
        private System.Windows.Forms.Label colorLabel3;
        private System.Windows.Forms.Label colorLabel4;
        private System.Windows.Forms.Label colorLabel5;
        private System.Windows.Forms.Panel firstColorPanel;
        private System.Windows.Forms.RadioButton firstColorRadioButton1;
        private System.Windows.Forms.RadioButton firstColorRadioButton2;
        private System.Windows.Forms.RadioButton firstColorRadioButton3;
        private System.Windows.Forms.RadioButton firstColorRadioButton4;
        private System.Windows.Forms.RadioButton firstColorRadioButton5;
        private System.Windows.Forms.Panel secondColorPanel;
        private System.Windows.Forms.RadioButton secondColorRadioButton1;
        private System.Windows.Forms.RadioButton secondColorRadioButton2;
        private System.Windows.Forms.RadioButton secondColorRadioButton3;
        private System.Windows.Forms.RadioButton secondColorRadioButton4;
        private System.Windows.Forms.RadioButton secondColorRadioButton5;
        private System.Windows.Forms.RadioButton secondColorRadioButton6;
        private System.Windows.Forms.CheckBox hcIncludeCheckBox;
        private OwnHidePanel helpPanel;
        private OwnTooltipLabel tooltipLabel;
        private System.Windows.Forms.CheckBox showHyperCheckBox;

        protected override bool OnInit()
        {
            try
            {
                // Add workbook names to compare dropdowns.
                int qty = 0;
                // Both dropdowns receive the same names in the same order, so one index selects
                // the same workbook in either list.
                foreach (Microsoft.Office.Interop.Excel.Workbook excelWorkbook in excelApplication_.Workbooks)
                {
                    // A workbook with exactly this name is never offered for comparison.
                    if (excelWorkbook.Name == "EXCLUDED_WORKBOOK_NAME")
                        continue;

                    // Excel collections are 1-based, so Windows[1] is the workbook's first window;
                    // a workbook whose first window is hidden is left out of both lists and the
                    // count.
                    if (!excelWorkbook.Windows[1].Visible)
                        continue;

                    // qty counts only the workbooks that passed both filters.
                    qty++;

                    //Adding the workbook name to the combobox and enabling it by default.
                    latestWorkbookComboBox.Items.Add(excelWorkbook.Name);
                    previousWorkbookComboBox.Items.Add(excelWorkbook.Name);
                }

                // With exactly one listed workbook, a workbook-to-workbook comparison could only
                // pair it with itself, so worksheet mode is forced, the other mode is disabled and
                // index 0 is selected in both lists. With zero or several workbooks, nothing is
                // preselected.
                if (qty == 1)
                {
                    compareWorksheetsRadioButton.Checked = true;
                    compareWorkbooksRadioButton.Enabled = false;
                    latestWorkbookComboBox.SelectedIndex = 0;
                    previousWorkbookComboBox.SelectedIndex = 0;
                }

                // Initialize the Help Feature
                helpPanel.Init();

                // The handlers do not read sender or e, so null is passed. The worksheet lists are
                // filled here before the radio handler runs, and that handler refreshes them
                // again.
                OnLatestWorkbookComboBoxSelectedIndexChanged(null, null);

                //Called explicitly to populate previous workbook combo box
                OnPreviousWorkbookComboBoxSelectedIndexChanged(null, null);

                // Set the controls enabled or disabled states for when the radio buttons change.
                OnCompareWorksheetsRadioButtonCheckedChanged(null, null);

                // Set the controls visible states for when the check boxes change.
                OnHcHighCheckBoxCheckedChanged(null, null);

                // True reports that initialisation succeeded; the catch block returns false.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is logged with the active workbook's title as context.
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
                return false;
            }
        }

        /// <summary>
        /// Shows or hides both worksheet dropdowns and their label to match worksheet mode, then
        /// refreshes both lists. Those refreshes return early when worksheet mode is off, so hidden
        /// lists keep their previous items.
        /// </summary>
        private void OnCompareWorksheetsRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            bool curValue = compareWorksheetsRadioButton.Checked;

            latestWorksheetComboBox.Visible = curValue;
            previousWorksheetComboBox.Visible = curValue;
            worksheetLabel.Visible = curValue;

            OnLatestWorkbookComboBoxSelectedIndexChanged(null, null);
            OnPreviousWorkbookComboBoxSelectedIndexChanged(null, null);
        }

        private void OnHcHighCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            bool curValue;

            // The shared color labels are visible when either checkbox is checked. For example, if
            // hcHighCheckBox is unchecked and hcSecondCheckBox is checked, the labels show, the
            // first color set hides and the second color set shows.
            if (hcHighCheckBox.Checked)
                curValue = true;
            else
                curValue = hcSecondCheckBox.Checked;

            colorLabel2.Visible = curValue;
            colorLabel1.Visible = curValue;
            colorLabel3.Visible = curValue;
            colorLabel4.Visible = curValue;
            colorLabel5.Visible = curValue;

            curValue = hcHighCheckBox.Checked;
            firstColorRadioButton2.Visible = curValue;
            firstColorRadioButton1.Visible = curValue;
            firstColorRadioButton3.Visible = curValue;
            firstColorRadioButton4.Visible = curValue;
            firstColorRadioButton5.Visible = curValue;

            curValue = hcSecondCheckBox.Checked;
            // Only buttons 1 to 5 of the second set follow hcSecondCheckBox here;
            // secondColorRadioButton6 keeps whatever visibility it already has.
            secondColorRadioButton2.Visible = curValue;
            secondColorRadioButton1.Visible = curValue;
            secondColorRadioButton3.Visible = curValue;
            secondColorRadioButton4.Visible = curValue;
            secondColorRadioButton5.Visible = curValue;
        }

        /// <summary>
        /// Rebuilds the latest worksheet list from the workbook named by the current selection. It
        /// does nothing outside worksheet mode or when no workbook is selected.
        /// </summary>
        private void OnLatestWorkbookComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!compareWorksheetsRadioButton.Checked)
                return;

            if (latestWorkbookComboBox.SelectedIndex == -1)
                return;

            //Added the below line as workbook can be closed and hence we do not have to compare pervious and latest with each other
            latestWorksheetComboBox.SelectedIndex = -1;
            latestWorksheetComboBox.Items.Clear();

            // The workbook is looked up by the name string stored in the dropdown, which OnInit
            // took from the workbook's Name.
            foreach (Microsoft.Office.Interop.Excel.Worksheet single in excelApplication_.Workbooks[latestWorkbookComboBox.SelectedItem.ToString()].Worksheets)
            {
                latestWorksheetComboBox.Items.Add((object)single.Name);
            }
        }

        /// <summary>
        /// Mirrors the latest-workbook handler for the previous-workbook side, using the same early
        /// returns and the same reset-then-refill order.
        /// </summary>
        private void OnPreviousWorkbookComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            if (!compareWorksheetsRadioButton.Checked)
                return;

            if (previousWorkbookComboBox.SelectedIndex == -1)
                return;

            // The selection is reset before the items are cleared, so no selection carries over
            // from another workbook's sheets.
            previousWorksheetComboBox.SelectedIndex = -1;
            previousWorksheetComboBox.Items.Clear();

            foreach (Microsoft.Office.Interop.Excel.Worksheet worksheet in excelApplication_.Workbooks[previousWorkbookComboBox.SelectedItem.ToString()].Worksheets)
            {
                previousWorksheetComboBox.Items.Add((object)worksheet.Name);
            }
        }

        private void OnDoneButtonClick(object sender, EventArgs e)
        {
            // Done hands control to the base form's TryRun with a null first argument and true.
            this.TryRun(null, true);
        }
    }
}
