/*
 * Draws a random sample of rows from a worksheet into a new sheet, or extends an earlier sample
 * built the same way. OnInit prefills a random seed, and OK hands control to the base TryRun. Run
 * copies the source sheet, puts a record number in a new first column and a seeded random number
 * in a helper column, then sorts by that helper column. It then marks the first `samples` rows,
 * either overall or within each group of the group column, and copies the data to a result sheet.
 * In extend mode, the workbook and worksheet combo handlers and ExtendRun read the size, seed,
 * group column and source from the cell A1 comment of an earlier sample sheet. Run then labels
 * each result row original or extended by its record number. The fields samples, startSeed,
 * groupColumn, originalSource, sourceSheet and sourceWorkbook carry these values from the handlers
 * into Run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using System.Drawing;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms
{
    /// <summary>
    /// Dialog built on BaseForm that overrides OnInit, Run and UpdateSegmentCountlyLog, and uses
    /// base helpers such as SetStep, Cancel and SetToolComment between steps.
    /// </summary>
    public class RandomSampleForm : BaseForm
    {
        /// <summary>
        /// Target count, taken overall or per group; in extend mode it is the earlier size plus the
        /// extra count typed by the user.
        /// </summary>
        int samples;
        /// <summary>
        /// Seed for System.Random; the same seed yields the same number sequence, so unchanged rows
        /// sort into the same order again.
        /// </summary>
        int startSeed;

        /// <summary>
        /// Text after the source label on the third comment line of the earlier sample, written
        /// into the new comment in extend mode.
        /// </summary>
        string originalSource;
        /// <summary>
        /// Caption of the column whose values split rows into groups; in plain mode it is the group
        /// combo's selected item as text.
        /// </summary>
        string groupColumn;
        /// <summary>
        /// Sheet the sample is drawn from: the active sheet by default, replaced in extend mode by
        /// the sheet named in the earlier comment.
        /// </summary>
        Worksheet sourceSheet;
        /// <summary>
        /// Set only when an open workbook's Name equals the name read from the earlier comment.
        /// </summary>
        Workbook sourceWorkbook;

        /// <summary>
        /// The added name is read back as sheetNames_[0] whenever Run names the result sheet.
        /// </summary>
        public RandomSampleForm()
        {
            InitializeComponent();
            // Index 0 of sheetNames_ is the only name Run reads, so this entry names every result
            // sheet.
            sheetNames_.Add(MessagesRes.RandomSampleForm_SheetName);
        }

        /// <summary>
        /// Texts and positions come from the resource file. The sample, seed and extra-count boxes
        /// require positive integers, and the workbook and worksheet combos require a selection.
        /// The extend-mode controls sit inside ownHidePanel1.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RandomSampleForm));
            this.label2 = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.ownTextBoxSamples = new TeamMateVSTO.Controls.OwnTextBox();
            this.ownTextBoxStartSeed = new TeamMateVSTO.Controls.OwnTextBox();
            this.addSample = new System.Windows.Forms.CheckBox();
            this.ownComboBoxFormat = new TeamMateVSTO.Controls.OwnComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ownTooltipLabel1 = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.groupBoxSource = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ownComboBoxWorksheet = new TeamMateVSTO.Controls.OwnComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ownComboBoxWorkbooks = new TeamMateVSTO.Controls.OwnComboBox();
            this.ownTextBoxColumnNumber = new TeamMateVSTO.Controls.OwnTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.addIndicatorWhenSampling = new System.Windows.Forms.CheckBox();
            this.ownHidePanel1 = new TeamMateVSTO.Controls.OwnHidePanel();
            this.groupBoxSource.SuspendLayout();
            this.ownHidePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // ownTextBoxSamples
            // 
            resources.ApplyResources(this.ownTextBoxSamples, "ownTextBoxSamples");
            this.ownTextBoxSamples.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ownTextBoxSamples.EnableOnForm = true;
            this.ownTextBoxSamples.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ownTextBoxSamples.Name = "ownTextBoxSamples";
            this.ownTextBoxSamples.Type = TeamMateVSTO.Model.DataType.Text;
            this.ownTextBoxSamples.UseErrorProvider = true;
            this.ownTextBoxSamples.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.ownTextBoxSamples.VisibleOnForm = true;
            this.ownTextBoxSamples.TextChanged += new System.EventHandler(this.OnSampleTextBoxTextChanged);
            // 
            // ownTextBoxStartSeed
            // 
            resources.ApplyResources(this.ownTextBoxStartSeed, "ownTextBoxStartSeed");
            this.ownTextBoxStartSeed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ownTextBoxStartSeed.EnableOnForm = true;
            this.ownTextBoxStartSeed.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ownTextBoxStartSeed.Name = "ownTextBoxStartSeed";
            this.ownTextBoxStartSeed.Type = TeamMateVSTO.Model.DataType.Text;
            this.ownTextBoxStartSeed.UseErrorProvider = true;
            this.ownTextBoxStartSeed.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.ownTextBoxStartSeed.VisibleOnForm = true;
            this.ownTextBoxStartSeed.TextChanged += new System.EventHandler(this.OnStartSeedTextBoxTextChanged);
            // 
            // addSample
            // 
            resources.ApplyResources(this.addSample, "addSample");
            this.addSample.Name = "addSample";
            this.addSample.UseVisualStyleBackColor = true;
            this.addSample.CheckedChanged += new System.EventHandler(this.GroupItemsCheckBox_CheckedChanged);
            // 
            // ownComboBoxFormat
            // 
            resources.ApplyResources(this.ownComboBoxFormat, "ownComboBoxFormat");
            this.ownComboBoxFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.ownComboBoxFormat.CheckEnableStatus = true;
            this.ownComboBoxFormat.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ownComboBoxFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ownComboBoxFormat.EnableOnForm = true;
            this.ownComboBoxFormat.FormattingEnabled = true;
            this.ownComboBoxFormat.Name = "ownComboBoxFormat";
            this.ownComboBoxFormat.NeedApplyFilter = false;
            this.ownComboBoxFormat.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequired;
            this.ownComboBoxFormat.VisibleOnForm = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ownTooltipLabel1
            // 
            this.ownTooltipLabel1.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            resources.ApplyResources(this.ownTooltipLabel1, "ownTooltipLabel1");
            this.ownTooltipLabel1.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.ownTooltipLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.ownTooltipLabel1.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.ownTooltipLabel1.Name = "ownTooltipLabel1";
            this.ownTooltipLabel1.TabStop = true;
            // 
            // groupBoxSource
            // 
            this.groupBoxSource.Controls.Add(this.label5);
            this.groupBoxSource.Controls.Add(this.ownComboBoxWorksheet);
            this.groupBoxSource.Controls.Add(this.label4);
            this.groupBoxSource.Controls.Add(this.ownComboBoxWorkbooks);
            resources.ApplyResources(this.groupBoxSource, "groupBoxSource");
            this.groupBoxSource.Name = "groupBoxSource";
            this.groupBoxSource.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ownComboBoxWorksheet
            // 
            resources.ApplyResources(this.ownComboBoxWorksheet, "ownComboBoxWorksheet");
            this.ownComboBoxWorksheet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ownComboBoxWorksheet.CheckEnableStatus = true;
            this.ownComboBoxWorksheet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ownComboBoxWorksheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ownComboBoxWorksheet.EnableOnForm = true;
            this.ownComboBoxWorksheet.FormattingEnabled = true;
            this.ownComboBoxWorksheet.Name = "ownComboBoxWorksheet";
            this.ownComboBoxWorksheet.NeedApplyFilter = false;
            this.ownComboBoxWorksheet.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.ownComboBoxWorksheet.VisibleOnForm = true;
            this.ownComboBoxWorksheet.SelectedIndexChanged += new System.EventHandler(this.worksheetComboBox__SelectedIndexChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // ownComboBoxWorkbooks
            // 
            resources.ApplyResources(this.ownComboBoxWorkbooks, "ownComboBoxWorkbooks");
            this.ownComboBoxWorkbooks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ownComboBoxWorkbooks.CheckEnableStatus = true;
            this.ownComboBoxWorkbooks.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ownComboBoxWorkbooks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ownComboBoxWorkbooks.EnableOnForm = true;
            this.ownComboBoxWorkbooks.FormattingEnabled = true;
            this.ownComboBoxWorkbooks.Name = "ownComboBoxWorkbooks";
            this.ownComboBoxWorkbooks.NeedApplyFilter = false;
            this.ownComboBoxWorkbooks.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.ownComboBoxWorkbooks.VisibleOnForm = true;
            this.ownComboBoxWorkbooks.SelectedIndexChanged += new System.EventHandler(this.workbookComboBox__SelectedIndexChanged);
            // 
            // ownTextBoxColumnNumber
            // 
            resources.ApplyResources(this.ownTextBoxColumnNumber, "ownTextBoxColumnNumber");
            this.ownTextBoxColumnNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.ownTextBoxColumnNumber.EnableOnForm = true;
            this.ownTextBoxColumnNumber.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ownTextBoxColumnNumber.Name = "ownTextBoxColumnNumber";
            this.ownTextBoxColumnNumber.Type = TeamMateVSTO.Model.DataType.Text;
            this.ownTextBoxColumnNumber.UseErrorProvider = true;
            this.ownTextBoxColumnNumber.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.ownTextBoxColumnNumber.VisibleOnForm = true;
            this.ownTextBoxColumnNumber.TextChanged += new System.EventHandler(this.addSampleTextBox__TextChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // addIndicatorWhenSampling
            // 
            resources.ApplyResources(this.addIndicatorWhenSampling, "addIndicatorWhenSampling");
            this.addIndicatorWhenSampling.Name = "addIndicatorWhenSampling";
            this.addIndicatorWhenSampling.UseVisualStyleBackColor = true;
            // 
            // ownHidePanel1
            // 
            this.ownHidePanel1.CollapseState = true;
            this.ownHidePanel1.Controls.Add(this.label1);
            this.ownHidePanel1.Controls.Add(this.ownTextBoxColumnNumber);
            this.ownHidePanel1.Controls.Add(this.label7);
            this.ownHidePanel1.Controls.Add(this.groupBoxSource);
            this.ownHidePanel1.Controls.Add(this.addIndicatorWhenSampling);
            this.ownHidePanel1.Controls.Add(this.label3);
            this.ownHidePanel1.Controls.Add(this.ownTextBoxStartSeed);
            this.ownHidePanel1.Controls.Add(this.addSample);
            this.ownHidePanel1.Controls.Add(this.ownComboBoxFormat);
            resources.ApplyResources(this.ownHidePanel1, "ownHidePanel1");
            this.ownHidePanel1.Name = "ownHidePanel1";
            // 
            // RandomSampleForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ownTooltipLabel1);
            this.Controls.Add(this.ownHidePanel1);
            this.Controls.Add(this.ownTextBoxSamples);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Name = "RandomSampleForm";
            this.groupBoxSource.ResumeLayout(false);
            this.ownHidePanel1.ResumeLayout(false);
            this.ownHidePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private OwnTextBox ownTextBoxSamples;
        private OwnTextBox ownTextBoxStartSeed;
        private System.Windows.Forms.CheckBox addSample;
        private OwnComboBox ownComboBoxFormat;
        private System.Windows.Forms.Label label2;
        private OwnTooltipLabel ownTooltipLabel1;
        private System.Windows.Forms.GroupBox groupBoxSource;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private OwnComboBox ownComboBoxWorkbooks;
        private OwnComboBox ownComboBoxWorksheet;
        private System.Windows.Forms.Label label5;
        private OwnTextBox ownTextBoxColumnNumber;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox addIndicatorWhenSampling;
        private OwnHidePanel ownHidePanel1;

        /// <summary>
        /// Disposes components only when called with disposing true, then always passes the call to
        /// the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Prepares the controls before the dialog is used; a false return signals that setup
        /// failed.
        /// </summary>
        protected override bool OnInit()
        {
            try
            {
                ownHidePanel1.Init();
                // Random seed
                int number = Convert.ToInt32(new Random().NextDouble() * 1000000);
                // NextDouble is in [0, 1), so the product runs from 0 to just under 1,000,000 and
                // Convert.ToInt32 rounds it, for example 0.4237 gives 423700.
                ownTextBoxStartSeed.Text = number.ToString();
                // Setting Text fires OnStartSeedTextBoxTextChanged, and this line then sets the
                // colour directly.
                ownTextBoxStartSeed.BackColor = OwnColors.ValidValue;
                // The size box starts marked invalid until the user types a positive integer.
                ownTextBoxSamples.BackColor = OwnColors.InvalidValue;
                // The group combo's selected item later becomes groupColumn, and whether it has a
                // selection decides grouping in Run.
                BindingComboBox(ownComboBoxFormat, TeamMateVSTO.Model.DataTypeCombo.Any, null, false);
                addSample.Checked = false;
                // Called directly so that the enabled state of the controls matches the unchecked
                // box before the user touches it.
                GroupItemsCheckBox_CheckedChanged(null, null);
                return true;
            }
            catch (Exception e)
            {
                // If initialisation fails, the error is logged and false is returned, so the
                // dialog is not used.
                EventLogHelper.LogException(e, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // The sender argument is passed on as null; Run is the override where the sampling
            // work happens.
            TryRun(null, true);
        }

        /// <summary>
        /// Returns the first line that starts with the search text, ignoring case, or -1 if none
        /// does. A match at index 0 therefore counts as found.
        /// </summary>
        private int GetLine(string[] lines, string search)
        {
            // Both sides are upper-cased, so a line "sample size: 20" matches a search of "Sample
            // size"; a match elsewhere in the line does not count.
            for (int i = 0; i < lines.Length; i++)
                if (lines[i].ToUpper().IndexOf(search.ToUpper()) == 0)
                    return i;
            return -1;
        }

        /// <summary>
        /// Reads the earlier sample's A1 comment, restores its parameters into the shared fields
        /// and checks the column captions. A false return makes Run stop before anything is copied,
        /// and each rejection shows a message first.
        /// </summary>
        private bool ExtendRun()
        {
            SetStep(MessagesRes.SampleEvaluation_Creating, true);
            // The workbook and sheet are looked up by the names shown in the two combos.
            Workbook workBook = excelApplication_.Workbooks[ownComboBoxWorkbooks.SelectedItem];
            Worksheet sampleSheet = (Worksheet)workBook.Worksheets[(string)ownComboBoxWorksheet.SelectedItem];
            Range cell = (Range)sampleSheet.Cells[1, 1];
            if (cell.Comment == null)
            {
                ViewsHelper.ShowMessage(MessagesRes.RandomSampleForm_not_be_validated, MessagesRes.V_ERROR);
                return false;
            }
            string comment = cell.Comment.Text(Type.Missing, Type.Missing, Type.Missing);
            if (string.IsNullOrEmpty(comment))
            {
                ViewsHelper.ShowMessage(MessagesRes.RandomSampleForm_not_be_validated, MessagesRes.V_ERROR);
                return false;
            }
            // StringSplitOptions.None keeps empty lines, so each index matches the comment's own
            // line positions, which the index-2 test depends on.
            string[] lines = comment.Split(new string[] { MessagesRes.V_CRLF }, StringSplitOptions.None);
            // Each lookup yields the first matching line index, or -1 when no line starts with
            // that label.
            int lineSamples = GetLine(lines, MessagesRes.RandomSampleForm_Sample_size);
            int lineWorksheet = GetLine(lines, MessagesRes.RandomSampleForm_Source);
            int lineStartSeed = GetLine(lines, MessagesRes.RandomSampleForm_Seed);
            int lineGroupItems = GetLine(lines, MessagesRes.RandomSampleForm_Group_Items);

            // The comment must carry the source on its third line (index 2) and the size, seed and
            // group lines after the first line. Anything else is rejected, because the sample
            // cannot be rebuilt without them.
            if (!(lineWorksheet == 2 && lineStartSeed > 0 && lineGroupItems > 0 && lineSamples > 0))
            {
                ViewsHelper.ShowMessage(MessagesRes.RandomSampleForm_not_be_validated, MessagesRes.V_ERROR);
                return false;
            }
            // The new target size is the earlier size plus the extra count, for example 20 + 5 =
            // 25. The seed is the same, so the sort repeats the same order, and the first 20
            // records per group are again the earlier ones.
            samples = (int)Utils.ToDouble(Utils.Substring(lines[lineSamples], MessagesRes.RandomSampleForm_Sample_size, ""))
                + Utils.ToInt(ownTextBoxColumnNumber.Text);
            // Parsed as a double and cast to int, so a fractional seed is truncated, for example
            // 123.9 becomes 123.
            startSeed = (int)Utils.ToDouble(Utils.Substring(lines[lineStartSeed], MessagesRes.RandomSampleForm_Seed, ""));
            // The group caption is trimmed so that it can be matched against the column captions.
            groupColumn = Utils.Substring(lines[lineGroupItems], MessagesRes.RandomSampleForm_Group_Items, "").Trim();
            originalSource = Utils.Substring(lines[2], MessagesRes.RandomSampleForm_Source, "").Trim();

            // The sheet name and workbook name are both taken from the same third comment line.
            string sheetName = Utils.Substring(lines[2], "", "").Trim();
            string workbookName = Utils.Substring(lines[2], MessagesRes.RandomSampleForm_Source, "").Trim();
            // If the workbook is not found, or the sheet is not in it, the active sheet is used
            // instead. The rename prompt below then lets the user confirm that choice.
            foreach (Workbook workbook in model_.ExcelApplication.Workbooks)
            {
                // The loop does not break, so if several open workbooks share the name, the last
                // one found is kept.
                if (workbook.Name == workbookName)
                    sourceWorkbook = workbook;
            }
            if (sourceWorkbook != null)
            {
                foreach (Worksheet worksheet in sourceWorkbook.Worksheets)
                {
                    if (worksheet.Name == sheetName)
                    {
                        sourceSheet = worksheet;
                        break;
                    }
                }
            }
            if (sourceSheet == null)
                sourceSheet = (Worksheet)model_.ExcelApplication.ActiveSheet;

            // Sampling the sample sheet itself is refused, because the result could not be
            // compared with a distinct source.
            if (sourceSheet == sampleSheet)
            {
                ViewsHelper.ShowMessage(MessagesRes.RandomSampleForm_worksheet_cannot_be_found, MessagesRes.V_ERROR);
                return false;
            }
            // A fallback sheet whose name differs from the recorded name needs the user's OK;
            // Cancel stops the run.
            if (sourceSheet.Name != sheetName
                && ViewsHelper.ShowMessage(MessagesRes.RandomSampleForm_has_a_different_name, MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                    != System.Windows.Forms.DialogResult.OK)
                return false;

            // Both caption lists come from the same helper, so they are directly comparable.
            List<string> captionSource = SheetHelper.GetColumnCaptions(sourceSheet);
            List<string> captionSample = SheetHelper.GetColumnCaptions(sampleSheet);
            bool wrongTitle = false;
            // The sample sheet has one extra leading column, the record number. Its captions are
            // therefore compared from index 1 against the source from index 0, ignoring case.
            if (captionSource.Count == captionSample.Count - 1)
            {
                // Example: a source with captions [A, B] against a sample with [No, A, B] gives
                // counts 2 and 3, and j walks sample positions 1 and 2.
                int j = 1;
                foreach (string caption in captionSource)
                {
                    // The comparison ignores case, so "amount" matches "Amount".
                    if (captionSample[j++].ToUpper() != caption.ToUpper())
                    {
                        wrongTitle = true;
                        break;
                    }
                }
            }
            else
                wrongTitle = true;

            // A caption mismatch is only a warning. The user may still continue by choosing OK.
            return !wrongTitle || ViewsHelper.ShowMessage(MessagesRes.RandomSampleForm_column_are_different,
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Extend mode is tested first, so it reports IC even while a group item is still selected.
        /// </summary>
        public override void UpdateSegmentCountlyLog()
        {
            // Records the mode used: extend, grouped, or plain.
            EventLogHelper.AddCountlySegment1(addSample.Checked ? "IC" : (ownComboBoxFormat.SelectedIndex >= 0 ? "ER" : "NR"));
        }

        /// <summary>
        /// Runs the whole sampling job. Each Cancel check returns early and leaves the sheets made
        /// so far.
        /// </summary>
        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Copying_Source, true);
            // In extend mode, ExtendRun replaces this with the sheet named in the earlier sample's
            // comment.
            sourceSheet = ActiveSheet;
            if (!addSample.Checked)
            {
                // In plain mode the size, seed and group come from the visible controls; in extend
                // mode ExtendRun has already set these fields.
                TryParseInt(ownTextBoxSamples.Text, out samples);
                TryParseInt(ownTextBoxStartSeed.Text, out startSeed);
                groupColumn = Utils.ToString(ownComboBoxFormat.SelectedItem);
            }
            else if (!ExtendRun())
                return;

            // All changes are made on a copy, so the source sheet keeps its formulas and layout.
            // Formulas are turned into values so that sorting cannot shift references.
            Worksheet currentSheet = BookHelper.CopySheet(sourceSheet, Utils.GetRndName());
            // The copy is kept in the base-class temporySheet field.
            temporySheet = currentSheet;
            SheetHelper.ConvertToRange(currentSheet);
            // Both bounds are measured before the record column is inserted; lastColumn is read
            // again once the column exists.
            int lastLine = SheetHelper.GetLastRowIndex(currentSheet);
            int lastColumn = SheetHelper.GetLastColumnIndex(currentSheet);
            // The last used cell bounds the range whose formulas become values.
            Range lastCell = currentSheet.Cells.SpecialCells(XlCellType.xlCellTypeLastCell, Type.Missing);
            SheetHelper.ReplaceFormulaByValuesSimple(currentSheet.get_Range((Range)currentSheet.Cells[1, 1], lastCell));

            // The result sheet is created and named before any data is copied into it.
            Worksheet resultSheet = BookHelper.AddWorksheet(model_.ExcelApplication);
            BookHelper.SetSheetName(resultSheet, model_, sheetNames_[0], progress_);
            if (Cancel(false, true)) return;

            // Record number column
            string temporyFormula = " - ";
            ((Range)currentSheet.Cells[1, 1]).EntireColumn.Insert(Type.Missing, Type.Missing);
            // The new column 1 gets the record-number caption in row 1.
            SetCellValue(currentSheet.Cells[1, 1], MessagesRes.RandomSampleForm_Column_TC_RECORD_NO);
            // The range covers data rows 2 to lastLine of the new first column.
            Range range = currentSheet.get_Range(currentSheet.Cells[2, 1], currentSheet.Cells[lastLine, 1]);
            range.FormulaR1C1 = temporyFormula;
            // Freezing the column to values keeps each number with its row through the sort;
            // extend mode later matches rows by this column.
            SheetHelper.ReplaceFormulaByValues(range);
            // After the insert the count grows by one, for example data in A to E gives 6.
            lastColumn = SheetHelper.GetLastColumnIndex(currentSheet);
            if (Cancel(false, true)) return;

            // Get value data
            Random random = new Random(startSeed);
            // Random values go two columns to the right of the data. The column in between is the
            // marker column filled below.
            range = currentSheet.get_Range(currentSheet.Cells[1, lastColumn + 2], currentSheet.Cells[lastLine, lastColumn + 2]);
            // With lastColumn 6, the random values go in column 8 and column 7 is left as the
            // marker column.
            using (CellValues current = new CellValues(range, false))
            {
                // Row 1 is the header, so random values start at row 2.
                for (int line = 2; line <= current.Length; line++)
                {
                    if (Cancel(false, true)) return;
                    // Draws run in row order from the seeded generator, so the same seed and row
                    // count give each row the same value again.
                    current[line, 1] = random.NextDouble();
                }
            }
            if (Cancel(false, true)) return;

            // The sort covers row 1 to lastLine across every used column, keyed ascending on
            // column lastColumn + 2. With xlYes the header row stays on top.
            SetStep(MessagesRes.ProgressForm_Sorting, true);
            // Sorting by the random numbers
            currentSheet.get_Range(currentSheet.Cells[1, 1], currentSheet.Cells[lastLine, SheetHelper.GetLastColumnIndex(currentSheet)]).Sort(
                currentSheet.Cells[1, lastColumn + 2], XlSortOrder.xlAscending, Type.Missing, Type.Missing, XlSortOrder.xlAscending, Type.Missing,
                XlSortOrder.xlAscending, XlYesNoGuess.xlYes, 1, false, XlSortOrientation.xlSortColumns);
            if (Cancel(false, true)) return;

            SetStep(MessagesRes.ProgressForm_CreatingAnalysisColumns, true);
            // In extend mode this selection was set by the worksheet handler from the earlier
            // comment's group caption.
            if (ownComboBoxFormat.SelectedIndex >= 0)
            {
                // With a group column, each distinct cell value forms a group. Lines are added in
                // sorted order, so the first `samples` lines of a group are its random picks.
                int groupIndex = GetColumnIndexByCaptionGeneral(currentSheet, groupColumn, XlFindLookIn.xlValues);
                // The buffer spans columns 1 to lastColumn + 1, so it includes the marker column
                // that is written below.
                CellValuesByColumn cell = new CellValuesByColumn(
                    currentSheet.get_Range(currentSheet.Cells[1, 1], currentSheet.Cells[lastLine, lastColumn + 1]));
                // Separa em itens por grupo
                Dictionary<object, List<int>> dictionary = new Dictionary<object, List<int>>();
                // Lines are visited in sorted order, so each group's list holds its rows in random
                // order.
                for (int line = 2; line <= lastLine; line++)
                {
                    // The group key is the cell's object value compared with Equals, so the number
                    // 5 and the text "5" form separate groups.
                    object symbol = cell[line, groupIndex];
                    if (!dictionary.ContainsKey(symbol)) dictionary.Add(symbol, new List<int>());
                    dictionary[symbol].Add(line);
                    if (Cancel(false, true)) return;
                }
                // Trunca para o tamanho da amostra
                foreach (KeyValuePair<object, List<int>> group in dictionary)
                {
                    // The count is per group: with 3 groups and a size of 10, up to 30 records are
                    // marked. A group smaller than the size is taken whole.
                    int count = 0;
                    if (Cancel(false, true)) return;
                    foreach (int line in group.Value)
                    {
                        // With samples = 3, the first three lines of the group are marked and the
                        // loop then breaks.
                        if (count++ < samples)
                            cell[line, lastColumn + 1] = "";
                        else
                            break;
                    }
                }
                cell.DisposeAllCollumn();
                // The dictionary is emptied once every group has been marked.
                dictionary.Clear();
            }
            else
            {
                // Without grouping, the first `samples` data rows after the sort (rows 2 to
                // samples+1) are marked.
                range = currentSheet.get_Range(currentSheet.Cells[2, lastColumn + 1], currentSheet.Cells[samples + 1, lastColumn + 1]);
                range.Value2 = "";
                if (Cancel(false, true)) return;
            }

            SetStep(MessagesRes.ProgressForm_Extracting_Results, true);
            if (Cancel(false, true)) return;
            ((Range)currentSheet.Cells[1, lastColumn + 1]).AutoFilter(lastColumn + 1, string.Format("", ""),
                XlAutoFilterOperator.xlAnd, Type.Missing, Type.Missing);
            // Only columns 1 to lastColumn are copied, so the marker and random columns stay on
            // the working copy.
            BookHelper.CopyRange(currentSheet.get_Range(currentSheet.Cells[1, 1], currentSheet.Cells[lastLine, lastColumn]),
                (Range)resultSheet.Cells[1, 1]);
            SetStep(MessagesRes.ProgressForm_Finalising, true);
            if (Cancel(false, true)) return;

            // Extend mode adds a flag column that tells earlier picks from new ones.
            if (addSample.Checked)
            {
                Workbook workBook = excelApplication_.Workbooks[ownComboBoxWorkbooks.SelectedItem];
                // The earlier sample sheet is resolved again from the combos, as in ExtendRun.
                Worksheet sampleSheet = (Worksheet)workBook.Worksheets[(string)ownComboBoxWorksheet.SelectedItem];
                lastColumn = SheetHelper.GetLastColumnIndex(sampleSheet);
                lastLine = SheetHelper.GetLastRowIndex(sampleSheet);
                Range sampleRange = sampleSheet.get_Range(sampleSheet.Cells[1, 1], sampleSheet.Cells[lastLine, lastColumn]);
                // The result bounds are read again; the range is widened by one column to hold the
                // flag.
                lastColumn = SheetHelper.GetLastColumnIndex(resultSheet);
                lastLine = SheetHelper.GetLastRowIndex(resultSheet);
                range = resultSheet.get_Range(resultSheet.Cells[1, 1], resultSheet.Cells[lastLine, lastColumn + 1]);
                // A row counts as original when its record number, in column 1, matches a record
                // number on the earlier sample sheet. The check compares every earlier row for
                // each result row.
                using (CellValuesByColumn previous = new CellValuesByColumn(sampleRange, true))
                using (CellValuesByColumn cell = new CellValuesByColumn(range, true))
                {
                    // Row 1 of the added column gets the flag header.
                    cell[1, lastColumn + 1] = MessagesRes.RandomSampleForm_TC_EXTENDED;
                    for (int i = 2; i <= cell.Length; i++)
                    {
                        // Example: a result row with record 17 is Original when any data row of
                        // the earlier sheet also holds 17, and Extended otherwise.
                        double record = Utils.ToDouble(cell[i, 1]);
                        if (Cancel(false, true)) return;
                        bool original = false;
                        for (int j = 2; j <= previous.Length; j++)
                        {
                            if (Utils.ToDouble(previous[j, 1]) == record)
                            {
                                original = true;
                                break;
                            }
                        }
                        cell[i, lastColumn + 1] = original ? MessagesRes.RandomSampleForm_Original : MessagesRes.RandomSampleForm_Extended;
                    }
                }
                // Without the indicator, the result is filtered on the flag column and the visible
                // rows are extracted to a new sheet. The flagged sheet is then deleted, and the
                // new active sheet takes over the result name.
                if (!addIndicatorWhenSampling.Checked)
                {
                    ((Range)resultSheet.Cells[1, lastColumn + 1]).AutoFilter(lastColumn + 1,
                        string.Format("", MessagesRes.RandomSampleForm_Extended), XlAutoFilterOperator.xlAnd, Type.Missing, Type.Missing);
                    // The visible rows are extracted into a new sheet, which becomes active and
                    // replaces the deleted result sheet.
                    model_.GeneralButtonsHelper.ExtractVisible(resultSheet, lastLine, lastColumn + 1);
                    resultSheet.Delete();
                    resultSheet = ActiveSheet;
                    BookHelper.SetSheetName(resultSheet, model_, sheetNames_[0], progress_);
                }
            }

            // The title is the same text the workbook handler looks for on a comment's first line,
            // so this output can be picked for a later extension.
            string title = MessagesRes.RandomSampleForm_Random_sample;
            // In extend mode the earlier size is recovered by subtraction, for example 25 - 5 =
            // 20; in plain mode the texts are written as typed.
            string sampleFormat;
            if (addSample.Checked)
                sampleFormat = string.Format(MessagesRes.RandomSampleForm_Sample_Size_Seed_Ext, originalSource,
                    samples - Utils.ToDouble(ownTextBoxColumnNumber.Text), ownTextBoxColumnNumber.Text, startSeed, groupColumn);
            else
                sampleFormat = string.Format(MessagesRes.RandomSampleForm_Sample_Size_Seed, ownTextBoxSamples.Text,
                    ownTextBoxStartSeed.Text, ownComboBoxFormat.SelectedItem);
            // The record count excludes the header row.
            sampleFormat += string.Format("", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(resultSheet) - 1);
            // The comment goes on the result sheet and records the sheet the sample was drawn
            // from.
            SetToolComment(resultSheet, sourceSheet, title, sampleFormat, true, null);

            SheetHelper.ActivateFirstCellAndFillTab(resultSheet, false);
            // The result range is turned into a table as the final formatting step.
            ConvertToTable(resultSheet, false, false, true);
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Marks the size box valid only when its text parses and is above zero, so "0" or "abc"
        /// stay marked invalid.
        /// </summary>
        private void OnSampleTextBoxTextChanged(object sender, EventArgs e)
        {
            int value;
            ownTextBoxSamples.BackColor = TryParseInt(ownTextBoxSamples.Text, out value) && value > 0
                ? OwnColors.ValidValue : OwnColors.InvalidValue;
        }

        /// <summary>
        /// Uses the same rule for the seed: it must parse and be greater than zero.
        /// </summary>
        private void OnStartSeedTextBoxTextChanged(object sender, EventArgs e)
        {
            int value;
            ownTextBoxStartSeed.BackColor = TryParseInt(ownTextBoxStartSeed.Text, out value) && value > 0
                ? OwnColors.ValidValue : OwnColors.InvalidValue;
        }

        /// <summary>
        /// OnInit also calls this handler with null arguments, which it never reads. Checking the
        /// box lists the open workbooks, and setting SelectedIndex fires
        /// workbookComboBox__SelectedIndexChanged, which lists the sheets that can be extended.
        /// </summary>
        private void GroupItemsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (addSample.Checked)
            {
                int index = 0;
                int activeIndex = 0;
                // Clearing first stops repeated toggles from listing a workbook twice.
                ownComboBoxWorkbooks.Items.Clear();
                foreach (Workbook workbook in BookHelper.GetWorkbooks(model_))
                {
                    // Compared by reference so that the active workbook is preselected. If there
                    // is no match, index 0 is selected.
                    if ((object)workbook == (object)excelApplication_.ActiveWorkbook)
                        activeIndex = index;
                    ownComboBoxWorkbooks.Items.Add(workbook.Name);
                    index++;
                }
                ownComboBoxWorkbooks.SelectedIndex = activeIndex;
            }
            // The extend-mode controls and the new-sample controls are mutually exclusive. Size,
            // seed and group come from the earlier comment when extending.
            groupBoxSource.Enabled = label7.Enabled = ownTextBoxColumnNumber.Enabled = addIndicatorWhenSampling.Enabled = addSample.Checked;
            label1.Enabled = ownTextBoxStartSeed.Enabled = label3.Enabled = ownComboBoxFormat.Enabled
                = label2.Enabled = ownTextBoxSamples.Enabled = !addSample.Checked;
        }

        private void label4_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks the chosen sheet's A1 comment and copies its size, seed and group into the
        /// disabled plain-mode controls so the user can see them. A sheet without a usable comment
        /// is marked invalid.
        /// </summary>
        private void worksheetComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection is -1 right after the workbook handler resets the list, and nothing is
            // read then.
            if (ownComboBoxWorksheet.SelectedIndex < 0)
                return;
            Workbook workBook = excelApplication_.Workbooks[ownComboBoxWorkbooks.SelectedItem];
            Range cell = (Range)((Worksheet)workBook.Worksheets[(string)ownComboBoxWorksheet.SelectedItem]).Cells[1, 1];
            if (cell.Comment == null)
            {
                ownComboBoxWorksheet.BackColor = OwnColors.InvalidValue;
                return;
            }
            string comment = cell.Comment.Text(Type.Missing, Type.Missing, Type.Missing);
            if (string.IsNullOrEmpty(comment))
            {
                ownComboBoxWorksheet.BackColor = OwnColors.InvalidValue;
                return;
            }
            string[] lines = comment.Split(new string[] { MessagesRes.V_CRLF }, StringSplitOptions.None);
            // A sheet whose comment already has an original-source line was itself produced by
            // extending. It is flagged invalid.
            int lineOriginal = GetLine(lines, MessagesRes.RandomSampleForm_Original_Source);
            int lineSamples = GetLine(lines, MessagesRes.RandomSampleForm_Sample_size);
            int lineWorksheet = GetLine(lines, MessagesRes.RandomSampleForm_Source);
            int lineStartSeed = GetLine(lines, MessagesRes.RandomSampleForm_Seed);
            int lineGroupItems = GetLine(lines, MessagesRes.RandomSampleForm_Group_Items);
            // Uses the same structure test as ExtendRun, so a sheet that passes here also passes
            // there.
            if (!(lineWorksheet == 2 && lineStartSeed > 0 && lineGroupItems > 0 && lineSamples > 0))
            {
                ViewsHelper.ShowMessage(MessagesRes.RandomSampleForm_not_be_validated, MessagesRes.V_ERROR);
                return;
            }
            samples = (int)Utils.ToDouble(Utils.Substring(lines[lineSamples], MessagesRes.RandomSampleForm_Sample_size, ""));
            startSeed = (int)Utils.ToDouble(Utils.Substring(lines[lineStartSeed], MessagesRes.RandomSampleForm_Seed, ""));
            groupColumn = Utils.Substring(lines[lineGroupItems], MessagesRes.RandomSampleForm_Group_Items, "").Trim();
            originalSource = Utils.Substring(lines[2], MessagesRes.RandomSampleForm_Source, "").Trim();
            // Fills the disabled fields so that the user sees the size, seed and group of the
            // earlier sample.
            ownTextBoxSamples.Text = samples.ToString();
            ownTextBoxStartSeed.Text = startSeed.ToString();
            // Run tests this combo's SelectedIndex, so this selection also decides whether the
            // extension groups its rows.
            ownComboBoxFormat.SelectedItem = groupColumn;
            // Index 0 is the title line, so only a later original-source line counts.
            if (lineOriginal > 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.RandomSampleForm_already_contains);
                ownComboBoxWorksheet.BackColor = OwnColors.InvalidValue;
            }
        }

        /// <summary>
        /// Lists the sheets of the chosen workbook whose A1 comment starts with the random-sample
        /// title.
        /// </summary>
        private void workbookComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ownComboBoxWorkbooks.SelectedIndex == -1)
                return;
            // Only sheets whose comment's first line is the random-sample title are listed, so
            // only this tool's output can be extended.
            ownComboBoxWorksheet.SelectedIndex = -1;
            ownComboBoxWorksheet.Items.Clear();
            foreach (Worksheet sheet in excelApplication_.Workbooks[ownComboBoxWorkbooks.SelectedItem.ToString()].Worksheets)
            {
                Range cell = (Range)sheet.Cells[1, 1];
                if (cell.Comment == null)
                    continue;
                string comment = cell.Comment.Text(Type.Missing, Type.Missing, Type.Missing);
                if (string.IsNullOrEmpty(comment))
                    continue;
                // Unlike GetLine, this is an exact, case-sensitive match on the whole first line.
                if (comment.Split(new string[] { MessagesRes.V_CRLF }, StringSplitOptions.None)[0] != MessagesRes.RandomSampleForm_Random_sample)
                    continue;
                ownComboBoxWorksheet.Items.Add(sheet.Name);
            }
            // A single candidate is selected automatically, and no candidate is reported to the
            // user.
            if (ownComboBoxWorksheet.Items.Count == 1)
                ownComboBoxWorksheet.SelectedIndex = 0;
            else if (ownComboBoxWorksheet.Items.Count == 0)
                ViewsHelper.ShowMessage(MessagesRes.RandomSampleForm_No_worksheets);
        }

        private void addSampleTextBox__TextChanged(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }
    }
}
