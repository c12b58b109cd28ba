/*
 * Marks every row of a chosen numeric column as rounded, not rounded or invalid with respect to a
 * selected multiple, and outputs the result as a report or a pivot table. The constructor builds
 * the controls, and OnInit binds the amount combo box and, once only, hooks the rounding and
 * output radio buttons to handlers. Those handlers keep a single choice per group. PrepareRun
 * computes the divider, appends a text column to the working data and writes a label for each row,
 * counting labels the report asks for. Run then publishes that column on the output sheet unless
 * "no output" is chosen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Rounding check test whose output texts (column header, row labels, sheet name) come from
    /// hidden labels built in InitializeComponent.
    /// </summary>
    public class RoundedTest : TestForm
    {
        /// <summary>
        /// Creates the designer controls that every other method of the form reads.
        /// </summary>
        public RoundedTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rounding buttons; the click handler leaves only the one matching the clicked button's
        /// Name checked.
        /// </summary>
        public List<RadioButton> Group1RadionButton = new List<RadioButton>();
        /// <summary>
        /// Output buttons (pivot, report, none), kept mutually exclusive by button_Click.
        /// </summary>
        public List<RadioButton> Group2RadionButton = new List<RadioButton>();

        #region TEST PROPERTIES
        /// <summary>
        /// Test properties forwarding to the private fields declared after InitializeComponent.
        /// </summary>
        public TeamMateVSTO.Controls.OwnComboBox AmountFieldComboBox_T { get => amountFieldComboBox; set => amountFieldComboBox = value; }
        public RadioButton TenRadioButton_T { get => tenRadioButton; set => tenRadioButton = value; }
        public OwnTextBox customOwnTextBox_T { get => customOwnTextBox; set => customOwnTextBox = value; }
        public RadioButton TenThouRadioButton_T { get => tenThouRadioButton; set => tenThouRadioButton = value; }
        public RadioButton HundredRadioButton_T { get => hundredRadioButton; set => hundredRadioButton = value; }
        public RadioButton HunThouRadioButton_T { get => hunThouRadioButton; set => hunThouRadioButton = value; }
        public RadioButton ThousandRadioButton_T { get => thousandRadioButton; set => thousandRadioButton = value; }
        public RadioButton MillionRadioButton_T { get => millionRadioButton; set => millionRadioButton = value; }
        public RadioButton roundedCustomRadioButton_T { get => roundedCustomRadioButton; set => roundedCustomRadioButton = value; }
        public RadioButton PivotRadioButton_T { get => pivotRadioButton; set => pivotRadioButton = value; }
        public RadioButton ReportRadioButton_T { get => reportRadioButton; set => reportRadioButton = value; }
        public RadioButton NoneRadioButton_T { get => noneRadioButton; set => noneRadioButton = value; }
        #endregion

        /// <summary>
        /// Index of the amount column in the working data, assigned in PrepareRun before the rows
        /// are read.
        /// </summary>
        int fieldIndex = 0;

        /// <summary>
        /// Records the amount field, the rounding choice and the output type. The rounding checks
        /// are separate ifs, so the last checked button in this order wins; for the custom choice
        /// the typed divider is logged instead of a caption.
        /// </summary>
        public override void UpdateAuditLog()
        {
            AuditLog(this.amountLabel, GetTextValueControl(amountComboBox), DelimiterLogEnum.CR);
            string OutputType = String.Empty;
            if (GetBoolValueControl(roundTo10RadioButton))
                OutputType = roundTo10RadioButton.Text;
            if (GetBoolValueControl(roundTo100RadioButton))
                OutputType = roundTo100RadioButton.Text;
            if (GetBoolValueControl(roundTo100000RadioButton))
                OutputType = roundTo100000RadioButton.Text;
            if (GetBoolValueControl(roundTo10000RadioButton))
                OutputType = roundTo10000RadioButton.Text;
            if (GetBoolValueControl(roundTo1000000RadioButton))
                OutputType = roundTo1000000RadioButton.Text;
            if (GetBoolValueControl(roundTo1000RadioButton))
                OutputType = roundTo1000RadioButton.Text;
            if (GetBoolValueControl(roundToCustomRadioButton))
                OutputType = GetTextValueControl(customValueTextBox);
            AuditLog(this.roundingLabel, OutputType, DelimiterLogEnum.CR);

            // Pivot takes precedence over report; when neither is checked, the caption of the none
            // button is logged.
            string AuditLogMessage = GetBoolValueControl(pivotOutputRadioButton) ? pivotOutputRadioButton.Text : (GetBoolValueControl(reportOutputRadioButton) ? reportOutputRadioButton.Text : noOutputRadioButton.Text);
            AuditLog(this.PivotRadioButton_T, MessagesRes.BetweenTest_OutputType, AuditLogMessage, DelimiterLogEnum.CR, "");
        }

        /// <summary>
        /// Three score entries on the output header column: rounded and invalid rows score 10,
        /// not-rounded rows score 0.
        /// </summary>
        public override List<TransactionScoreItem> GetTransactionScore()
        {
            return new List<TransactionScoreItem>{new TransactionScoreItem{
                Name = test.GetText(roundedTextLabel),
                Score = 10,
                CalculateColumn = test.GetText(outputHeaderLabel),
                Test = this
            }, new TransactionScoreItem{
                Name = test.GetText(notRoundedTextLabel),
                Score = 0,
                CalculateColumn = test.GetText(outputHeaderLabel),
                Test = this
            }, new TransactionScoreItem{
                Name = test.GetText(invalidTextLabel),
                Score = 10,
                CalculateColumn = test.GetText(outputHeaderLabel),
                Test = this
            }};
        }

        /// <summary>
        /// Binds the amount combo box to the numeric fields on every call. The button lists and
        /// Click handlers are set up only while IsInit is false, which avoids duplicate entries and
        /// handlers firing twice.
        /// </summary>
        protected override bool OnInit()
        {
            this.BindCombobox(this.amountComboBox, this.NumberFields, true);

            if (!this.IsInit)
            {
                //--Two-States
                Group1RadionButton.Add(roundTo10RadioButton);
                Group1RadionButton.Add(roundTo100RadioButton);
                Group1RadionButton.Add(roundTo1000RadioButton);
                Group1RadionButton.Add(roundTo10000RadioButton);
                Group1RadionButton.Add(roundTo100000RadioButton);
                Group1RadionButton.Add(roundTo1000000RadioButton);
                Group1RadionButton.Add(roundToCustomRadioButton);
                //--Three-States
                Group2RadionButton.Add(pivotOutputRadioButton);
                Group2RadionButton.Add(reportOutputRadioButton);
                Group2RadionButton.Add(noOutputRadioButton);

                //--Two-States
                foreach (RadioButton rb in Group1RadionButton)
                    rb.Click += new System.EventHandler(rounded10RadioButton_T_Click);
                //--Three-States
                foreach (RadioButton rb in Group2RadionButton)
                    rb.Click += new System.EventHandler(button_Click);
            }

            return true;
        }

        /// <summary>
        /// Returns if the clicked output button is already checked; otherwise checks only the
        /// button whose Name equals the sender's and clears the others.
        /// </summary>
        void button_Click(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                return;
            foreach (RadioButton item in Group2RadionButton)
                item.Checked = item.Name.Equals(rb.Name);
        }
        /// <summary>
        /// Applies the same single-selection rule to the rounding buttons, whose AutoCheck is off,
        /// then calls UpdateForm so the custom box tracks the custom choice.
        /// </summary>
        void rounded10RadioButton_T_Click(object sender, System.EventArgs e) {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
                return;
            foreach (RadioButton item in Group1RadionButton)
                item.Checked = item.Name.Equals(rb.Name);
            UpdateForm();
        }

        /// <summary>
        /// The custom value box is enabled only while the custom rounding button is checked.
        /// </summary>
        public override void UpdateForm()
        {
            this.customValueTextBox.Enabled = roundToCustomRadioButton.Checked;
        }

        /// <summary>
        /// Labels every row of the amount column. Non-zero multiples of the divider become rounded,
        /// other numbers and zero become not rounded, and unparsable cells become invalid.
        /// CountResult grows only for labels listed in the report's output names.
        /// </summary>
        public override void PrepareRun() {
            string InvalidTxt = test.GetText(invalidTextLabel);
            string RoundedTxt = test.GetText(roundedTextLabel);
            string NotRoundedTxt = test.GetText(notRoundedTextLabel);
            string AmountFieldName = test.GetValue(this.amountComboBox);
            string OutputName = test.GetText(outputHeaderLabel);

            // Returns before loading any data if the run was cancelled.
            if (this.Cancel(false, true))
                return;

            // Leading sign, decimal point and thousands separators are accepted, both in cell
            // values and in the custom divider.
            NumberStyles numberStyles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
            // The using block disposes the working data on every exit, including the early returns
            // on cancel inside the loop.
            using (AnyValuesCM workingData = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // New text column that holds each row's label.
                int outputIndex = workingData.AddColumn(OutputName, DataTypeTest.Text);
                this.fieldIndex = workingData.GetIndexColumn(this.AnyFields.FirstOrDefault(x => x.ID == AmountFieldName));

                // Default of 100 matches the 100 button checked in the designer; the first checked
                // button in the else-if chain decides the divider.
                double divider = 100;
                if (this.GetBoolValueControl(roundTo10RadioButton))
                    divider = 10;
                else if (this.GetBoolValueControl(roundTo100RadioButton))
                    divider = 100;
                else if (this.GetBoolValueControl(roundTo1000RadioButton))
                    divider = 1000;
                else if (this.GetBoolValueControl(roundTo10000RadioButton))
                    divider = 10000;
                else if (this.GetBoolValueControl(roundTo100000RadioButton))
                    divider = 100000;
                else if (this.GetBoolValueControl(roundTo1000000RadioButton))
                    divider = 1000000;
                else if (this.GetBoolValueControl(roundToCustomRadioButton))
                    divider = TeamMateVSTO.Model.Utils.ToDouble(GetTextValueControl(customValueTextBox), numberStyles, null);

                // True when the corresponding label is among the report's output names. The
                // default report lists only the rounded label, so by default only rounded rows are
                // counted.
                bool findRoundedNumber = GetReportProperty(null).OutputNames.Count(x => x == RoundedTxt) > 0;
                bool findCalcColumnBeRounded = GetReportProperty(null).OutputNames.Count(x => x == NotRoundedTxt) > 0;
                bool findInvalidTxt = GetReportProperty(null).OutputNames.Count(x => x == InvalidTxt) > 0;

                if (this.Cancel(false, true))
                    return;

                // Rows run from 1 up to and including Lenght.
                int i = 1;
                while (i <= workingData.Lenght)
                {
                    // Checks for cancellation once every 1000 rows to keep the loop cheap.
                    if (i % 1000 == 0 && this.Cancel(false, true))
                        return;

                    if (TeamMateVSTO.Model.Utils.IsDouble(workingData[i, fieldIndex], numberStyles, null, true))
                    {
                        double number = TeamMateVSTO.Model.Utils.ToDouble(workingData[i, fieldIndex], numberStyles, null);
                        // A zero amount is labelled not rounded even though zero divides evenly.
                        if (number == 0)
                        {
                            workingData[i, outputIndex] = NotRoundedTxt;
                            if (findCalcColumnBeRounded)
                                CountResult++;
                        }
                        else
                        {
                            // The remainder has the sign of the number. Being within 0.000001 of 0
                            // or of the divider's size counts as a multiple, so floating-point
                            // error does not hide one. Divider 1000: 5000 gives 0 (rounded), -2000
                            // gives -0 (rounded), 2999.9999999 gives 999.9999999 (rounded), and
                            // 1500 gives 500 (not rounded). A divider of 0 yields NaN, so the row
                            // is not rounded.
                            double calculatedNumber = number % divider;
                            if (Math.Abs(calculatedNumber) <= 0.000001 || Math.Abs(Math.Abs(calculatedNumber) - Math.Abs(divider)) <= 0.000001)
                            {
                                workingData[i, outputIndex] = RoundedTxt;
                                if (findRoundedNumber)
                                    CountResult++;
                            }
                            else
                            {
                                workingData[i, outputIndex] = NotRoundedTxt;
                                if (findCalcColumnBeRounded)
                                    CountResult++;
                            }
                        }
                    }
                    else
                    {
                        // Anything that does not parse as a number gets the invalid label.
                        workingData[i, outputIndex] = InvalidTxt;
                        if (findInvalidTxt)
                            CountResult++;
                    }

                    i++;
                }
            }
        }

        /// <summary>
        /// Skips output when the none button is checked. Otherwise creates a report or a pivot
        /// table from the output header column, gives its sheet the output sheet label's name,
        /// converts that sheet to a table and selects its first cell.
        /// </summary>
        public override void Run()
        {
            if (TeamMateVSTO.Model.Utils.ToBoolean(test.GetValue(this.noOutputRadioButton)))
                return;

            string outputName = test.GetText(this.outputHeaderLabel);
            string resultSheetName = test.GetText(this.outputSheetLabel);
            bool isReport = TeamMateVSTO.Model.Utils.ToBoolean(test.GetValue(this.reportOutputRadioButton));
            if (this.Cancel(false, true))
                return;

            if (isReport)
            {
                ReportProperty reportProperty = this.GetReportProperty(null);
                this.CreateReport(resultSheetName, this.GetCustomColumnByName(outputName, true), reportProperty);
            }
            else
            {
                PivotTableProperty pivotTableProperty = this.GetPivotTableProperty(false);
                // A null result means no pivot table was built, and the method stops before
                // renaming or converting anything.
                PivotTable PivotTable_S = this.CreatePivotTable("analyticsTable2", pivotTableProperty, "");

                if (PivotTable_S == null)
                    return;

                // Renames the pivot table's sheet to the result sheet name so the lookups by name
                // below reach it.
                BookHelper.SetSheetName(PivotTable_S.Parent, BaseForm.model_, resultSheetName, null);
            }

            // Shared end of both output paths; the sheet is located by the output sheet label's
            // text.
            this.ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(this.outputSheetLabel)), false, false, true);
            SheetHelper.ActivateFirstCell((_Worksheet)BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(this.outputSheetLabel)));
        }

        /// <summary>
        /// Default pivot uses the output column as the row field and counts it as the data field,
        /// giving one row count per label.
        /// </summary>
        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            string columnName = this.GetCustomColumnByName(test.GetText(this.outputHeaderLabel), true).ID;


            PivotTableProperty pivotProperty = new PivotTableProperty();
            string title = string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(this.outputHeaderLabel));
            pivotProperty.Fields.Add(new PivotDataFieldDescr(
                columnName,
                title,
                XlConsolidationFunction.xlCount));

            columnName = this.GetCustomColumnByName(test.GetText(this.outputHeaderLabel), true).ID;
            pivotProperty.Fields.Add(new PivotFieldDescr(
                columnName,
                XlPivotFieldOrientation.xlRowField));

            return pivotProperty;
        }

        /// <summary>
        /// Default report lists only the rounded label; PrepareRun then counts only rounded rows.
        /// </summary>
        public override ReportProperty GetDefaultReportProperty()
        {
            ReportProperty columnNames = new ReportProperty();

            string columnText = test.GetText(this.roundedTextLabel);

            columnNames.OutputNames.Add(columnText);

            return columnNames;
        }

        /// <summary>
        /// Releases the component container when disposing managed resources, then defers to the
        /// base form.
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
        /// Creates and lays out the controls. Hidden labels carry the output header, row labels and
        /// sheet name used at run time. The 100 rounding button and the pivot output button start
        /// checked, and the rounding buttons have AutoCheck off so only their click handler changes
        /// them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RoundedTest));
            roundingLabel = new TeamMateVSTO.Controls.OwnLabel();
            outputHeaderLabel = new TeamMateVSTO.Controls.OwnLabel();
            roundedTextLabel = new TeamMateVSTO.Controls.OwnLabel();
            notRoundedTextLabel = new TeamMateVSTO.Controls.OwnLabel();
            invalidTextLabel = new TeamMateVSTO.Controls.OwnLabel();
            outputSheetLabel = new TeamMateVSTO.Controls.OwnLabel();
            roundingHelpPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            amountHelpPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            amountComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            amountLabel = new TeamMateVSTO.Controls.OwnLabel();
            customValueTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            panel1 = new System.Windows.Forms.Panel();
            outputHelpPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            reportOutputRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            noOutputRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            pivotOutputRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            panel2 = new System.Windows.Forms.Panel();
            roundTo1000RadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            roundTo10RadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            roundTo100RadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            roundToCustomRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            roundTo10000RadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            roundTo100000RadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            roundTo1000000RadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            pivotHelpPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            pivotButton = new TeamMateVSTO.Controls.OwnButton();
            ((System.ComponentModel.ISupportInitialize)(this.roundingHelpPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountHelpPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outputHelpPictureBox)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotHelpPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // roundingLabel
            // 
            this.roundingLabel.EnableOnForm = false;
            this.roundingLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.roundingLabel.Location = new System.Drawing.Point(160, 36);
            this.roundingLabel.Name = "roundingLabel";
            this.roundingLabel.Size = new System.Drawing.Size(104, 14);
            this.roundingLabel.TabIndex = 2;
            this.roundingLabel.Tag = "AMOUNT_FIELD";
            this.roundingLabel.Text = "Type output here";
            this.roundingLabel.VisibleOnForm = false;
            // 
            // outputHeaderLabel
            // 
            this.outputHeaderLabel.AutoSize = true;
            this.outputHeaderLabel.Enabled = false;
            this.outputHeaderLabel.EnableOnForm = false;
            this.outputHeaderLabel.Location = new System.Drawing.Point(69, 82);
            this.outputHeaderLabel.Name = "outputHeaderLabel";
            this.outputHeaderLabel.Size = new System.Drawing.Size(95, 13);
            this.outputHeaderLabel.TabIndex = 49;
            this.outputHeaderLabel.Tag = "OUTPUT_HEADER";
            this.outputHeaderLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.outputHeaderLabel.Text = "001_Count and similar";
            this.outputHeaderLabel.Visible = false;
            this.outputHeaderLabel.VisibleOnForm = false;
            // 
            // roundedTextLabel
            // 
            this.roundedTextLabel.AutoSize = true;
            this.roundedTextLabel.Enabled = false;
            this.roundedTextLabel.EnableOnForm = false;
            this.roundedTextLabel.Location = new System.Drawing.Point(294, 82);
            this.roundedTextLabel.Name = "roundedTextLabel";
            this.roundedTextLabel.Size = new System.Drawing.Size(96, 13);
            this.roundedTextLabel.TabIndex = 51;
            this.roundedTextLabel.Tag = "AMOUNT_ROUNDED_TXT";
            this.roundedTextLabel.Text = "1,000s to 999.999s";
            this.roundedTextLabel.Visible = false;
            this.roundedTextLabel.VisibleOnForm = false;
            // 
            // notRoundedTextLabel
            // 
            this.notRoundedTextLabel.AutoSize = true;
            this.notRoundedTextLabel.Enabled = false;
            this.notRoundedTextLabel.EnableOnForm = false;
            this.notRoundedTextLabel.Location = new System.Drawing.Point(173, 82);
            this.notRoundedTextLabel.Name = "notRoundedTextLabel";
            this.notRoundedTextLabel.Size = new System.Drawing.Size(122, 13);
            this.notRoundedTextLabel.TabIndex = 50;
            this.notRoundedTextLabel.Tag = "AMOUNT_NOTROUNDED_TXT";
            this.notRoundedTextLabel.Text = "Calculation no rounded";
            this.notRoundedTextLabel.Visible = false;
            this.notRoundedTextLabel.VisibleOnForm = false;
            // 
            // invalidTextLabel
            // 
            this.invalidTextLabel.AutoSize = true;
            this.invalidTextLabel.Enabled = false;
            this.invalidTextLabel.EnableOnForm = false;
            this.invalidTextLabel.Location = new System.Drawing.Point(410, 82);
            this.invalidTextLabel.Name = "invalidTextLabel";
            this.invalidTextLabel.Size = new System.Drawing.Size(129, 13);
            this.invalidTextLabel.TabIndex = 52;
            this.invalidTextLabel.Tag = "AMOUNT_INVALID_TXT";
            this.invalidTextLabel.Text = "Respuesta No procede";
            this.invalidTextLabel.Visible = false;
            this.invalidTextLabel.VisibleOnForm = false;
            // 
            // outputSheetLabel
            // 
            this.outputSheetLabel.AutoSize = true;
            this.outputSheetLabel.Enabled = false;
            this.outputSheetLabel.EnableOnForm = false;
            this.outputSheetLabel.Location = new System.Drawing.Point(514, 82);
            this.outputSheetLabel.Name = "outputSheetLabel";
            this.outputSheetLabel.Size = new System.Drawing.Size(101, 13);
            this.outputSheetLabel.TabIndex = 53;
            this.outputSheetLabel.Tag = "ANALYTICS_REPORT";
            this.outputSheetLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.outputSheetLabel.Text = "Valores_Redondeados";
            this.outputSheetLabel.Visible = false;
            this.outputSheetLabel.VisibleOnForm = false;
            // 
            // roundingHelpPictureBox
            // 
            this.roundingHelpPictureBox.EnableOnForm = false;
            this.roundingHelpPictureBox.Location = new System.Drawing.Point(4, 23);
            this.roundingHelpPictureBox.Name = "roundingHelpPictureBox";
            this.roundingHelpPictureBox.Size = new System.Drawing.Size(16, 16);
            this.roundingHelpPictureBox.TabIndex = 48;
            this.roundingHelpPictureBox.TabStop = false;
            this.roundingHelpPictureBox.Tag = "HELP";
            this.roundingHelpPictureBox.VisibleOnForm = false;
            // 
            // amountHelpPictureBox
            // 
            this.amountHelpPictureBox.EnableOnForm = false;
            this.amountHelpPictureBox.Location = new System.Drawing.Point(12, 38);
            this.amountHelpPictureBox.Name = "amountHelpPictureBox";
            this.amountHelpPictureBox.Size = new System.Drawing.Size(16, 16);
            this.amountHelpPictureBox.TabIndex = 46;
            this.amountHelpPictureBox.TabStop = false;
            this.amountHelpPictureBox.Tag = "HELP_VAL";
            this.amountHelpPictureBox.VisibleOnForm = false;
            // 
            // amountComboBox
            // 
            this.amountComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.amountComboBox.CheckEnableStatus = true;
            this.amountComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.amountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.amountComboBox.EnableOnForm = true;
            this.amountComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.amountComboBox.FormattingEnabled = true;
            this.amountComboBox.Location = new System.Drawing.Point(26, 33);
            this.amountComboBox.Name = "amountComboBox";
            this.amountComboBox.NeedApplyFilter = false;
            this.amountComboBox.Size = new System.Drawing.Size(121, 21);
            this.amountComboBox.TabIndex = 1;
            this.amountComboBox.Tag = "AMOUNT_COLUMN";
            this.amountComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.amountComboBox.VisibleOnForm = true;
            //
            // amountLabel
            //
            this.amountLabel.EnableOnForm = false;
            this.amountLabel.Location = new System.Drawing.Point(23, 16);
            this.amountLabel.Name = "amountLabel";
            this.amountLabel.Size = new System.Drawing.Size(179, 14);
            this.amountLabel.TabIndex = 0;
            this.amountLabel.Tag = "HELP";
            this.amountLabel.Text = "Type output sheet name for results";
            this.amountLabel.VisibleOnForm = false;
            // 
            // customValueTextBox
            // 
            this.customValueTextBox.AccessibleName = "";
            this.customValueTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.customValueTextBox.EnableOnForm = true;
            this.customValueTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.customValueTextBox.Location = new System.Drawing.Point(276, 27);
            this.customValueTextBox.Name = "customValueTextBox";
            this.customValueTextBox.Size = new System.Drawing.Size(79, 20);
            this.customValueTextBox.TabIndex = 10;
            this.customValueTextBox.Tag = "OTHER_VALUES";
            this.customValueTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.customValueTextBox.UseErrorProvider = true;
            this.customValueTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
            this.customValueTextBox.VisibleOnForm = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pivotButton);
            this.panel1.Controls.Add(this.pivotHelpPictureBox);
            this.panel1.Controls.Add(this.pivotOutputRadioButton);
            this.panel1.Controls.Add(this.noOutputRadioButton);
            this.panel1.Controls.Add(this.reportOutputRadioButton);
            this.panel1.Controls.Add(this.outputHelpPictureBox);
            this.panel1.Location = new System.Drawing.Point(692, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 65);
            this.panel1.TabIndex = 4;
            this.panel1.Tag = "HELP";
            // 
            // outputHelpPictureBox
            // 
            this.outputHelpPictureBox.EnableOnForm = false;
            this.outputHelpPictureBox.Location = new System.Drawing.Point(2, 25);
            this.outputHelpPictureBox.Name = "outputHelpPictureBox";
            this.outputHelpPictureBox.Size = new System.Drawing.Size(16, 16);
            this.outputHelpPictureBox.TabIndex = 34;
            this.outputHelpPictureBox.TabStop = false;
            this.outputHelpPictureBox.Tag = "HELP";
            this.outputHelpPictureBox.VisibleOnForm = false;
            // 
            // reportOutputRadioButton
            // 
            this.reportOutputRadioButton.EnableOnForm = true;
            this.reportOutputRadioButton.Location = new System.Drawing.Point(16, 22);
            this.reportOutputRadioButton.Name = "reportOutputRadioButton";
            this.reportOutputRadioButton.Size = new System.Drawing.Size(83, 17);
            this.reportOutputRadioButton.TabIndex = 6;
            this.reportOutputRadioButton.Tag = "HELP";
            this.reportOutputRadioButton.Text = "Pivot Table";
            this.reportOutputRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.reportOutputRadioButton.UseVisualStyleBackColor = true;
            this.reportOutputRadioButton.VisibleOnForm = true;
            // 
            // noOutputRadioButton
            // 
            this.noOutputRadioButton.EnableOnForm = true;
            this.noOutputRadioButton.Location = new System.Drawing.Point(16, 43);
            this.noOutputRadioButton.Name = "noOutputRadioButton";
            this.noOutputRadioButton.Size = new System.Drawing.Size(119, 17);
            this.noOutputRadioButton.TabIndex = 7;
            this.noOutputRadioButton.Tag = "HELP";
            this.noOutputRadioButton.Text = "Editable Static Table";
            this.noOutputRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.noOutputRadioButton.UseVisualStyleBackColor = true;
            this.noOutputRadioButton.VisibleOnForm = true;
            // 
            // pivotOutputRadioButton
            // 
            this.pivotOutputRadioButton.Checked = true;
            this.pivotOutputRadioButton.EnableOnForm = true;
            this.pivotOutputRadioButton.Location = new System.Drawing.Point(16, 1);
            this.pivotOutputRadioButton.Name = "pivotOutputRadioButton";
            this.pivotOutputRadioButton.Size = new System.Drawing.Size(118, 17);
            this.pivotOutputRadioButton.TabIndex = 5;
            this.pivotOutputRadioButton.TabStop = true;
            this.pivotOutputRadioButton.Tag = "HELP";
            this.pivotOutputRadioButton.Text = "Dalvavel Analytics";
            this.pivotOutputRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.pivotOutputRadioButton.UseVisualStyleBackColor = true;
            this.pivotOutputRadioButton.VisibleOnForm = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.roundTo10RadioButton);
            this.panel2.Controls.Add(this.roundTo100RadioButton);
            this.panel2.Controls.Add(this.roundingHelpPictureBox);
            this.panel2.Controls.Add(this.customValueTextBox);
            this.panel2.Controls.Add(this.roundTo1000RadioButton);
            this.panel2.Controls.Add(this.roundTo10000RadioButton);
            this.panel2.Controls.Add(this.roundToCustomRadioButton);
            this.panel2.Controls.Add(this.roundTo100000RadioButton);
            this.panel2.Controls.Add(this.roundTo1000000RadioButton);
            this.panel2.Location = new System.Drawing.Point(260, 15);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(402, 52);
            this.panel2.TabIndex = 3;
            this.panel2.Tag = "HELP";
            // 
            // roundTo1000RadioButton
            // 
            this.roundTo1000RadioButton.AccessibleDescription = "OUTPUT TABLE";
            this.roundTo1000RadioButton.AutoCheck = false;
            this.roundTo1000RadioButton.EnableOnForm = true;
            this.roundTo1000RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.roundTo1000RadioButton.Location = new System.Drawing.Point(98, 9);
            this.roundTo1000RadioButton.Name = "roundTo1000RadioButton";
            this.roundTo1000RadioButton.Size = new System.Drawing.Size(74, 17);
            this.roundTo1000RadioButton.TabIndex = 5;
            this.roundTo1000RadioButton.Tag = "HELP";
            this.roundTo1000RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.roundTo1000RadioButton.Text = "Table";
            this.roundTo1000RadioButton.UseVisualStyleBackColor = true;
            this.roundTo1000RadioButton.VisibleOnForm = true;
            // 
            // roundTo10RadioButton
            // 
            this.roundTo10RadioButton.AccessibleDescription = "OUTPUT EDITABLE";
            this.roundTo10RadioButton.AutoCheck = false;
            this.roundTo10RadioButton.EnableOnForm = true;
            this.roundTo10RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.roundTo10RadioButton.Location = new System.Drawing.Point(18, 9);
            this.roundTo10RadioButton.Name = "roundTo10RadioButton";
            this.roundTo10RadioButton.Size = new System.Drawing.Size(74, 17);
            this.roundTo10RadioButton.TabIndex = 3;
            this.roundTo10RadioButton.Tag = "HELP";
            this.roundTo10RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.roundTo10RadioButton.Text = "Editable";
            this.roundTo10RadioButton.UseVisualStyleBackColor = true;
            this.roundTo10RadioButton.VisibleOnForm = true;
            // 
            // roundTo100RadioButton
            // 
            this.roundTo100RadioButton.AccessibleDescription = "VERIFICATION";
            this.roundTo100RadioButton.AutoCheck = false;
            this.roundTo100RadioButton.Checked = true;
            this.roundTo100RadioButton.EnableOnForm = true;
            this.roundTo100RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.roundTo100RadioButton.Location = new System.Drawing.Point(18, 30);
            this.roundTo100RadioButton.Name = "roundTo100RadioButton";
            this.roundTo100RadioButton.Size = new System.Drawing.Size(74, 17);
            this.roundTo100RadioButton.TabIndex = 4;
            this.roundTo100RadioButton.Tag = "HELP";
            this.roundTo100RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.roundTo100RadioButton.Text = "Verify";
            this.roundTo100RadioButton.UseVisualStyleBackColor = true;
            this.roundTo100RadioButton.VisibleOnForm = true;
            // 
            // roundToCustomRadioButton
            // 
            this.roundToCustomRadioButton.AccessibleDescription = "NO REPORT";
            this.roundToCustomRadioButton.AutoCheck = false;
            this.roundToCustomRadioButton.EnableOnForm = true;
            this.roundToCustomRadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.roundToCustomRadioButton.Location = new System.Drawing.Point(257, 9);
            this.roundToCustomRadioButton.Name = "roundToCustomRadioButton";
            this.roundToCustomRadioButton.Size = new System.Drawing.Size(130, 17);
            this.roundToCustomRadioButton.TabIndex = 9;
            this.roundToCustomRadioButton.Tag = "HELP";
            this.roundToCustomRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.roundToCustomRadioButton.Text = "No Report";
            this.roundToCustomRadioButton.UseVisualStyleBackColor = true;
            this.roundToCustomRadioButton.VisibleOnForm = true;
            // 
            // roundTo10000RadioButton
            // 
            this.roundTo10000RadioButton.AccessibleDescription = "OUTPUT 10";
            this.roundTo10000RadioButton.AutoCheck = false;
            this.roundTo10000RadioButton.EnableOnForm = true;
            this.roundTo10000RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.roundTo10000RadioButton.Location = new System.Drawing.Point(98, 30);
            this.roundTo10000RadioButton.Name = "roundTo10000RadioButton";
            this.roundTo10000RadioButton.Size = new System.Drawing.Size(74, 17);
            this.roundTo10000RadioButton.TabIndex = 6;
            this.roundTo10000RadioButton.TabStop = true;
            this.roundTo10000RadioButton.Tag = "HELP";
            this.roundTo10000RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.roundTo10000RadioButton.Text = "In 10´s";
            this.roundTo10000RadioButton.UseVisualStyleBackColor = true;
            this.roundTo10000RadioButton.VisibleOnForm = true;
            // 
            // roundTo100000RadioButton
            // 
            this.roundTo100000RadioButton.AccessibleDescription = "OUTPUT DATA";
            this.roundTo100000RadioButton.AutoCheck = false;
            this.roundTo100000RadioButton.EnableOnForm = true;
            this.roundTo100000RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.roundTo100000RadioButton.Location = new System.Drawing.Point(178, 9);
            this.roundTo100000RadioButton.Name = "roundTo100000RadioButton";
            this.roundTo100000RadioButton.Size = new System.Drawing.Size(73, 17);
            this.roundTo100000RadioButton.TabIndex = 7;
            this.roundTo100000RadioButton.Tag = "HELP";
            this.roundTo100000RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.roundTo100000RadioButton.Text = "For BI";
            this.roundTo100000RadioButton.UseVisualStyleBackColor = true;
            this.roundTo100000RadioButton.VisibleOnForm = true;
            // 
            // roundTo1000000RadioButton
            // 
            this.roundTo1000000RadioButton.AccessibleDescription = "OUTPUT SHEET";
            this.roundTo1000000RadioButton.AutoCheck = false;
            this.roundTo1000000RadioButton.EnableOnForm = true;
            this.roundTo1000000RadioButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.roundTo1000000RadioButton.Location = new System.Drawing.Point(178, 30);
            this.roundTo1000000RadioButton.Name = "roundTo1000000RadioButton";
            this.roundTo1000000RadioButton.Size = new System.Drawing.Size(92, 17);
            this.roundTo1000000RadioButton.TabIndex = 8;
            this.roundTo1000000RadioButton.Tag = "HELP";
            this.roundTo1000000RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.roundTo1000000RadioButton.Text = "Sheet";
            this.roundTo1000000RadioButton.UseVisualStyleBackColor = true;
            this.roundTo1000000RadioButton.VisibleOnForm = true;
            // 
            // pivotHelpPictureBox
            // 
            this.pivotHelpPictureBox.EnableOnForm = false;
            this.pivotHelpPictureBox.Location = new System.Drawing.Point(99, 25);
            this.pivotHelpPictureBox.Name = "pivotHelpPictureBox";
            this.pivotHelpPictureBox.Size = new System.Drawing.Size(16, 16);
            this.pivotHelpPictureBox.TabIndex = 70;
            this.pivotHelpPictureBox.TabStop = false;
            this.pivotHelpPictureBox.Tag = "HELP_EXCLU";
            this.pivotHelpPictureBox.VisibleOnForm = false;
            // 
            // pivotButton
            // 
            this.pivotButton.AccessibleName = "PIVOT_BUTTON";
            this.pivotButton.BackColor = System.Drawing.SystemColors.Control;
            this.pivotButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.pivotButton.EnableOnForm = false;
            this.pivotButton.Image = global::TeamMateVSTO.Properties.Resources.PivotTable;
            this.pivotButton.Location = new System.Drawing.Point(111, 15);
            this.pivotButton.Name = "pivotButton";
            this.pivotButton.Size = new System.Drawing.Size(32, 32);
            this.pivotButton.TabIndex = 69;
            this.pivotButton.Tag = "HELP_EXCLU";
            this.pivotButton.UseVisualStyleBackColor = true;
            this.pivotButton.VisibleOnForm = true;
            // 
            // RoundedTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.amountComboBox);
            this.Controls.Add(this.roundingLabel);
            this.Controls.Add(this.outputSheetLabel);
            this.Controls.Add(this.invalidTextLabel);
            this.Controls.Add(this.roundedTextLabel);
            this.Controls.Add(this.notRoundedTextLabel);
            this.Controls.Add(this.outputHeaderLabel);
            this.Controls.Add(this.amountHelpPictureBox);
            this.Controls.Add(this.amountLabel);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RoundedTest";
            this.Text = "Rounded";
            ((System.ComponentModel.ISupportInitialize)(this.roundingHelpPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountHelpPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outputHelpPictureBox)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotHelpPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        /// <summary>
        /// Fields behind the test properties at the top of the class.
        /// </summary>
        private TeamMateVSTO.Controls.OwnComboBox amountFieldComboBox;
        private RadioButton tenRadioButton;
        private TeamMateVSTO.Controls.OwnTextBox customOwnTextBox;
        private RadioButton tenThouRadioButton;
        private RadioButton hundredRadioButton;
        private RadioButton hunThouRadioButton;
        private RadioButton thousandRadioButton;
        private RadioButton millionRadioButton;
        private RadioButton roundedCustomRadioButton;
        private RadioButton pivotRadioButton;
        private RadioButton reportRadioButton;
        private RadioButton noneRadioButton;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Controls created in InitializeComponent and read directly by the audit log, PrepareRun
        /// and Run.
        /// </summary>
        private TeamMateVSTO.Controls.OwnLabel roundingLabel;
        private TeamMateVSTO.Controls.OwnLabel outputSheetLabel;
        private TeamMateVSTO.Controls.OwnLabel invalidTextLabel;
        private TeamMateVSTO.Controls.OwnLabel roundedTextLabel;
        private TeamMateVSTO.Controls.OwnLabel notRoundedTextLabel;
        private TeamMateVSTO.Controls.OwnLabel outputHeaderLabel;
        private TeamMateVSTO.Controls.OwnPictureBox roundingHelpPictureBox;
        private TeamMateVSTO.Controls.OwnPictureBox amountHelpPictureBox;
        private TeamMateVSTO.Controls.OwnComboBox amountComboBox;
        private TeamMateVSTO.Controls.OwnLabel amountLabel;
        private TeamMateVSTO.Controls.OwnRadioButton roundTo1000000RadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton roundTo100000RadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton roundTo10000RadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton roundTo1000RadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton roundTo10RadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton roundTo100RadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton roundToCustomRadioButton;
        private TeamMateVSTO.Controls.OwnTextBox customValueTextBox;
        private System.Windows.Forms.Panel panel1;
        private TeamMateVSTO.Controls.OwnRadioButton pivotOutputRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton noOutputRadioButton;
        private TeamMateVSTO.Controls.OwnPictureBox outputHelpPictureBox;
        private TeamMateVSTO.Controls.OwnRadioButton reportOutputRadioButton;
        private System.Windows.Forms.Panel panel2;
        private TeamMateVSTO.Controls.OwnButton pivotButton;
        private TeamMateVSTO.Controls.OwnPictureBox pivotHelpPictureBox;

    }
}
