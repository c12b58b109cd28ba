/*
 * Builds a systematic sample from the active worksheet: every Nth data row, starting at a first
 * item that the user either enters or derives from a random seed. While the dialog is open, the
 * text-change handlers validate the period, first item and seed, colour the boxes and refresh a
 * preview of how many records will be drawn. On OK, Run reads the same boxes and works on a copy
 * of the active sheet. It marks the chosen rows in a helper column and passes them to pivot_.Make.
 * It then sorts the result, removes the helper columns and annotates the new sheet. The preview
 * and Run both call GetFirstRandomItem, which seeds Random from the seed box, so they agree on the
 * first item for the same seed and period.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using DataType = TeamMateVSTO.Model.DataType;
using SheetHelper = TeamMateVSTO.Model.SheetHelper;
using TextBox = System.Windows.Forms.TextBox;

namespace TeamMateVSTO.Forms.Sampling
{
    /// <summary>
    /// Systematic sample form.
    /// </summary>
    public partial class SystematicSampleForm : BaseForm
    {
        #region == Controls ==

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label OwnSelectEveryLabel;
        private System.Windows.Forms.Button OwnCancelButton;
        private System.Windows.Forms.Button OwnOkButton;
        private System.Windows.Forms.Label OwnPeriodLabel;
        private TeamMateVSTO.Controls.OwnGroupBox OwnFirstItemGroupBox;
        private System.Windows.Forms.RadioButton OwnRandomItemRadioButton;
        private System.Windows.Forms.RadioButton OwnFirstItemRadioButton;
        /// <summary>
        /// Enabled only while the fixed-first-item radio button is checked;
        /// OnFirstItemRadioButtonCheckedChanged swaps its enabled state with the seed box.
        /// </summary>
        private TeamMateVSTO.Controls.OwnTextBox OwnItemTextBox;
        private TeamMateVSTO.Controls.OwnTextBox OwnRandomSeedTextBox;
        private TeamMateVSTO.Controls.OwnTextBox OwnItemPeriodTextBox;
        private System.Windows.Forms.Label OwnLabelCalculateSampleSize;
        private TeamMateVSTO.Controls.OwnTooltipLabel OwnHelpTooltipLabel;
        private System.Windows.Forms.Panel panel1;
        #endregion

        #region == Event Handlers ==

        /// <summary>
        /// Invoked when OK button has been pressed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event data</param>
        private void OnOkButtonClick(object sender, System.EventArgs e)
        {
            TryRun(null, true);
        }

        /// <summary>
        /// Invoked when form is going to be initialized.
        /// </summary>
        /// <returns>TRUE if ok, otherwise FALSE</returns>
        protected override bool OnInit()
        {
            try
            {
                // Run later passes sheetNames_[0] to pivot_.Make, so this name is expected to be
                // the first entry.
                sheetNames_.Add(MessagesRes.SystematicSampleForm_Sheet);
                // Running the handlers with null arguments sets the initial colours and period
                // label. The preview itself is skipped here because the form is not yet visible.
                OnItemPeriodTextBoxTextChanged(null, null);
                OnFirstItemTextBoxTextChanged(null, null);
                OnRandomTextBoxTextChanged(null, null);
                // Runs last because it sets which of the two text boxes is enabled and then
                // revalidates both, overriding the colours set by the two calls above.
                OnFirstItemRadioButtonCheckedChanged(null, null);
                // NextDouble is in [0, 1), so the rounded seed falls between 0 and 1000000.
                // Setting Text raises TextChanged, which revalidates the seed box.
                OwnRandomSeedTextBox.Text = Convert.ToInt32(new Random().NextDouble() * 1000000).ToString();
            }
            catch (Exception ex)
            {
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }

            return true;
        }
        #endregion

        #region == Other ==

        /// <summary>
        /// Creates the systematic sample from the active sheet.
        /// </summary>
        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Copying_Source, true);
            Worksheet sourceSheet = ActiveSheet;
            // Works on a copy under a random name, so the source sheet's rows are never marked,
            // sorted or trimmed.
            Worksheet sheet = BookHelper.CopySheet(sourceSheet, Utils.GetRndName());

            // Row 1 is treated as the header, so rowsCount - 1 is the number of data records.
            int rowsCount = SheetHelper.GetLastRowIndex(sheet);
            int colsCount = SheetHelper.GetLastColumnIndex(sheet);
            // int.Parse assumes the period box holds valid text; non-numeric text throws here.
            int period = int.Parse(OwnItemPeriodTextBox.Text);

            int firstItem = OwnFirstItemRadioButton.Checked
                ? int.Parse(OwnItemTextBox.Text)
                : GetFirstRandomItem();
            // Counts the positions firstItem, firstItem + period, ... that do not exceed the
            // record count. Example: 10 records (rowsCount 11), first item 2, period 4 gives 1 + 8
            // / 4 = 3 items, namely records 2, 6 and 10.
            int itemsCount = 1 + (rowsCount - 1 - firstItem) / period;

            // Every Cancel check returns before the next workbook step, leaving DialogResult
            // unset.
            if (Cancel(false, true))
                return;

            // This guard is needed because C# integer division truncates toward zero. With 2
            // records and first item 5, the formula above still yields itemsCount 1.
            if (rowsCount - 1 >= firstItem)
            {
                SetStep(MessagesRes.ProgressForm_Sorting, true);

                // Fill the column for indexes
                SetColumnHeader(sheet.Cells[1, colsCount + 1], MessagesRes.SystematicSampleForm_Column_TC_RECORD_NO);

                // Covers the data rows (2 to rowsCount) in the first new column, just right of the
                // last used column.
                Microsoft.Office.Interop.Excel.Range dest = sheet.Range[
                    sheet.Cells[2, colsCount + 1], sheet.Cells[rowsCount, colsCount + 1]];
                dest.FormulaR1C1 = "";
                SheetHelper.ReplaceFormulaByValues(dest);

                if (Cancel(false, true))
                    return;

                SetColumnHeader(sheet.Cells[1, colsCount + 2], MessagesRes.SystematicSampleForm_Column_TC_SAMPLE_INCLUDE);
                // Shifts the same row span one column to the right, into the sample-include
                // column.
                dest = dest.Offset[0, 1];

                using (CellValues values = new CellValues(dest, false))
                {
                    for (int row = 0; row < itemsCount; row++)
                    {
                        if (Cancel(false, true))
                            return;

                        // Mark the sampled record
                        values[row * period + firstItem, 1] = MessagesRes.SystematicSampleForm_Cell_YES;
                    }
                }

                // Make pivot table
                sheet = pivot_.Make(sheetNames_[0], rowsCount, colsCount + 2,
                    MessagesRes.SystematicSampleForm_Column_TC_SAMPLE_INCLUDE,
                    MessagesRes.SystematicSampleForm_Cell_YES, true);

                if (Cancel(false, true))
                    return;

                if (sheet != null)
                {
                    // Sorts by the index column colsCount + 1 with a header row. This must run
                    // before the delete below removes that column.
                    sheet.Range[sheet.Cells[1, 1], sheet.Cells[rowsCount, SheetHelper.GetLastColumnIndex(sheet)]]
                        .Sort(sheet.Cells[1, colsCount + 1], XlSortOrder.xlAscending, Type.Missing, Type.Missing,
                            XlSortOrder.xlAscending, Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlYes,
                            1, false, XlSortOrientation.xlSortColumns);

                    if (Cancel(false, true))
                        return;

                    SetStep(MessagesRes.ProgressForm_Finalising, true);
                    // Drops both helper columns so that only the source columns remain on the
                    // result.
                    sheet.Range[sheet.Cells[1, colsCount + 1], sheet.Cells[1, colsCount + 2]].EntireColumn
                        .Delete(XlDeleteShiftDirection.xlShiftToLeft);

                    if (Cancel(false, true))
                        return;

                    string firstItemDetails = OwnFirstItemRadioButton.Checked
                        ? OwnItemTextBox.Text + "th " + MessagesRes.SystematicSampleForm_item
                        : string.Format(MessagesRes.SystematicSampleForm_random_item_with_seed_item,
                            OwnRandomSeedTextBox.Text);
                    string commentWSName = MessagesRes.SystematicSampleForm_Systematic_sample;
                    string commentDetails = string.Format(MessagesRes.SystematicSampleForm_Comment_Details,
                                OwnItemPeriodTextBox.Text,
                                firstItemDetails,
                                itemsCount);
                    commentDetails += string.Format("", MessagesRes.BaseForm_Records,
                        SheetHelper.GetLastRowIndex(sheet) - 1);

                    SetToolComment(sheet, sourceSheet, commentWSName, commentDetails, true, null);
                    SheetHelper.ActivateFirstCellAndFillTab(sheet, false);
                    ConvertToTable(sheet, false, false, true);
                }
                else
                {
                    ViewsHelper.ShowMessage(MessagesRes.SystematicSampleForm_No_records_to_extract);
                }
            }
            else
            {
                // Nothing falls within range, so the copied sheet is removed rather than left in
                // the workbook.
                sheet.Delete();
                ViewsHelper.ShowMessage(MessagesRes.SystematicSampleForm_No_records_to_extract);
            }

            // Reached on every non-cancelled path, including the two no-records branches.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        #region == Private methods ==

        /// <summary>
        /// Show as shown.
        /// </summary>
        protected override void OnShown(System.EventArgs e)
        {
            base.OnShown(e);
            // The preview is computed here because CalculateItemsToExtractCount does nothing while
            // the form is hidden, as it is during OnInit.
            CalculateItemsToExtractCount();
        }

        /// <summary>
        /// Invoked when Period text box value changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event data</param>
        private void OnItemPeriodTextBoxTextChanged(object sender, System.EventArgs e)
        {
            //Determine if the text in a valid int
            bool validText = TryParseInt(OwnItemPeriodTextBox.Text, out int result) && result > 0;
            OwnItemPeriodTextBox.BackColor = validText ? OwnColors.ValidValue : OwnColors.InvalidValue;

            // The preview is refreshed only for a positive period. Invalid text only recolours the
            // box and resets the label.
            if (validText)
                CalculateItemsToExtractCount();

            if (!validText)
            {
                OwnPeriodLabel.Text = "th " + MessagesRes.SystematicSampleForm_item;
                return;
            }

            // The ordinal text is chosen from the final digit alone, so "31" uses the 1st-item
            // text and "7" falls to the default.
            switch (OwnItemPeriodTextBox.Text[OwnItemPeriodTextBox.Text.Length - 1].ToString())
            {
                case "1":
                    OwnPeriodLabel.Text = MessagesRes.SystematicSampleForm_1st_item;
                    break;
                case "2":
                    OwnPeriodLabel.Text = MessagesRes.SystematicSampleForm_2nd_item;
                    break;
                case "3":
                    OwnPeriodLabel.Text = MessagesRes.SystematicSampleForm_3rd_item;
                    break;
                default:
                    OwnPeriodLabel.Text = MessagesRes.SystematicSampleForm_4_and_more_th_item;
                    break;
            }
        }

        /// <summary>
        /// Invoked when Item text box value changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event data</param>
        private void OnFirstItemTextBoxTextChanged(object sender, System.EventArgs e)
        {
            // Determine if the text in a valid int
            bool validText = OwnItemTextBox.Enabled ? TryParseInt(OwnItemTextBox.Text, out int value) && (value > 0) : true;
            // A disabled box counts as valid and is painted white, so the inactive option never
            // shows as an error.
            OwnItemTextBox.BackColor = OwnItemTextBox.Enabled ? (validText ? OwnColors.ValidValue : OwnColors.InvalidValue) : OwnColors.White;
            CalculateItemsToExtractCount();
        }

        /// <summary>
        /// Invoked when Random text box value changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event data</param>
        private void OnRandomTextBoxTextChanged(object sender, System.EventArgs e)
        {
            // Determine if the text in a valid int
            bool validText = OwnRandomSeedTextBox.Enabled ? TryParseInt(OwnRandomSeedTextBox.Text, out int value) && (value > 0) : true;
            // Mirrors the first-item handler: the seed box is only checked while the random option
            // is enabled.
            OwnRandomSeedTextBox.BackColor = OwnRandomSeedTextBox.Enabled ? (validText ? OwnColors.ValidValue : OwnColors.InvalidValue) : OwnColors.White;
            CalculateItemsToExtractCount();
        }

        /// <summary>
        /// Calculate the number of items to be extracted
        /// </summary>
        private void CalculateItemsToExtractCount()
        {
            void SetNotAvailableMessage() => OwnLabelCalculateSampleSize.Text = MessagesRes.SystematicSampleForm_Cannot_calculate_sample_size_due_to_missing_information;

            // The handlers also fire from OnInit and designer setup before the form is shown;
            // returning here avoids reading the sheet then.
            if (!this.Visible)
            {
                return;
            }

            // When input is missing, the method returns before the int.Parse calls below and shows
            // the not-available text instead.
            if (HasMissedInput(new System.Collections.Generic.List<System.Windows.Forms.Control>(), true))
            {
                SetNotAvailableMessage();
                return;
            }

            //Calculate the sample size
            int period = int.Parse(OwnItemPeriodTextBox.Text);
            int item = OwnFirstItemRadioButton.Checked ? int.Parse(OwnItemTextBox.Text) : GetFirstRandomItem();

            // Same count as Run, written as ceil((records + 1 - item) / period). Example: 10
            // records, item 3, period 4 gives ceil(8 / 4) = 2, which matches Run's 1 + 7 / 4.
            double resultSampleSize = Math.Ceiling((double)(SheetHelper.GetLastRowIndex(ActiveSheet) - 1 + 1 - item) / (double)period);

            // A first item past the last record gives a negative count that is clamped to 0.
            // Example: 10 records, item 15, period 4 gives ceil(-4 / 4) = -1, shown as 0.
            OwnLabelCalculateSampleSize.Text = string.Format(MessagesRes.SystematicSampleForm_This_will_extract_records_for_testing, Math.Max(resultSampleSize, 0));
        }

        /// <summary>
        /// GetFirstRandomItem
        /// </summary>
        private int GetFirstRandomItem()
        {
            // Next(1, period + 1) returns a value from 1 to period inclusive. A fresh Random with
            // the same seed gives the same value on each call, so the preview and Run pick the
            // same start.
            return (new Random(int.Parse(OwnRandomSeedTextBox.Text))).Next(1, int.Parse(OwnItemPeriodTextBox.Text) + 1);
        }

        /// <summary>
        /// Invoked when the first item radio button check changed.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event data</param>
        private void OnFirstItemRadioButtonCheckedChanged(object sender, System.EventArgs e)
        {
            // Only this radio button's CheckedChanged is wired. Both buttons share panel1, so
            // checking the random option unchecks this one and still raises the event.
            if (OwnFirstItemRadioButton.Checked)
            {
                OwnItemTextBox.Enabled = true;
                OwnRandomSeedTextBox.Enabled = false;
            }
            else
            {
                OwnItemTextBox.Enabled = false;
                OwnRandomSeedTextBox.Enabled = true;
            }

            // Revalidates both boxes so their colours follow the new enabled states.
            OnFirstItemTextBoxTextChanged(null, null);
            OnRandomTextBoxTextChanged(null, null);
        }
        #endregion

        #region == Designer ==

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer container; the base class handles the rest of the form's
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystematicSampleForm));
            this.OwnSelectEveryLabel = new System.Windows.Forms.Label();
            this.OwnCancelButton = new System.Windows.Forms.Button();
            this.OwnOkButton = new System.Windows.Forms.Button();
            this.OwnPeriodLabel = new System.Windows.Forms.Label();
            this.OwnFirstItemGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OwnFirstItemRadioButton = new System.Windows.Forms.RadioButton();
            this.OwnRandomItemRadioButton = new System.Windows.Forms.RadioButton();
            this.OwnRandomSeedTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.OwnItemTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.OwnItemPeriodTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.OwnLabelCalculateSampleSize = new System.Windows.Forms.Label();
            this.OwnHelpTooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.OwnFirstItemGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OwnSelectEveryLabel
            // 
            resources.ApplyResources(this.OwnSelectEveryLabel, "OwnSelectEveryLabel");
            this.OwnSelectEveryLabel.Name = "OwnSelectEveryLabel";
            // 
            // OwnCancelButton
            // 
            resources.ApplyResources(this.OwnCancelButton, "OwnCancelButton");
            this.OwnCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.OwnCancelButton.Name = "OwnCancelButton";
            this.OwnCancelButton.UseVisualStyleBackColor = true;
            // 
            // OwnOkButton
            // 
            resources.ApplyResources(this.OwnOkButton, "OwnOkButton");
            this.OwnOkButton.Name = "OwnOkButton";
            this.OwnOkButton.UseVisualStyleBackColor = true;
            this.OwnOkButton.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // OwnPeriodLabel
            // 
            resources.ApplyResources(this.OwnPeriodLabel, "OwnPeriodLabel");
            this.OwnPeriodLabel.Name = "OwnPeriodLabel";
            // 
            // OwnFirstItemGroupBox
            // 
            this.OwnFirstItemGroupBox.Controls.Add(this.panel1);
            this.OwnFirstItemGroupBox.Controls.Add(this.OwnRandomSeedTextBox);
            this.OwnFirstItemGroupBox.Controls.Add(this.OwnItemTextBox);
            this.OwnFirstItemGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.OwnFirstItemGroupBox, "OwnFirstItemGroupBox");
            this.OwnFirstItemGroupBox.Name = "OwnFirstItemGroupBox";
            this.OwnFirstItemGroupBox.TabStop = false;
            this.OwnFirstItemGroupBox.VisibleOnForm = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OwnFirstItemRadioButton);
            this.panel1.Controls.Add(this.OwnRandomItemRadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // OwnFirstItemRadioButton
            // 
            this.OwnFirstItemRadioButton.Checked = true;
            resources.ApplyResources(this.OwnFirstItemRadioButton, "OwnFirstItemRadioButton");
            this.OwnFirstItemRadioButton.Name = "OwnFirstItemRadioButton";
            this.OwnFirstItemRadioButton.TabStop = true;
            this.OwnFirstItemRadioButton.UseVisualStyleBackColor = true;
            this.OwnFirstItemRadioButton.CheckedChanged += new System.EventHandler(this.OnFirstItemRadioButtonCheckedChanged);
            // 
            // OwnRandomItemRadioButton
            // 
            resources.ApplyResources(this.OwnRandomItemRadioButton, "OwnRandomItemRadioButton");
            this.OwnRandomItemRadioButton.Name = "OwnRandomItemRadioButton";
            this.OwnRandomItemRadioButton.UseVisualStyleBackColor = true;
            // 
            // OwnRandomSeedTextBox
            // 
            resources.ApplyResources(this.OwnRandomSeedTextBox, "OwnRandomSeedTextBox");
            this.OwnRandomSeedTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.OwnRandomSeedTextBox.EnableOnForm = true;
            this.OwnRandomSeedTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.OwnRandomSeedTextBox.Name = "OwnRandomSeedTextBox";
            this.OwnRandomSeedTextBox.Type = DataType.Text;
            this.OwnRandomSeedTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.OwnRandomSeedTextBox.VisibleOnForm = true;
            this.OwnRandomSeedTextBox.TextChanged += new System.EventHandler(this.OnRandomTextBoxTextChanged);
            // 
            // OwnItemTextBox
            // 
            resources.ApplyResources(this.OwnItemTextBox, "OwnItemTextBox");
            this.OwnItemTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.OwnItemTextBox.EnableOnForm = true;
            this.OwnItemTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.OwnItemTextBox.Name = "OwnItemTextBox";
            this.OwnItemTextBox.Type = DataType.Text;
            this.OwnItemTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.OwnItemTextBox.VisibleOnForm = true;
            this.OwnItemTextBox.TextChanged += new System.EventHandler(this.OnFirstItemTextBoxTextChanged);
            // 
            // OwnItemPeriodTextBox
            // 
            resources.ApplyResources(this.OwnItemPeriodTextBox, "OwnItemPeriodTextBox");
            this.OwnItemPeriodTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.OwnItemPeriodTextBox.EnableOnForm = true;
            this.OwnItemPeriodTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.OwnItemPeriodTextBox.Name = "OwnItemPeriodTextBox";
            this.OwnItemPeriodTextBox.Type = DataType.Text;
            this.OwnItemPeriodTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.OwnItemPeriodTextBox.VisibleOnForm = true;
            this.OwnItemPeriodTextBox.TextChanged += new System.EventHandler(this.OnItemPeriodTextBoxTextChanged);
            // 
            // OwnLabelCalculateSampleSize
            // 
            resources.ApplyResources(this.OwnLabelCalculateSampleSize, "OwnLabelCalculateSampleSize");
            this.OwnLabelCalculateSampleSize.Name = "OwnLabelCalculateSampleSize";
            // 
            // OwnHelpTooltipLabel
            // 
            this.OwnHelpTooltipLabel.ActiveLinkColor = OwnColors.Blue;
            resources.ApplyResources(this.OwnHelpTooltipLabel, "OwnHelpTooltipLabel");
            this.OwnHelpTooltipLabel.ForeColor = OwnColors.Blue;
            this.OwnHelpTooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.OwnHelpTooltipLabel.LinkColor = OwnColors.Blue;
            this.OwnHelpTooltipLabel.Name = "OwnHelpTooltipLabel";
            this.OwnHelpTooltipLabel.TabStop = true;
            // 
            // SystematicSampleForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OwnHelpTooltipLabel);
            this.Controls.Add(this.OwnFirstItemGroupBox);
            this.Controls.Add(this.OwnItemPeriodTextBox);
            this.Controls.Add(this.OwnPeriodLabel);
            this.Controls.Add(this.OwnLabelCalculateSampleSize);
            this.Controls.Add(this.OwnSelectEveryLabel);
            this.Controls.Add(this.OwnCancelButton);
            this.Controls.Add(this.OwnOkButton);
            this.Name = "SystematicSampleForm";
            this.OwnFirstItemGroupBox.ResumeLayout(false);
            this.OwnFirstItemGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
