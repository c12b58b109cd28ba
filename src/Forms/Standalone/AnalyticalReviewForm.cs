/*
 * The form takes two numeric columns the user picks on the active sheet and builds a copy of that
 * sheet with two added columns: the row-wise difference between them and that difference as a
 * ratio of the second column. OnInit records the source sheet's last used row and column before
 * binding the combo boxes, and Run places and sizes the new columns from those values, so OnInit
 * must run first. Each new column gets an R1C1 formula, which is replaced by values and then
 * formatted, and the copy then gets a tool comment and becomes a table.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public class AnalyticalReviewForm : BaseForm
    {
        /// <summary>
        /// Both indices stay zero when the sheet has no non-empty cells, because the lookup in
        /// OnInit is then skipped.
        /// </summary>
        private int lastRowIndex;
        private int lastColumnIndex;

        protected override bool OnInit()
        {
            try
            {
                if (function_.CountA(ActiveSheet.Cells) > 0)
                {
                    lastRowIndex = SheetHelper.GetLastRowIndex(ActiveSheet);
                    lastColumnIndex = SheetHelper.GetLastColumnIndex(ActiveSheet);
                }
                BindingComboBox(accountComboBox, DataTypeCombo.Numeric);
                BindingComboBox(foldingComboBox, DataTypeCombo.Numeric);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged with the workbook title, and OnInit returns
                // false.
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
                return false;
            }
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            TryRun(null);
        }

        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Copying_Source);
            Worksheet sourceSheet = ActiveSheet;
            Worksheet copiedSheet = BookHelper.CopySheet(sourceSheet, sheetNames_[0]);
            CheckColumnCaptions(copiedSheet);
            int accountColumnIndex = GetColumnIndexByCaptionGeneral(copiedSheet, accountComboBox.SelectedItem, XlFindLookIn.xlValues);
            int foldingColumnIndex = GetColumnIndexByCaptionGeneral(copiedSheet, foldingComboBox.SelectedItem, XlFindLookIn.xlValues);
            SetStep(MessagesRes.ProgressForm_Extracting_Results);
            // The difference column goes just right of the last used column, and its rows start at
            // 2 so row 1 holds the caption; with data in A:E (lastColumnIndex 5) the difference
            // lands in column 6 and the ratio in column 7.
            int differenceColumnIndex = lastColumnIndex + 1;
            dynamic differenceRange = copiedSheet.Range[copiedSheet.Cells[2, differenceColumnIndex], copiedSheet.Cells[lastRowIndex, differenceColumnIndex]];
            SetColumnCaption(copiedSheet.Cells[1, differenceColumnIndex], columnCaptions_[0]);
            // Relative row with absolute columns: with account in column 3 and folding in column
            // 4, every row gets =RC3-RC4, which subtracts its own folding value from its own
            // account value.
            differenceRange.FormulaR1C1 = string.Format("=RC{0}-RC{1}", accountColumnIndex, foldingColumnIndex);
            SheetHelper.ReplaceFormulaByValues(differenceRange);
            Utils.SetNumberFormat(differenceRange, "#,##0.00");
            int ratioColumnIndex = differenceColumnIndex + 1;
            Range ratioRange = differenceRange.Offset[0, 1];
            SetColumnCaption(copiedSheet.Cells[1, ratioColumnIndex], columnCaptions_[1]);
            // The ratio divides the difference by the folding value and yields 0 when that value
            // is 0, which avoids a division error; a folding value of 200 with a difference of 50
            // gives 0.25.
            ratioRange.FormulaR1C1 = string.Format("=IF(RC{0}=0,0,RC{1}/RC{0})", foldingColumnIndex, differenceColumnIndex);
            SheetHelper.ReplaceFormulaByValues(ratioRange);
            Utils.SetNumberFormat(ratioRange, Model.Constants.Strings.NofDecimal);
            SetStep(MessagesRes.ProgressForm_Finalising);
            string title = MessagesRes.AnalyticalReviewForm_Analytical_Review;
            string comment = string.Format(MessagesRes.AnalyticalReviewForm_Details, accountComboBox.SelectedItem, foldingComboBox.SelectedItem);
            // The record count is the copy's last used row minus the caption row.
            comment += string.Format("\r\n{0}{1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(copiedSheet) - 1);
            SetToolComment(copiedSheet, sourceSheet, title, comment, true, null);
            SheetHelper.ActivateFirstCellAndFillTab(copiedSheet, false);
            ConvertToTable(copiedSheet, false, false, true);
            // Setting an OK result closes the form when it is shown as a modal dialog.
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Run reads sheetNames_[0] as the output sheet name, columnCaptions_[0] for the difference
        /// column and columnCaptions_[1] for the ratio column, so the order of these entries
        /// matters.
        /// </summary>
        public AnalyticalReviewForm()
        {
            InitializeComponent();
            sheetNames_.Add(MessagesRes.AnalyticalReviewForm_Sheet_Analytical_Review);
            columnCaptions_ = new System.Collections.Generic.List<string> { MessagesRes.AnalyticalReviewForm_Column_TC_Abs_Diff, MessagesRes.AnalyticalReviewForm_Column_TC_Per_Diff };
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalyticalReviewForm));
            this.lastTopLeftRestrictionLabel = new System.Windows.Forms.Label();
            this.ecexutionPeriodLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.foldingComboBox = new OwnComboBox();
            this.accountComboBox = new OwnComboBox();
            this.moreInformationLabel = new OwnTooltipLabel();
            this.SuspendLayout();
            // 
            // lastTopLeftRestrictionLabel
            // 
            resources.ApplyResources(this.lastTopLeftRestrictionLabel, "lastTopLeftRestrictionLabel");
            this.lastTopLeftRestrictionLabel.Name = "lastTopLeftRestrictionLabel";
            // 
            // ecexutionPeriodLabel
            // 
            resources.ApplyResources(this.ecexutionPeriodLabel, "ecexutionPeriodLabel");
            this.ecexutionPeriodLabel.Name = "ecexutionPeriodLabel";
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // foldingComboBox
            // 
            resources.ApplyResources(this.foldingComboBox, "foldingComboBox");
            this.foldingComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.foldingComboBox.CheckEnableStatus = true;
            this.foldingComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.foldingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.foldingComboBox.EnableOnForm = true;
            this.foldingComboBox.FormattingEnabled = true;
            this.foldingComboBox.Name = "foldingComboBox";
            this.foldingComboBox.NeedApplyFilter = false;
            this.foldingComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            this.foldingComboBox.VisibleOnForm = true;
            // 
            // accountComboBox
            // 
            resources.ApplyResources(this.accountComboBox, "accountComboBox");
            this.accountComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.accountComboBox.CheckEnableStatus = true;
            this.accountComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.accountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accountComboBox.EnableOnForm = true;
            this.accountComboBox.FormattingEnabled = true;
            this.accountComboBox.Name = "accountComboBox";
            this.accountComboBox.NeedApplyFilter = false;
            this.accountComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            this.accountComboBox.VisibleOnForm = true;
            // 
            // moreInformationLabel
            // 
            this.moreInformationLabel.ActiveLinkColor = OwnColors.Blue;
            resources.ApplyResources(this.moreInformationLabel, "moreInformationLabel");
            this.moreInformationLabel.ForeColor = OwnColors.Blue;
            this.moreInformationLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.moreInformationLabel.LinkColor = OwnColors.Blue;
            this.moreInformationLabel.Name = "moreInformationLabel";
            this.moreInformationLabel.TabStop = true;
            // 
            // AnalyticalReviewForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.moreInformationLabel);
            this.Controls.Add(this.foldingComboBox);
            this.Controls.Add(this.accountComboBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.ecexutionPeriodLabel);
            this.Controls.Add(this.lastTopLeftRestrictionLabel);
            this.Name = "AnalyticalReviewForm";
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lastTopLeftRestrictionLabel;
        private System.Windows.Forms.Label ecexutionPeriodLabel;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private OwnComboBox accountComboBox;
        private OwnComboBox foldingComboBox;
        private OwnTooltipLabel moreInformationLabel;
        #endregion
    }
}
