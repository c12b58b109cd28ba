/*
 * Marks rows of a data set for an interval-based sample drawn by running sum. PrepareRun reads the
 * chosen numeric field, the seed and the sign options, and gets a sampling interval from a
 * MusTestForm dialog or from its estimate. It then walks the rows and writes a sample label, a
 * high-value label or blank into a new column. Run builds the report sheet, appends two value
 * columns and an editable range, and FinishRun protects that sheet. sampleLog_ and
 * sampleFieldIndex_ are set in PrepareRun and read later by UpdateAuditLog and Run, so PrepareRun
 * must come first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Sampling;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using DataType = TeamMateVSTO.Model.DataType;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class MUSTest : TestForm
    {
        public MUSTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The _T properties wrap fields separate from the designer controls. OnInit binds
        /// SampleFieldComboBox_T and subscribes to EstButton_T.Click, so these must be assigned
        /// before OnInit runs.
        /// </summary>
        public OwnComboBox SampleFieldComboBox_T
        {
            get { return this.sampleFieldComboBoxT_; }
            set { this.sampleFieldComboBoxT_ = value; }
        }

        public OwnTextBox SeedTextBox_T
        {
            get { return this.seedTextBoxT_; }
            set { this.seedTextBoxT_ = value; }
        }

        public OwnButton EstButton_T
        {
            get { return this.estButtonT_; }
            set { this.estButtonT_ = value; }
        }

        public System.Windows.Forms.RadioButton NegRadioButton_T
        {
            get { return this.negRadioButtonT_; }
            set { this.negRadioButtonT_ = value; }
        }

        public System.Windows.Forms.RadioButton AllRadioButton_T
        {
            get { return this.allRadioButtonT_; }
            set { this.allRadioButtonT_ = value; }
        }

        public System.Windows.Forms.RadioButton PosRadioButton_T
        {
            get { return this.posRadioButtonT_; }
            set { this.posRadioButtonT_ = value; }
        }

        /// <summary>
        /// When the last estimate or stop dialog was not confirmed, only the not-completed message
        /// is logged. Otherwise the log gets the field, the interval log built in PrepareRun, and
        /// the seed, so the draw can be repeated.
        /// </summary>
        public override void UpdateAuditLog()
        {
            if (notCompleted_)
            {
                AuditLog(null, MessagesRes.MUSTest_NotCompleted, DelimiterLogEnum.CR);
                return;
            }

            AuditLog(sampleFieldLabel, GetTextValueControl(sampleFieldComboBox), DelimiterLogEnum.CR);
            AuditLog(estimateButton, this.sampleLog_, DelimiterLogEnum.CR);
            AuditLog(seedLabel, GetTextValueControl(seedTextBox), DelimiterLogEnum.CR);
        }

        /// <summary>
        /// Defines three result classes that read the calculated column. Sampled rows and
        /// high-value rows each score 10, and blank cells score 0.
        /// </summary>
        public override List<TransactionScoreItem> GetTransactionScore()
        {
            return new List<TransactionScoreItem>
            {
                new TransactionScoreItem { Name = MessagesRes.MUSTest_MUS_Sample, Score = 10, CalculateColumn = test.GetText(calculatedFieldLabel), Test = this },
                new TransactionScoreItem { Name = MessagesRes.MUSTest_High_value_item, Score = 10, CalculateColumn = test.GetText(calculatedFieldLabel), Test = this },
                new TransactionScoreItem { Name = MessagesRes.Cell_Blank, Score = 0, CalculateColumn = test.GetText(calculatedFieldLabel), Test = this, IsBlank = true }
            };
        }

        protected override bool OnInit()
        {
            BindCombobox(this.SampleFieldComboBox_T, NumberFields, true);
            // The combo box is rebound on every call. The Click handler is attached only on the
            // first init, because attaching it again would open the dialog once per subscription.
            if (!IsInit)
            {
                this.EstButton_T.Click += EstButtonTOnClick;
            }

            // Outside run-time mode the seed may be left empty, since UpdateForm fills it in at
            // run time.
            if (!runTimeMode)
            {
                this.SeedTextBox_T.ValidationType = OwnTextBoxValidationType.IntPositiveNotRequired;
            }

            return true;
        }

        /// <summary>
        /// Opens the estimate dialog with no data loaded. Its result only sets notCompleted_, which
        /// UpdateAuditLog checks. The form is released before the result is checked.
        /// </summary>
        private void EstButtonTOnClick(object sender, EventArgs e)
        {
            MusTestForm form1 = new MusTestForm();
            form1.Init(BaseForm.model_, false, false, null);
            form1.OnInit(null, test, AnyFields, true);

            System.Windows.Forms.DialogResult dialogResult = form1.ShowDialog();

            ExcelChanges.Disable(excelApplication_);
            Utils.Release(ref form1);
            if (dialogResult != System.Windows.Forms.DialogResult.OK)
            {
                notCompleted_ = true;
                return;
            }

            notCompleted_ = false;
        }

        public override void UpdateForm()
        {
            // An empty seed at run time gets a random value scaled to 0..1,000,000. The seed is
            // then logged, so a rerun with it gives the same start point.
            if (runTimeMode && string.IsNullOrEmpty(SeedTextBox_T.Text))
            {
                var value = Convert.ToInt32(Utils.RandomDouble() * 1000000);
                SeedTextBox_T.Text = value.ToString();
            }
        }

        public override void SetDefaultValue()
        {
            base.SetDefaultValue();
            // Creates the flag that PrepareRun reads as stop when the test does not yet have it,
            // so later reads find a stored property.
            if (!test.IsExistProperty("_ACj1UqSFT"))
            {
                test.SetValue("_ACj1UqSFT", "");
            }
        }

        /// <summary>
        /// Marks every row and counts the marked rows in CountResult. With a 100 interval and a 0.3
        /// draw, the start is 30. For amounts 20, 50, 40 and 150: 20 is not selected. The total of
        /// 70 passes 30, so that row is a sample and the cursor moves to 100. 110 does not pass
        /// 130. 150 is above the interval, so it is a high-value item and the total stays 110.
        /// </summary>
        public override void PrepareRun()
        {
            int seed = Utils.ToInt(test.GetValue(seedTextBox));
            string sampleFieldName = test.GetValue(sampleFieldComboBox);
            bool checkedPos = Utils.ToBoolean(test.GetValue(positiveRadioButton));
            bool checkedNeg = Utils.ToBoolean(test.GetValue(negativeRadioButton));
            bool checkedAll = Utils.ToBoolean(test.GetValue(allRadioButton));
            string col = test.GetText(calculatedFieldLabel);
            double total = 0;
            double previousTotal = 0;
            double cursor = 0;
            bool stop = Utils.ToBoolean(test.GetValue("_ACj1UqSFT"));
            NumberStyles numberStyles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;

            using (var data = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                int valueColumn = data.AddColumn(col, DataTypeTest.Text);
                MusTestForm form = new MusTestForm();
                form.Init(BaseForm.model_, false, false, null);
                form.OnInit(data, test, AnyFields, false);
                var dialogResult = System.Windows.Forms.DialogResult.Cancel;

                // With the stop flag set outside schedule mode, the run pauses and always shows
                // the dialog. Excel changes are enabled only while it is open.
                if (stop && !BaseForm.model_.IsModeSchedule)
                {
                    SetStop();
                    ExcelChanges.Enable(excelApplication_);
                    dialogResult = form.ShowDialog();
                    ExcelChanges.Disable(excelApplication_);
                    ContinueStep();
                    if (dialogResult != System.Windows.Forms.DialogResult.OK)
                    {
                        notCompleted_ = true;
                        Utils.Release(ref form);
                        return;
                    }
                }
                else if (!form.EstimateRun())
                {
                    // When EstimateRun fails in schedule mode, no dialog is shown. dialogResult
                    // stays Cancel, so the method returns without setting notCompleted_.
                    if (!BaseForm.model_.IsModeSchedule)
                    {
                        ExcelChanges.Enable(excelApplication_);
                        dialogResult = form.ShowDialog();
                        ExcelChanges.Disable(excelApplication_);
                    }

                    if (dialogResult != System.Windows.Forms.DialogResult.OK)
                    {
                        Utils.Release(ref form);
                        return;
                    }
                }

                // The interval and the log are read before Release, because the form is not used
                // after that.
                double sampleInterval = form.sampleInterval_;
                sampleLog_ = form.Log;
                Utils.Release(ref form);

                sampleFieldIndex_ = data.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == sampleFieldName));
                // Random with a fixed seed repeats the same draw, so equal seeds give the same
                // start and the same selection.
                double next = new Random(seed).NextDouble();
                double start = next * sampleInterval;
                sampleLog_ += MessagesRes.MUSTest_PrepareRun_ + start.ToString("0.00", Utils.CultureInfo);
                CountResult = 0;
                string high = MessagesRes.MUSTest_High_value_item;
                string sample = MessagesRes.MUSTest_MUS_Sample;

                // Rows are 1-based. Every 1000 rows a cancel check may end the loop early, and
                // rows after that point are left unwritten.
                for (int i = 1; i <= data.Lenght; i++)
                {
                    if (i % 1000 == 0 && Cancel(false, true)) return;

                    // Cells that do not parse as numbers are blanked and skipped, so they leave
                    // the running total and the cursor unchanged.
                    if (!Utils.IsDouble(data[i, sampleFieldIndex_], numberStyles, null, true))
                    {
                        data[i, valueColumn] = "";
                        continue;
                    }

                    double value = Utils.ToDouble(data[i, sampleFieldIndex_], numberStyles, null);
                    // Positive keeps values above zero and Negative keeps values below zero, as
                    // the population total counts them. With neither box set, only All gives a
                    // nonzero amount. Rows left out get amount 0 and fall into the blank class.
                    bool included = (checkedPos && value > 0) || (checkedNeg && value < 0);
                    double amount = included || checkedAll ? Math.Abs(value) : 0;

                    bool? isHighValue;
                    // An amount equal to the interval still counts as a candidate. Only amounts
                    // strictly greater are high-value items, and zero amounts go to null.
                    if (amount > sampleInterval)
                    {
                        isHighValue = true;
                    }
                    else if (amount != 0)
                    {
                        isHighValue = false;
                    }
                    else
                    {
                        isHighValue = null;
                    }

                    // On the first row the running sum and the cursor start at zero.
                    if (i == 1)
                    {
                        previousTotal = 0;
                        cursor = 0;
                    }

                    // Only candidates add to the running total. High-value and zero rows leave it
                    // unchanged.
                    if (isHighValue == false)
                    {
                        total = previousTotal + amount;
                    }

                    bool isCandidate = isHighValue == false;
                    // A candidate is selected when the running total passes cursor plus start, and
                    // the cursor then moves up by one interval. A candidate adds at most one
                    // interval, so after each row the total is at most cursor plus start. As a
                    // result, each row can cross at most one selection point.
                    double selection = cursor + (total > cursor + sampleInterval * next ? (isCandidate ? sampleInterval : 0) : 0);
                    bool selected = cursor < selection;
                    previousTotal = total;
                    cursor = selection;

                    if (selected)
                    {
                        data[i, valueColumn] = sample;
                        CountResult++;
                    }
                    else if (isHighValue == true)
                    {
                        data[i, valueColumn] = high;
                        CountResult++;
                    }
                    else
                    {
                        data[i, valueColumn] = "";
                    }
                }

                // Appends the output column and the names of the two value columns to the log.
                sampleLog_ += string.Format(MessagesRes.MUSTest_columns, col,
                    string.Format(MessagesRes.MusTest_Column_TC_BOOK_VALUE, col),
                    string.Format(MessagesRes.MusTest_Column_TC_AUDIT_VALUE, col));
            }

            Cancel(false, true);
        }

        public override ReportProperty GetDefaultReportProperty()
        {
            return new ReportProperty();
        }

        public override void Run()
        {
            ReportProperty reportProperty = new ReportProperty();
            string sheet = test.GetText(resultsSheetLabel);
            string column = test.GetText(calculatedFieldLabel);
            reportProperty.MaxRow = AddInModel.MaxRows;
            reportProperty.OutputNames.Add(MessagesRes.MUSTest_MUS_Sample);
            reportProperty.OutputNames.Add(MessagesRes.MUSTest_High_value_item);
            CreateReport(sheet, GetCustomColumnByName(column, true), reportProperty);
            Worksheet reportSheet = BookHelper.GetWorksheetByName(module_.ResultWorkbook, sheet);
            if (reportSheet == null) return;

            // The new columns go right after the report's last column. A last row of 1 or less
            // means there are no data rows to fill.
            int valueColumn = SheetHelper.GetLastColumnIndex(reportSheet);
            int r = SheetHelper.GetLastRowIndex(reportSheet);
            if (r <= 1) return;

            Range destRange_ = reportSheet.Range[reportSheet.Cells[2, valueColumn + 1], reportSheet.Cells[r, valueColumn + 2]];
            // In R1C1 notation, RC[1] refers to the cell one column to the right in the same row.
            // The sample field index is passed as the second argument.
            destRange_.FormulaR1C1 = "=MUSValueResult(RC[1]," + sampleFieldIndex_.ToString() + ")";
            SheetHelper.ReplaceFormulaByValues(destRange_);
            SetCellValue(reportSheet.Cells[1, valueColumn + 1], string.Format(MessagesRes.MusTest_Column_TC_BOOK_VALUE, column));
            SetCellValue(reportSheet.Cells[1, valueColumn + 2], string.Format(MessagesRes.MusTest_Column_TC_AUDIT_VALUE, column));
            // Only the second new column is customised and listed as an allowed edit range. Once
            // FinishRun protects the sheet, that column stays editable.
            destRange_ = reportSheet.Range[reportSheet.Cells[2, valueColumn + 2], reportSheet.Cells[r, valueColumn + 2]];
            MusForm.CustomizeAutidValueColumn(destRange_);
            reportSheet.Protection.AllowEditRanges.Add(MessagesRes.MusTest_MUST_Audit_Values, destRange_);
            ConvertToTable(reportSheet, false, false, true);
        }

        public override void FinishRun()
        {
            // Runs after Run has added the edit range, so protection applies on top of it.
            var reportSheet = BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(resultsSheetLabel));
            if (reportSheet == null) return;
            SheetHelper.Protect(reportSheet, false);
        }

        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            // Counts the rows of the calculated column grouped by its own values, giving one count
            // per label. With no column ID, an empty pivot description is returned.
            string col = GetCustomColumnByName(test.GetText(calculatedFieldLabel), true).ID;
            PivotTableProperty ret = new PivotTableProperty();

            if (col == null)
            {
                return ret;
            }

            string nums = string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(calculatedFieldLabel));
            ret.Fields.Add(new PivotDataFieldDescr(col, nums, XlConsolidationFunction.xlCount, "", false));
            ret.Fields.Add(new PivotFieldDescr(col, XlPivotFieldOrientation.xlRowField, ""));

            return ret;
        }

        public override void UpdateToolTip(System.Windows.Forms.ToolTip tp)
        {
            tp.SetToolTip(estimateButton, MessagesRes.MUSTest_UpdateToolTip_Estimate_sample_size);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Negative starts checked. The hidden calculated-field and results-sheet labels supply the
        /// output column name and sheet name that the run methods read through test.GetText.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MUSTest));
            this.sampleFieldLabel = new Controls.OwnLabel();
            this.sampleFieldComboBox = new Controls.OwnComboBox();
            this.sampleFieldPictureBox = new Controls.OwnPictureBox();
            this.calculatedFieldLabel = new Controls.OwnLabel();
            this.resultsSheetLabel = new Controls.OwnLabel();
            this.positiveRadioButton = new Controls.OwnRadioButton();
            this.signPictureBox = new Controls.OwnPictureBox();
            this.seedPictureBox = new Controls.OwnPictureBox();
            this.seedLabel = new Controls.OwnLabel();
            this.seedTextBox = new Controls.OwnTextBox();
            this.estimateButton = new Controls.OwnButton();
            this.estimatePictureBox = new Controls.OwnPictureBox();
            this.negativeRadioButton = new Controls.OwnRadioButton();
            this.allRadioButton = new Controls.OwnRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.sampleFieldPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.signPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seedPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estimatePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // sampleFieldLabel
            // 
            this.sampleFieldLabel.EnableOnForm = false;
            this.sampleFieldLabel.Location = new System.Drawing.Point(23, 16);
            this.sampleFieldLabel.Name = "kCHZVyL333Q";
            this.sampleFieldLabel.Size = new System.Drawing.Size(143, 14);
            this.sampleFieldLabel.TabIndex = 0;
            this.sampleFieldLabel.Tag = "";
            this.sampleFieldLabel.Text = "Sample field";
            this.sampleFieldLabel.VisibleOnForm = false;
            // 
            // sampleFieldComboBox
            // 
            this.sampleFieldComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.sampleFieldComboBox.CheckEnableStatus = true;
            this.sampleFieldComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sampleFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sampleFieldComboBox.EnableOnForm = true;
            this.sampleFieldComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.sampleFieldComboBox.FormattingEnabled = true;
            this.sampleFieldComboBox.Location = new System.Drawing.Point(26, 33);
            this.sampleFieldComboBox.Name = "xjmZVpAirxg";
            this.sampleFieldComboBox.NeedApplyFilter = false;
            this.sampleFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.sampleFieldComboBox.TabIndex = 1;
            this.sampleFieldComboBox.Tag = "";
            this.sampleFieldComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.sampleFieldComboBox.VisibleOnForm = true;
            // 
            // sampleFieldPictureBox
            // 
            this.sampleFieldPictureBox.EnableOnForm = false;
            this.sampleFieldPictureBox.Location = new System.Drawing.Point(12, 38);
            this.sampleFieldPictureBox.Name = "dE9ZV6rKh5w";
            this.sampleFieldPictureBox.Size = new System.Drawing.Size(16, 16);
            this.sampleFieldPictureBox.TabIndex = 8;
            this.sampleFieldPictureBox.TabStop = false;
            this.sampleFieldPictureBox.Tag = "";
            this.sampleFieldPictureBox.VisibleOnForm = false;
            // 
            // calculatedFieldLabel
            // 
            this.calculatedFieldLabel.AutoSize = true;
            this.calculatedFieldLabel.Enabled = false;
            this.calculatedFieldLabel.EnableOnForm = false;
            this.calculatedFieldLabel.Location = new System.Drawing.Point(16, 82);
            this.calculatedFieldLabel.Name = "D19ZVvfmCrm";
            this.calculatedFieldLabel.Size = new System.Drawing.Size(95, 13);
            this.calculatedFieldLabel.TabIndex = 11;
            this.calculatedFieldLabel.Tag = "Control.Text";
            this.calculatedFieldLabel.TestTypeControl = OwnControlTestType.CalculatedField;
            this.calculatedFieldLabel.Text = "Calculated field";
            this.calculatedFieldLabel.Visible = false;
            this.calculatedFieldLabel.VisibleOnForm = false;
            // 
            // resultsSheetLabel
            // 
            this.resultsSheetLabel.AutoSize = true;
            this.resultsSheetLabel.Enabled = false;
            this.resultsSheetLabel.EnableOnForm = false;
            this.resultsSheetLabel.Location = new System.Drawing.Point(459, 70);
            this.resultsSheetLabel.Name = "HlUZV48s8Wu";
            this.resultsSheetLabel.Size = new System.Drawing.Size(101, 13);
            this.resultsSheetLabel.TabIndex = 15;
            this.resultsSheetLabel.Tag = "Control.Text";
            this.resultsSheetLabel.TestTypeControl = OwnControlTestType.OutputSheet;
            this.resultsSheetLabel.Text = "Results sheet";
            this.resultsSheetLabel.Visible = false;
            this.resultsSheetLabel.VisibleOnForm = false;
            // 
            // positiveRadioButton
            // 
            this.positiveRadioButton.EnableOnForm = true;
            this.positiveRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.positiveRadioButton.Location = new System.Drawing.Point(175, 35);
            this.positiveRadioButton.Name = "CnUZVaSPFWi";
            this.positiveRadioButton.Size = new System.Drawing.Size(124, 17);
            this.positiveRadioButton.TabIndex = 1;
            this.positiveRadioButton.Tag = "1";
            this.positiveRadioButton.Text = "Positive";
            this.positiveRadioButton.UseVisualStyleBackColor = true;
            this.positiveRadioButton.VisibleOnForm = true;
            // 
            // signPictureBox
            // 
            this.signPictureBox.EnableOnForm = false;
            this.signPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.signPictureBox.Location = new System.Drawing.Point(161, 38);
            this.signPictureBox.Name = "pMgZVTorNkC";
            this.signPictureBox.Size = new System.Drawing.Size(16, 16);
            this.signPictureBox.TabIndex = 125;
            this.signPictureBox.TabStop = false;
            this.signPictureBox.Tag = "1";
            this.signPictureBox.VisibleOnForm = false;
            // 
            // seedPictureBox
            // 
            this.seedPictureBox.EnableOnForm = false;
            this.seedPictureBox.Location = new System.Drawing.Point(310, 38);
            this.seedPictureBox.Name = "HR6ZVtg9FJN";
            this.seedPictureBox.Size = new System.Drawing.Size(17, 16);
            this.seedPictureBox.TabIndex = 118;
            this.seedPictureBox.TabStop = false;
            this.seedPictureBox.Tag = "";
            this.seedPictureBox.VisibleOnForm = false;
            // 
            // seedLabel
            // 
            this.seedLabel.EnableOnForm = false;
            this.seedLabel.Location = new System.Drawing.Point(321, 16);
            this.seedLabel.Name = "qAcZVcwWtfu";
            this.seedLabel.Size = new System.Drawing.Size(142, 14);
            this.seedLabel.TabIndex = 115;
            this.seedLabel.Tag = "";
            this.seedLabel.Text = "Seed";
            this.seedLabel.VisibleOnForm = false;
            // 
            // seedTextBox
            // 
            this.seedTextBox.AccessibleName = "MUSAuditSample";
            this.seedTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.seedTextBox.EnableOnForm = true;
            this.seedTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.seedTextBox.Location = new System.Drawing.Point(324, 33);
            this.seedTextBox.Name = "tdMZVsOSqVn";
            this.seedTextBox.Size = new System.Drawing.Size(129, 20);
            this.seedTextBox.TabIndex = 116;
            this.seedTextBox.Tag = "";
            this.seedTextBox.Type = DataType.Text;
            this.seedTextBox.UseErrorProvider = true;
            this.seedTextBox.ValidationType = OwnTextBoxValidationType.NumericRequired;
            this.seedTextBox.VisibleOnForm = true;
            // 
            // estimateButton
            // 
            this.estimateButton.BackColor = System.Drawing.SystemColors.Control;
            this.estimateButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.estimateButton.EnableOnForm = false;
            this.estimateButton.Image = global::TeamMateVSTO.Properties.Resources.Calculate_2013_32;
            this.estimateButton.Location = new System.Drawing.Point(757, 18);
            this.estimateButton.Name = "TRVZVqpOrAL";
            this.estimateButton.Size = new System.Drawing.Size(54, 48);
            this.estimateButton.TabIndex = 126;
            this.estimateButton.Tag = "p_styleLabel";
            this.estimateButton.UseVisualStyleBackColor = true;
            this.estimateButton.VisibleOnForm = false;
            // 
            // estimatePictureBox
            // 
            this.estimatePictureBox.EnableOnForm = false;
            this.estimatePictureBox.Location = new System.Drawing.Point(743, 38);
            this.estimatePictureBox.Name = "xbeZVRH8C7J";
            this.estimatePictureBox.Size = new System.Drawing.Size(16, 16);
            this.estimatePictureBox.TabIndex = 127;
            this.estimatePictureBox.TabStop = false;
            this.estimatePictureBox.Tag = "p_styleLabel";
            this.estimatePictureBox.VisibleOnForm = false;
            // 
            // negativeRadioButton
            // 
            this.negativeRadioButton.Checked = true;
            this.negativeRadioButton.EnableOnForm = true;
            this.negativeRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.negativeRadioButton.Location = new System.Drawing.Point(175, 14);
            this.negativeRadioButton.Name = "bKuZVr2jneU";
            this.negativeRadioButton.Size = new System.Drawing.Size(124, 17);
            this.negativeRadioButton.TabIndex = 128;
            this.negativeRadioButton.TabStop = true;
            this.negativeRadioButton.Tag = "1";
            this.negativeRadioButton.Text = "Negative";
            this.negativeRadioButton.UseVisualStyleBackColor = true;
            this.negativeRadioButton.VisibleOnForm = true;
            // 
            // allRadioButton
            // 
            this.allRadioButton.EnableOnForm = true;
            this.allRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.allRadioButton.Location = new System.Drawing.Point(175, 56);
            this.allRadioButton.Name = "wvyZVmNidCJ";
            this.allRadioButton.Size = new System.Drawing.Size(162, 17);
            this.allRadioButton.TabIndex = 129;
            this.allRadioButton.Tag = "1";
            this.allRadioButton.Text = "All negative and positives";
            this.allRadioButton.UseVisualStyleBackColor = true;
            this.allRadioButton.VisibleOnForm = true;
            // 
            // MUSTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 96);
            this.Controls.Add(this.allRadioButton);
            this.Controls.Add(this.estimateButton);
            this.Controls.Add(this.negativeRadioButton);
            this.Controls.Add(this.estimatePictureBox);
            this.Controls.Add(this.seedTextBox);
            this.Controls.Add(this.positiveRadioButton);
            this.Controls.Add(this.seedPictureBox);
            this.Controls.Add(this.seedLabel);
            this.Controls.Add(this.resultsSheetLabel);
            this.Controls.Add(this.calculatedFieldLabel);
            this.Controls.Add(this.sampleFieldComboBox);
            this.Controls.Add(this.sampleFieldLabel);
            this.Controls.Add(this.sampleFieldPictureBox);
            this.Controls.Add(this.signPictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MUSTest";
            this.Text = "MUSTest";
            ((System.ComponentModel.ISupportInitialize)(this.sampleFieldPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.signPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seedPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estimatePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private OwnComboBox sampleFieldComboBoxT_;
        private OwnTextBox seedTextBoxT_;
        private OwnButton estButtonT_;
        private System.Windows.Forms.RadioButton negRadioButtonT_;
        private System.Windows.Forms.RadioButton allRadioButtonT_;
        private System.Windows.Forms.RadioButton posRadioButtonT_;
        /// <summary>
        /// Built in PrepareRun from the dialog log, the start point and the column names, and
        /// written to the audit log.
        /// </summary>
        private string sampleLog_;
        /// <summary>
        /// Index of the sample field in the prepared data. It is set in PrepareRun and later passed
        /// to the formula in Run.
        /// </summary>
        private int sampleFieldIndex_;
        /// <summary>
        /// Set when the estimate or stop dialog is not confirmed. It switches UpdateAuditLog to the
        /// not-completed message.
        /// </summary>
        private bool notCompleted_;
        private System.ComponentModel.IContainer components;
        private OwnLabel sampleFieldLabel;
        private OwnComboBox sampleFieldComboBox;
        private OwnPictureBox sampleFieldPictureBox;
        private OwnLabel calculatedFieldLabel;
        private OwnLabel resultsSheetLabel;
        private OwnRadioButton positiveRadioButton;
        private OwnPictureBox signPictureBox;
        private OwnPictureBox seedPictureBox;
        private OwnLabel seedLabel;
        private OwnTextBox seedTextBox;
        private OwnButton estimateButton;
        private OwnPictureBox estimatePictureBox;
        private OwnRadioButton negativeRadioButton;
        private OwnRadioButton allRadioButton;
    }
}
