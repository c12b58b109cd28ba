/*
 * Checks one column of the active worksheet against a character-class pattern, or writes that
 * pattern out for every row. GetMask builds the pattern by mapping each character to a number,
 * letter, space or symbol mark. Choosing a column fills the mask box from its first data row, and
 * the text-change handler colours the box by whether each character is a known mark. Run works on
 * a copy of the sheet and writes per-row results into a helper column after the last used one. It
 * then builds the result sheet from flagged rows or from the whole copy, removes the helper
 * column, and comments and formats the result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Standalone
{
    public class OutOfMaskForm : BaseForm
    {
        private static readonly string maskNumber_ = Localization.MessagesRes.OutOfMaskForm_Mask_N;
        private static readonly string maskChar_ = Localization.MessagesRes.OutOfMaskForm_Mask_C;
        private static readonly string maskSymbol_ = Localization.MessagesRes.OutOfMaskForm_Mask_S;

        /// <summary>
        /// Marks accepted in a typed mask. The validation compares single characters against these
        /// strings, so a mark longer than one character would never match.
        /// </summary>
        private readonly List<string> allOutNumbers_ = new List<string> { maskNumber_, maskChar_, maskSymbol_, Localization.MessagesRes.OutOfMaskForm_Mask_Empty };
        /// <summary>
        /// Sheet column of the chosen caption, set when the combo selection changes and read by Run
        /// to pick the source range.
        /// </summary>
        private int columnIndex_;

        private System.ComponentModel.IContainer components;
        private OwnTextBox maskTextBox_;
        private Button cancelButton_;
        private Button okButton_;
        private Label columnLabel_;
        private OwnComboBox columComboBox_;
        private Label maskLabel_;
        private OwnRadioButton extractFormMaskRadioButton_;
        private OwnRadioButton findOutRadioButton_;
        private OwnTooltipLabel tooltipLabel_;
        private Panel panel1;

        protected override bool OnInit()
        {
            try
            {
                // Running both handlers with null arguments sets the suggested mask and both
                // background colours for the initial selection before the form is used.
                BindingComboBox(columComboBox_, DataTypeCombo.Any, null, false);
                OnColumnComboBoxSelectedIndexChanged(null, null);
                OnMaskTextBoxTextChanged(null, null);
                return true;
            }
            catch (Exception ex)
            {
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }
        }

        public override void UpdateSegmentCountlyLog()
        {
            // Find mode is logged as report-only, and extract mode as an output sheet.
            EventLogHelper.AddCountlySegment1(findOutRadioButton_.Checked ? Localization.MessagesRes.BaseForm_ReportOnly : Localization.MessagesRes.BaseForm_OutputSheet);
        }

        public override void Run()
        {
            SetStep(Localization.MessagesRes.ProgressForm_Copying_Source, true);

            var maskLength = maskTextBox_.Text.Length;
            var mask = maskTextBox_.Text;
            var actionComment = Localization.MessagesRes.OutOfMaskForm_Wrong_Pattern;

            Excel.Worksheet sourceSheet = ActiveSheet;
            // The rows are processed on a copy so the source sheet gets no helper column;
            // temporySheet keeps a reference to the copy for the base form.
            Excel.Worksheet tempSheet = BookHelper.CopySheet(sourceSheet, Utils.GetRndName());
            temporySheet = tempSheet;

            // An empty copy ends the run here without setting DialogResult.
            if (function_.CountA(tempSheet.Cells) == 0d)
            {
                return;
            }

            SetStep(Localization.MessagesRes.ProgressForm_Prepare, true);

            var lastRowIndex = SheetHelper.GetLastRowIndex(tempSheet);
            var lastColumnIndex = SheetHelper.GetLastColumnIndex(tempSheet);

            // Row 1 is treated as the header, so values start at row 2. The helper column below
            // spans the same rows, so data[i, 1] and actions[i, 1] refer to the same row.
            var sourceRange = tempSheet.Range[tempSheet.Cells[2, columnIndex_], tempSheet.Cells[lastRowIndex, columnIndex_]];

            tempSheet.Cells[1, lastColumnIndex + 1].Value2 = Localization.MessagesRes.OutOfMaskForm_Column_TC_PATTERN_CHECK;
            var findOut = findOutRadioButton_.Checked;

            using (var data = new CellValues(sourceRange))
            using (var actions = new CellValues(tempSheet.Range[tempSheet.Cells[2, lastColumnIndex + 1], tempSheet.Cells[lastRowIndex, lastColumnIndex + 1]]))
            {
                for (int i = 1; i <= data.Length; ++i)
                {
                    if (Cancel(false, true))
                    {
                        return;
                    }

                    var dataValue = Convert.ToString(data[i, 1]);
                    // Each result cell starts empty, so in find mode a matching row stays blank
                    // and only mismatches carry the wrong-pattern text.
                    actions[i, 1] = string.Empty;

                    if (!findOut)
                    {
                        actions[i, 1] = GetMask(dataValue);
                        continue;
                    }

                    // The length test rejects before any mask is built. For example, a value "A1"
                    // gives the same mask as "B2", so it is left blank, while "AB12" against a
                    // two-mark mask fails on length alone.
                    if (dataValue.Length != maskLength
                        || GetMask(dataValue) != mask)
                    {
                        actions[i, 1] = actionComment;
                    }
                }
            }

            if (Cancel(false, true))
            {
                return;
            }

            Excel.Worksheet resultSheet;
            if (findOutRadioButton_.Checked)
            {
                // The result comes from the helper column filtered on the wrong-pattern text. A
                // null result is handled below as every row having matched.
                resultSheet = pivot_.Make(sheetNames_[0], lastRowIndex, lastColumnIndex + 1, Localization.MessagesRes.OutOfMaskForm_Column_TC_PATTERN_CHECK, Localization.MessagesRes.OutOfMaskForm_Wrong_Pattern, false);

                if (Cancel(false, true))
                {
                    return;
                }
            }
            else
            {
                // In extract mode the whole copy, with the helper column of masks, becomes the
                // result sheet.
                resultSheet = BookHelper.CopySheet(tempSheet, sheetNames_[0]);
            }

            ((Excel.Range)tempSheet.Cells[1, lastColumnIndex + 1]).EntireColumn.Delete(Type.Missing);
            // The helper column was just deleted from the copy, after the result sheet had been
            // produced from it.
            SheetHelper.ActivateFirstCell(tempSheet);

            if (Cancel(false, true))
            {
                return;
            }

            if (resultSheet == null)
            {
                sourceSheet.Activate();
                ViewsHelper.ShowMessage(Localization.MessagesRes.OutOfMaskForm_All_records_matched_the_specified_pattern_cannot_create_report);
                DialogResult = DialogResult.OK;
                return;
            }

            SetStep(Localization.MessagesRes.ProgressForm_Finalising, true);

            var commentFormat = extractFormMaskRadioButton_.Checked
                ? Localization.MessagesRes.OutOfMaskForm_Comment_Extract
                : Localization.MessagesRes.OutOfMaskForm_Comment;
            var comment = string.Format(commentFormat, columComboBox_.SelectedItem, maskTextBox_.Text);
            // One is subtracted for the header row, so a last row of 11 reports 10 records.
            comment += string.Format("\r\n{0}: {1}", Localization.MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(resultSheet) - 1);

            SetToolComment(resultSheet, sourceSheet, Localization.MessagesRes.OutOfMaskForm_Out_of_Mask, comment, true, null);
            SheetHelper.ActivateFirstCellAndFillTab(resultSheet, false);
            ConvertToTable(resultSheet, false, false, true);

            DialogResult = DialogResult.OK;
        }

        private void OnColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            columComboBox_.BackColor = columComboBox_.SelectedIndex != -1 ? OwnColors.ValidValue : OwnColors.InvalidValue;
            if (columComboBox_.SelectedIndex == -1)
            {
                return;
            }

            columnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, columComboBox_.SelectedItem, Excel.XlFindLookIn.xlValues);
            // The suggestion comes from row 2, the first data row, and replaces whatever was
            // typed; setting Text triggers the mask validation.
            maskTextBox_.Text = GetMask(Convert.ToString(((Excel.Range)ActiveSheet.Cells[2, columnIndex_]).Value2));
        }

        private static string GetMask(string value)
        {
            var result = string.Empty;
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            // Each character adds one mark. For example, "AB-1 2" gives letter, letter, symbol,
            // number, space mark, number. Both ordinary and ideographic spaces map to the space
            // mark.
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if(char.IsDigit(c))
                {
                    result += maskNumber_;
                }
                else if (char.IsLetter(c))
                {
                    result += maskChar_;
                }
                else if (c == ' ' || c == '\u3000')
                {
                    result += Localization.MessagesRes.OutOfMaskForm_Mask_Empty;
                }
                else
                {
                    result += maskSymbol_;
                }
            }
            return result;
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // TryRun is given no extra arguments beyond showing progress, and Run does the work.
            TryRun(null, true);
        }

        private void ExtractMaskRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            // The mask box is only needed in find mode, since extract mode computes a mask per
            // row.
            maskLabel_.Visible = maskTextBox_.Visible = findOutRadioButton_.Checked;
        }

        private void OnMaskTextBoxTextChanged(object sender, EventArgs e)
        {
            // Only the form's own mask marks (number, letter, symbol, space: what GetMask writes)
            // count as valid here, one character each, and an empty mask is invalid.
            var mask = maskTextBox_.Text.ToUpper();
            // An invalid colour stops the OK button's run as missed input; Run itself compares
            // against the raw text.
            var maskIsValid = mask.Length > 0;
            for (int i = 0; i < mask.Length; i++)
            {
                // The text was upper-cased above, so each character is compared as a one-character
                // string against the accepted marks.
                if (allOutNumbers_.Contains(mask[i].ToString()))
                {
                    continue;
                }

                maskIsValid = false;
                break;
            }

            maskTextBox_.BackColor = maskIsValid ? OwnColors.ValidValue : OwnColors.InvalidValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public OutOfMaskForm()
        {
            InitializeComponent();
            // The first entry names the result sheet that Run creates in either mode.
            sheetNames_.Add(Localization.MessagesRes.OutOfMaskForm_Sheet_Out_of_mask);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(OutOfMaskForm));
            this.maskTextBox_ = new OwnTextBox();
            this.cancelButton_ = new Button();
            this.okButton_ = new Button();
            this.columnLabel_ = new Label();
            this.columComboBox_ = new OwnComboBox();
            this.maskLabel_ = new Label();
            this.extractFormMaskRadioButton_ = new OwnRadioButton();
            this.findOutRadioButton_ = new OwnRadioButton();
            this.tooltipLabel_ = new OwnTooltipLabel();
            this.panel1 = new Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // maskTextBox_
            // 
            resources.ApplyResources(this.maskTextBox_, "maskTextBox_");
            this.maskTextBox_.EnableOnForm = true;
            this.maskTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.maskTextBox_.Name = "maskTextBox_";
            this.maskTextBox_.Type = DataType.Text;
            this.maskTextBox_.UseErrorProvider = true;
            this.maskTextBox_.VisibleOnForm = true;
            this.maskTextBox_.TextChanged += new EventHandler(this.OnMaskTextBoxTextChanged);
            // 
            // cancelButton_
            // 
            resources.ApplyResources(this.cancelButton_, "cancelButton_");
            this.cancelButton_.DialogResult = DialogResult.Cancel;
            this.cancelButton_.Name = "cancelButton_";
            this.cancelButton_.UseVisualStyleBackColor = true;
            // 
            // okButton_
            // 
            resources.ApplyResources(this.okButton_, "okButton_");
            this.okButton_.Name = "okButton_";
            this.okButton_.UseVisualStyleBackColor = true;
            this.okButton_.Click += new EventHandler(this.OnOkButtonClick);
            // 
            // columnLabel_
            // 
            resources.ApplyResources(this.columnLabel_, "columnLabel_");
            this.columnLabel_.Name = "columnLabel_";
            // 
            // columComboBox_
            // 
            resources.ApplyResources(this.columComboBox_, "columComboBox_");
            this.columComboBox_.CheckEnableStatus = true;
            this.columComboBox_.DrawMode = DrawMode.OwnerDrawFixed;
            this.columComboBox_.DropDownStyle = ComboBoxStyle.DropDownList;
            this.columComboBox_.EnableOnForm = true;
            this.columComboBox_.FormattingEnabled = true;
            this.columComboBox_.Name = "columComboBox_";
            this.columComboBox_.NeedApplyFilter = false;
            this.columComboBox_.VisibleOnForm = true;
            this.columComboBox_.SelectedIndexChanged += new EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
            // 
            // maskLabel_
            // 
            resources.ApplyResources(this.maskLabel_, "maskLabel_");
            this.maskLabel_.Name = "maskLabel_";
            // 
            // extractFormMaskRadioButton_
            // 
            this.extractFormMaskRadioButton_.EnableOnForm = true;
            resources.ApplyResources(this.extractFormMaskRadioButton_, "extractFormMaskRadioButton_");
            this.extractFormMaskRadioButton_.Name = "extractFormMaskRadioButton_";
            this.extractFormMaskRadioButton_.Tag = "maskMode";
            this.extractFormMaskRadioButton_.UseVisualStyleBackColor = true;
            this.extractFormMaskRadioButton_.VisibleOnForm = true;
            this.extractFormMaskRadioButton_.CheckedChanged += new EventHandler(this.ExtractMaskRadioButton__CheckedChanged);
            // 
            // findOutRadioButton_
            // 
            this.findOutRadioButton_.Checked = true;
            this.findOutRadioButton_.EnableOnForm = true;
            resources.ApplyResources(this.findOutRadioButton_, "findOutRadioButton_");
            this.findOutRadioButton_.Name = "findOutRadioButton_";
            this.findOutRadioButton_.TabStop = true;
            this.findOutRadioButton_.Tag = "maskMode";
            this.findOutRadioButton_.UseVisualStyleBackColor = true;
            this.findOutRadioButton_.VisibleOnForm = true;
            // 
            // tooltipLabel_
            // 
            this.tooltipLabel_.ActiveLinkColor = OwnColors.Blue;
            resources.ApplyResources(this.tooltipLabel_, "tooltipLabel_");
            this.tooltipLabel_.ForeColor = OwnColors.Blue;
            this.tooltipLabel_.LinkBehavior = LinkBehavior.NeverUnderline;
            this.tooltipLabel_.LinkColor = OwnColors.Blue;
            this.tooltipLabel_.Name = "tooltipLabel_";
            this.tooltipLabel_.TabStop = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.extractFormMaskRadioButton_);
            this.panel1.Controls.Add(this.findOutRadioButton_);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // OutOfMaskForm
            // 
            this.AcceptButton = this.okButton_;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton_;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tooltipLabel_);
            this.Controls.Add(this.maskLabel_);
            this.Controls.Add(this.columnLabel_);
            this.Controls.Add(this.columComboBox_);
            this.Controls.Add(this.maskTextBox_);
            this.Controls.Add(this.cancelButton_);
            this.Controls.Add(this.okButton_);
            this.Name = "OutOfMaskForm";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
