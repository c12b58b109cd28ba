/*
 * Configures and runs an Excel test that either checks each value of a chosen field against a
 * character-class mask or extracts each value's own mask. GetMask builds a mask by mapping every
 * character to one of four localized symbols: digit, letter, space or other. PrepareRun reads the
 * field's values through AnyValuesCM, adds a text calculated column and fills each row with either
 * the value's mask or a matched or not-matched label, counting rows in CountResult. Run then turns
 * that column into a report or a pivot table. OnInit binds the field list and wires the UI
 * handlers once, and UpdateForm re-syncs the mode-dependent controls and fills an empty mask from
 * the first data value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.Standalone;

using Utils = TeamMateVSTO.Model.Utils;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class OutOfMaskTest : TestForm
    {
        /// <summary>
        /// Builds the designer controls; the handlers that tie them together are attached later in
        /// OnInit.
        /// </summary>
        public OutOfMaskTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The digit, letter and other symbols are read once from localized resources, while the
        /// space symbol is read at each use. GetMask and the mask validation both compare against
        /// these same strings, so a mask and a generated value only match when both come from the
        /// same resource set.
        /// </summary>
        private readonly static string NumberMask = MessagesRes.OutOfMaskForm_Mask_N;
        private readonly static string CharMask = MessagesRes.OutOfMaskForm_Mask_C;
        private readonly static string SpecialMask = MessagesRes.OutOfMaskForm_Mask_S;

        /// <summary>
        /// These fields sit behind the _T properties below, which UpdateMask, OnInit and the mode
        /// and toggle handlers use. PrepareRun and Run read the designer-built controls declared
        /// after them.
        /// </summary>
        private OwnComboBox fieldComboBox;
        private OwnTextBox maskTextBox;
        private System.Windows.Forms.Label maskLabel;
        private RadioButton extractMaskRadioButton;
        private RadioButton outOfMaskRadioButton;
        private PictureBox maskPictureBox;
        private RadioButton pivotRadioButton;
        private RadioButton reportRadioButton;
        private RadioButton noneRadioButton;
        private IContainer components;
        private OwnLabel labelFilterOn; // Text = Filter on:
        private OwnComboBox comboBoxFilterOn;
        private OwnPictureBox pictureBoxFilterOn;
        private OwnLabel labelCalculatedField; // Text = Calculated Field:
        private OwnLabel labelOutputSheet;
        private OwnLabel labelNotMatchedColumn; // Text = Not Matched Output Column Name
        private OwnLabel labelMatchedColumn; // Text = Matched Output Column Name
        private OwnRadioButton radioButtonExtractMode;
        private OwnRadioButton radioButtonOutOfMaskMode;
        private OwnPictureBox pictureBoxMode;
        private OwnTextBox textBoxMask;
        private OwnPictureBox pictureBoxMask;
        private OwnLabel labelMask;
        private Panel panel1;
        private OwnRadioButton radioButtonPivotTable;
        private OwnRadioButton radioButtonNoOutput;
        private OwnPictureBox pictureBoxOutput;
        private OwnRadioButton radioButtonReport;
        private Panel panel2;
        private OwnButton buttonPivotTable;
        private OwnPictureBox pictureBoxPivotTable;
        /// <summary>
        /// Combobox with list of fields to test.
        /// </summary>
        public OwnComboBox FieldComboBox_T
        {
            get { return fieldComboBox; }
            set { fieldComboBox = value; }
        }
        /// <summary>
        /// Text box to display a mask.
        /// </summary>
        public OwnTextBox MaskTextBox_T
        {
            get { return maskTextBox; }
            set { maskTextBox = value; }
        }
        /// <summary>
        /// Label that indicates the mask to use.
        /// </summary>
        public System.Windows.Forms.Label MaskLabel_T
        {
            get { return maskLabel; }
            set { maskLabel = value; }
        }
        /// <summary>
        /// Radio button used to indicate that test should generate a list of unique masks.
        /// </summary>
        public RadioButton ExtractMaskRadioButton_T
        {
            get { return extractMaskRadioButton; }
            set { extractMaskRadioButton = value; }
        }
        /// <summary>
        /// Radio button used to indicate that test should check whether the field values corresponds to the mask.
        /// </summary>
        public RadioButton OutOfMaskRadioButton_T
        {
            get { return outOfMaskRadioButton; }
            set { outOfMaskRadioButton = value; }
        }
        /// <summary>
        /// PictureBox with helpfull info about the mask and links to help article.
        /// </summary>
        public PictureBox pictureBoxMask_T
        {
            get { return maskPictureBox; }
            set { maskPictureBox = value; }
        }
        /// <summary>
        /// RadioButton used to create test output as Pivot Table.
        /// </summary>
        public RadioButton PivotRadioButton_T
        {
            get { return pivotRadioButton; }
            set { pivotRadioButton = value; }
        }
        /// <summary>
        /// RadioButton used to create test output as report.
        /// </summary>
        public RadioButton ReportRadioButton_T
        {
            get { return reportRadioButton; }
            set { reportRadioButton = value; }
        }
        /// <summary>
        /// RadioButton used to indicate that no tables should be created on sheet. Sheet with field to test will be deleted.
        /// </summary>
        public RadioButton NoneRadioButton_T
        {
            get { return noneRadioButton; }
            set { noneRadioButton = value; }
        }

        /// <summary>
        /// Set by UpdateMask; -1 means the selected field's caption was not found on the source
        /// sheet.
        /// </summary>
        int selectedColumnIndex = -1; // Column index of the selected field
        /// <summary>
        /// Prepare transaction scoring.
        /// </summary>
        /// <returns>Returns scoring items for non-matching and matching transactions.</returns>
        public override System.Collections.Generic.List<TransactionScoreItem> GetTransactionScore()
        {
            // Both items point at the same calculated column, and the label text in each row
            // decides the score. Rows holding the not-matched label score 10 and rows holding the
            // matched label score 0.
            List<TransactionScoreItem> transactionsScoresItemList = new List<TransactionScoreItem>()
            {
                new TransactionScoreItem()
                {
                    Name = test.GetText(labelNotMatchedColumn), // Column Name For Non-Matching Transactions
                    Score = 10d,
                    CalculateColumn = test.GetText(labelCalculatedField), // Calculated Field
                    Test = this
                },
                new TransactionScoreItem()
                {
                    Name = test.GetText(labelMatchedColumn), // Column Name For Matching Transactions
                    Score = 0d,
                    CalculateColumn = test.GetText(labelCalculatedField), // Calculated Field
                    Test = this
                }
            };
            return transactionsScoresItemList;
        }

        /// <summary>
        /// Creates log which is printed after test is run.
        /// </summary>
        public override void UpdateAuditLog()
        {
            // Logs the filter field and the chosen mode. The mask text is logged only in
            // out-of-mask mode, and the output type is picked in the order pivot, then report,
            // otherwise no output.
            AuditLog(labelFilterOn, GetTextValueControl(comboBoxFilterOn), DelimiterLogEnum.CR, null);
            AuditLog(radioButtonExtractMode, string.Empty, GetBoolValueControl(radioButtonExtractMode) ? test.GetText(radioButtonExtractMode, GetDefaultText(radioButtonExtractMode)) : test.GetText(radioButtonOutOfMaskMode, GetDefaultText(radioButtonOutOfMaskMode)), DelimiterLogEnum.CR, "");

            if (!GetBoolValueControl(radioButtonExtractMode))
            {
                AuditLog(labelMask, GetTextValueControl(textBoxMask), DelimiterLogEnum.CR, null); // [Mask]
            }
            AuditLog(radioButtonPivotTable, MessagesRes.BetweenTest_OutputType, GetBoolValueControl(radioButtonPivotTable) ? radioButtonPivotTable.Text : GetBoolValueControl(radioButtonReport) ? radioButtonReport.Text : radioButtonNoOutput.Text, DelimiterLogEnum.CR, "");
        }
        /// <summary>
        /// Sender - RadioButton OutOfMask or Extract Mask.
        /// Check selected radioButton and set pictureBoxMask_T.Visible = false if Extract Mask checked.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OutOfMaskRadioButton_T_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both mode buttons, so it reads only the out-of-mask state. Report output
            // is enabled only in out-of-mask mode, and the mask box, label and help picture are
            // shown only in that mode. If extract mode is chosen while Report is checked, the
            // selection falls back to pivot so that a disabled button never stays checked.
            bool visible = OutOfMaskRadioButton_T.Checked;
            SetEnabled(ReportRadioButton_T, visible);
            SetVisible(MaskTextBox_T, visible);
            SetVisible(MaskLabel_T, visible);
            SetVisible(pictureBoxMask_T, visible);

            if (!visible && ReportRadioButton_T.Checked)
            {
                PivotRadioButton_T.Checked = true;
            }
        }
        /// <summary>
        /// Generate the mask from the first value of the selected field.
        /// </summary>
        public void UpdateMask(object sender, EventArgs e)
        {
            // Does nothing before the form is loaded, without a source sheet, or outside run-time
            // mode. After that it only fills the mask box when it is empty, so a mask the user
            // typed is never overwritten.
            if (!Loaded || activeSourceSheet == null) { return; }

            if (!runTimeMode) { return; }

            if (string.IsNullOrEmpty(MaskTextBox_T.Text))
            { // Automatically generate Mask text box value.

                // Finds the column whose caption matches the selected field. The value in row 2 of
                // that column, just under the caption row, becomes the sample for the mask.
                selectedColumnIndex = GetColumnIndexByCaptionGeneralTest(activeSourceSheet, FieldComboBox_T.SelectedItem, Excel.XlFindLookIn.xlValues);

                if (selectedColumnIndex != -1)
                {

                    // Convert.ToString turns an empty cell (null Value2) into an empty string,
                    // which gives an empty mask.
                    string mask = GetMask(Convert.ToString((object)activeSourceSheet.Cells[2, selectedColumnIndex].Value2));

                    MaskTextBox_T.Text = mask;
                }
                else
                {
                    // When the caption is not found, the box stays empty, so a later selection
                    // change can try again.
                    MaskTextBox_T.Text = string.Empty;
                }
            }
        }
        /// <summary>
        /// Sender - FieldComboBox. Recreate Mask based on selected field.
        /// </summary>
        private void FieldComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Regenerates only when the mask box is empty, so changing the field never replaces a
            // mask the user typed.
            if (!Loaded || !runTimeMode) { return; }

            if (string.IsNullOrEmpty(MaskTextBox_T.Text))
            {
                UpdateMask(sender, e);
            }
        }
        /// <summary>
        /// Get Mask from string value.
        /// </summary>
        /// <param name="value">Value to create mask</param>
        /// <returns>Masked value</returns>
        private static string GetMask(string value)
        {
            // Emits one symbol per input character. For example, "A1-" gives CharMask + NumberMask
            // + SpecialMask, and an empty string gives an empty mask. With single-character
            // symbols, the mask is as long as the value, and PrepareRun's length shortcut depends
            // on that. char.IsDigit and char.IsLetter accept any Unicode digit or letter, not just
            // ASCII.
            string mask = string.Empty;
            for (int i = 0; i < value.Length; i++)
            {
                char ch = value[i];
                if (char.IsDigit(ch))
                {
                    mask += NumberMask;
                }
                else if (char.IsLetter(ch))
                {
                    mask += CharMask;
                }
                else if (ch == ' ' || ch == '　') // Space and ideographic space
                {
                    mask += MessagesRes.OutOfMaskForm_Mask_SP;
                }
                else
                {
                    mask += SpecialMask;
                }
            }
            return mask;
        }
        /// <summary>
        /// Add additional handlers.
        /// </summary>
        /// <returns>Return false if initialization fails.</returns>
        protected override bool OnInit()
        {
            // The field list is rebound on every call so that it reflects the current fields.
            // Wiring the handlers is guarded by IsInit, because attaching them again on a repeated
            // init would make each one fire twice.
            BindCombobox(FieldComboBox_T, AllFields, true);

            if (!IsInit)
            {
                OutOfMaskRadioButton_T.Click += OutOfMaskRadioButton_T_Click;
                ExtractMaskRadioButton_T.Click += OutOfMaskRadioButton_T_Click;

                FieldComboBox_T.SelectedIndexChanged += FieldComboBox_T_SelectedIndexChanged;

                // Mask radio button check event.
                OutOfMaskRadioButton_T.CheckedChanged += OutOfMaskRadioButton_T_CheckedChanged;
                ExtractMaskRadioButton_T.CheckedChanged += OutOfMaskRadioButton_T_CheckedChanged;

                // Checks that the mask box holds only mask symbols; see
                // MaskTextBox_T_CustomValidation.
                MaskTextBox_T.CustomValidation += MaskTextBox_T_CustomValidation;
            }

            return true;
        }
        /// <summary>
        /// Validation for Mask TextBox. Valid chars are the mask symbols.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaskTextBox_T_CustomValidation(object sender, EventArgs e)
        {
            // Each character of the text, turned into a one-character string, must equal one of
            // the four symbols, so a symbol longer than one character could never match. The first
            // invalid character marks the box with the invalid colour and stops. Empty text passes
            // the loop unchanged.
            string[] validChars = new string[] { NumberMask, CharMask, SpecialMask, MessagesRes.OutOfMaskForm_Mask_SP };

            OwnTextBox textBox = (OwnTextBox)sender;

            string text = textBox.Text;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];

                if (!validChars.Contains(ch.ToString()))
                {
                    textBox.BackColor = OwnColors.InvalidValue;
                    return;
                }
            }
        }
        /// <summary>
        /// Enable\disable test buttons. Radio.
        /// </summary>
        /// <param name="sender">RadioButton</param>
        /// <param name="e"></param>
        private void OutOfMaskRadioButton_T_Click(object sender, EventArgs e)
        {
            // Toggles the pair by hand: it flips out-of-mask and then sets extract to the
            // opposite, so exactly one stays checked. Clicking the button that is already checked
            // also flips the pair; for example, clicking out-of-mask while it is checked leaves
            // extract checked.
            OutOfMaskRadioButton_T.Checked = !OutOfMaskRadioButton_T.Checked;
            ExtractMaskRadioButton_T.Checked = !OutOfMaskRadioButton_T.Checked;
        }
        #region Test Execution Code
        /// <summary>
        /// Prepare for running test. Fills the calculated column with the mask or the match result of each value.
        /// </summary>
        public override void PrepareRun()
        {
            // The mask length is taken up front so that each row can be rejected by length before
            // its mask is built.
            int maskLength = test.GetValue(textBoxMask).Length;
            string mask = test.GetValue(textBoxMask);
            string selectedFieldToTest = test.GetValue(comboBoxFilterOn);

            // Get values to mask, prepare mask and calculate results.
            string column = test.GetText(labelCalculatedField);

            using (AnyValuesCM anyValues = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // Looks up the selected field by ID in AnyFields to find its column among the
                // loaded values.
                int fieldIndex = anyValues.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == selectedFieldToTest));

                string outOfMaskResponseTxt = test.GetText(labelNotMatchedColumn);
                string maskMatchedResponseTxt = test.GetText(labelMatchedColumn);

                // The calculated text column is added to the loaded data, and every row's result
                // is written into it.
                int outputColumnIndex = anyValues.AddColumn(column, DataTypeTest.Text);

                // Each flag is true when the report's output names include that label. The default
                // report property lists only the not-matched label, so by default only mismatches
                // add to CountResult.
                bool countOutOfMask = GetReportProperty(null).OutputNames.Count(x => x == outOfMaskResponseTxt) > 0;
                bool countMatched = GetReportProperty(null).OutputNames.Count(x => x == maskMatchedResponseTxt) > 0;

                bool applyMask = GetBoolValueControl(radioButtonOutOfMaskMode);

                if (Cancel(false, true)) { return; }

                // Rows are 1-based and run up to and including Lenght. Cancel is polled before the
                // loop and on each row, and any cancellation returns without setting DialogResult.
                for (int iRow = 1; iRow <= anyValues.Lenght; iRow++)
                {
                    if (iRow % 1000 == 0 && Cancel(false, true)) { return; }

                    if (Cancel(false, true)) { return; }

                    string response = Convert.ToString(anyValues[iRow, fieldIndex]);

                    // The output cell is cleared first, so each row ends with exactly one result
                    // written in this pass.
                    anyValues[iRow, outputColumnIndex] = string.Empty;

                    // Extract Mask only
                    if (!applyMask)
                    {
                        // Calculate the mask and save in the output column....
                        anyValues[iRow, outputColumnIndex] = GetMask(response);
                        // In extract mode every row counts, whatever its mask.
                        CountResult++;
                        continue;
                    }

                    // Don't need to calculate the mask if test value length differs from the mask
                    if (response.Length != maskLength || GetMask(response) != mask)
                    {
                        anyValues[iRow, outputColumnIndex] = outOfMaskResponseTxt;
                        if (countOutOfMask)
                        {
                            CountResult++;
                        }
                        continue;
                    }

                    // Row where the mask was matched
                    anyValues[iRow, outputColumnIndex] = maskMatchedResponseTxt;
                    if (countMatched)
                    {
                        CountResult++;
                    }
                }

                // OK is set only when the run was not cancelled at the end.
                if (!Cancel(false, true))
                {
                    DialogResult = DialogResult.OK;
                }
            }
        }
        /// <summary>
        /// Update the contents of the user form to the test object. Used for initializing parameters must be set prior to run time.
        /// </summary>
        public override void UpdateForm()
        {
            // Called with null arguments just to sync the mode-dependent controls to the current
            // radio state.
            OutOfMaskRadioButton_T_CheckedChanged(null, null);

            if (runTimeMode && string.IsNullOrEmpty(MaskTextBox_T.Text))
            {
                UpdateMask(null, null);
            }
        }
        /// <summary>
        /// Run the test and create the selected output.
        /// </summary>
        public override void Run()
        {
            // With no output selected, the run stops here and the calculated column from
            // PrepareRun is the only result.
            if (Utils.ToBoolean(test.GetValue(radioButtonNoOutput))) { return; }

            // The report is built only when Report is checked; any other state that is not
            // no-output takes the pivot path.
            bool createReport = Utils.ToBoolean(test.GetValue(radioButtonReport));
            Utils.ToBoolean(test.GetValue(radioButtonPivotTable));

            string destinationTable = test.GetText(labelOutputSheet);

            string calculatedColumnName = test.GetText(labelCalculatedField);
            string nonMatchedColumnName = test.GetText(labelNotMatchedColumn);

            if (Cancel(false, true)) { return; }

            List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(nonMatchedColumnName, null)
            };

            if (Cancel(false, true)) { return; }

            if (createReport)
            {
                ReportProperty reportProperty = GetReportProperty(null);
                // The report is built from the calculated column that PrepareRun filled.
                CreateReport(destinationTable, GetCustomColumnByName(calculatedColumnName, true), reportProperty);
            }
            else
            {
                PivotTableProperty pivotTableProperty = GetPivotTableProperty(false);
                // The pivot groups rows by the calculated column, as set in
                // GetDefaultPivotTableValue. Its sheet is then renamed to the output-sheet label
                // text.
                Excel.PivotTable pt = CreatePivotTable(Localize.Translate(MessagesRes.OutOfMaskTest_PT_Positive), pivotTableProperty, "", null);
                // When no pivot table was created, the method returns before the sheet renaming,
                // the sheet activation and the table conversion run.
                if (pt == null) { return; }

                // The rename makes the later lookups by destinationTable find this sheet.
                BookHelper.SetSheetName(pt.Parent, model_, destinationTable, null);
            }

            if (Cancel(false, true)) { return; }

            // Selects the first cell of the output sheet in the result workbook. It then converts
            // the sheet with the same name in the destination data's workbook into a table.
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(labelOutputSheet)));
            ConvertToTable(BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, destinationTable), false, false, true);
        }
        #endregion

        #region Report
        /// <summary>
        /// Get report property.
        /// </summary>
        /// <returns></returns>
        public override ReportProperty GetDefaultReportProperty()
        {
            // By default, only the not-matched label is an output name, and that drives
            // countOutOfMask in PrepareRun.
            ReportProperty reportProperty = new ReportProperty();
            string OutputColumnName = test.GetText(labelNotMatchedColumn);
            reportProperty.OutputNames.Add(OutputColumnName);
            return reportProperty;
        }
        #endregion
        #region Pivot

        /// <summary>
        /// Get Pivot Table value.
        /// </summary>
        /// <returns></returns>
        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            PivotTableProperty pivotTableProperty = new PivotTableProperty();

            // A count-of-record-ID data field is added only when a record-ID column exists.
            // Without one, the pivot has only the row field.
            if (GetCustomColumnByName(test.RECORD_ID_NAME, true) != null)
            {
                string countRecordIdFunction = string.Format(MessagesRes.QuickVisualizer_CountOf, test.RECORD_ID_NAME);
                pivotTableProperty.Fields.Add(new PivotDataFieldDescr(GetCustomColumnByName(test.RECORD_ID_NAME, true).ID, countRecordIdFunction, Excel.XlConsolidationFunction.xlCount, "", false));
            }
            // The calculated column becomes the row field, so the pivot groups by the extracted
            // mask or by the matched and not-matched labels.
            pivotTableProperty.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(labelCalculatedField), true).ID, Excel.XlPivotFieldOrientation.xlRowField, ""));
            return pivotTableProperty;
        }
        #endregion
        #region Standard commands
        /// <summary>
        /// Remove event handlers, dispose form\controls (if any).
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, then lets the base class
            // release the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Create design-time form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutOfMaskTest));
            this.labelFilterOn = new TeamMateVSTO.Controls.OwnLabel();
            this.pictureBoxFilterOn = new TeamMateVSTO.Controls.OwnPictureBox();
            this.labelCalculatedField = new TeamMateVSTO.Controls.OwnLabel();
            this.labelOutputSheet = new TeamMateVSTO.Controls.OwnLabel();
            this.comboBoxFilterOn = new TeamMateVSTO.Controls.OwnComboBox();
            this.labelNotMatchedColumn = new TeamMateVSTO.Controls.OwnLabel();
            this.labelMatchedColumn = new TeamMateVSTO.Controls.OwnLabel();
            this.radioButtonExtractMode = new TeamMateVSTO.Controls.OwnRadioButton();
            this.radioButtonOutOfMaskMode = new TeamMateVSTO.Controls.OwnRadioButton();
            this.pictureBoxMode = new TeamMateVSTO.Controls.OwnPictureBox();
            this.textBoxMask = new TeamMateVSTO.Controls.OwnTextBox();
            this.pictureBoxMask = new TeamMateVSTO.Controls.OwnPictureBox();
            this.labelMask = new TeamMateVSTO.Controls.OwnLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonPivotTable = new TeamMateVSTO.Controls.OwnButton();
            this.pictureBoxPivotTable = new TeamMateVSTO.Controls.OwnPictureBox();
            this.radioButtonPivotTable = new TeamMateVSTO.Controls.OwnRadioButton();
            this.radioButtonNoOutput = new TeamMateVSTO.Controls.OwnRadioButton();
            this.radioButtonReport = new TeamMateVSTO.Controls.OwnRadioButton();
            this.pictureBoxOutput = new TeamMateVSTO.Controls.OwnPictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMask)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPivotTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOutput)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFilterOn
            // 
            this.labelFilterOn.EnableOnForm = false;
            this.labelFilterOn.Location = new System.Drawing.Point(23, 16);
            this.labelFilterOn.Name = "labelFilterOn";
            this.labelFilterOn.Size = new System.Drawing.Size(143, 14);
            this.labelFilterOn.TabIndex = 0;
            this.labelFilterOn.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_FilterOn;
            this.labelFilterOn.VisibleOnForm = false;
            // 
            // pictureBoxFilterOn
            // 
            this.pictureBoxFilterOn.EnableOnForm = false;
            this.pictureBoxFilterOn.Location = new System.Drawing.Point(12, 38);
            this.pictureBoxFilterOn.Name = "pictureBoxFilterOn";
            this.pictureBoxFilterOn.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxFilterOn.TabIndex = 8;
            this.pictureBoxFilterOn.TabStop = false;
            this.pictureBoxFilterOn.VisibleOnForm = false;
            // 
            // labelCalculatedField
            // 
            this.labelCalculatedField.AutoSize = true;
            this.labelCalculatedField.Enabled = false;
            this.labelCalculatedField.EnableOnForm = false;
            this.labelCalculatedField.Location = new System.Drawing.Point(16, 80);
            this.labelCalculatedField.Name = "labelCalculatedField";
            this.labelCalculatedField.Size = new System.Drawing.Size(94, 13);
            this.labelCalculatedField.TabIndex = 11;
            this.labelCalculatedField.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.labelCalculatedField.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_CF2Test;
            this.labelCalculatedField.Visible = false;
            this.labelCalculatedField.VisibleOnForm = false;
            // 
            // labelOutputSheet
            // 
            this.labelOutputSheet.AutoSize = true;
            this.labelOutputSheet.Enabled = false;
            this.labelOutputSheet.EnableOnForm = false;
            this.labelOutputSheet.Location = new System.Drawing.Point(461, 80);
            this.labelOutputSheet.Name = "labelOutputSheet";
            this.labelOutputSheet.Size = new System.Drawing.Size(120, 13);
            this.labelOutputSheet.TabIndex = 15;
            this.labelOutputSheet.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.labelOutputSheet.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_Output;
            this.labelOutputSheet.Visible = false;
            this.labelOutputSheet.VisibleOnForm = false;
            // 
            // comboBoxFilterOn
            // 
            this.comboBoxFilterOn.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.comboBoxFilterOn.CheckEnableStatus = true;
            this.comboBoxFilterOn.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxFilterOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFilterOn.EnableOnForm = true;
            this.comboBoxFilterOn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxFilterOn.FormattingEnabled = true;
            this.comboBoxFilterOn.Location = new System.Drawing.Point(26, 33);
            this.comboBoxFilterOn.Name = "comboBoxFilterOn";
            this.comboBoxFilterOn.NeedApplyFilter = false;
            this.comboBoxFilterOn.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFilterOn.TabIndex = 1;
            this.comboBoxFilterOn.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.comboBoxFilterOn.VisibleOnForm = true;
            // 
            // labelNotMatchedColumn
            // 
            this.labelNotMatchedColumn.AutoSize = true;
            this.labelNotMatchedColumn.Enabled = false;
            this.labelNotMatchedColumn.EnableOnForm = false;
            this.labelNotMatchedColumn.Location = new System.Drawing.Point(186, 80);
            this.labelNotMatchedColumn.Name = "labelNotMatchedColumn";
            this.labelNotMatchedColumn.Size = new System.Drawing.Size(110, 13);
            this.labelNotMatchedColumn.TabIndex = 128;
            this.labelNotMatchedColumn.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_MismatchColumn;
            this.labelNotMatchedColumn.Visible = false;
            this.labelNotMatchedColumn.VisibleOnForm = false;
            // 
            // labelMatchedColumn
            // 
            this.labelMatchedColumn.AutoSize = true;
            this.labelMatchedColumn.Enabled = false;
            this.labelMatchedColumn.EnableOnForm = false;
            this.labelMatchedColumn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMatchedColumn.Location = new System.Drawing.Point(320, 80);
            this.labelMatchedColumn.Name = "labelMatchedColumn";
            this.labelMatchedColumn.Size = new System.Drawing.Size(123, 13);
            this.labelMatchedColumn.TabIndex = 129;
            this.labelMatchedColumn.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_MatchedColumn;
            this.labelMatchedColumn.Visible = false;
            this.labelMatchedColumn.VisibleOnForm = false;
            // 
            // radioButtonExtractMode
            // 
            this.radioButtonExtractMode.AutoCheck = false;
            this.radioButtonExtractMode.EnableOnForm = true;
            this.radioButtonExtractMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonExtractMode.Location = new System.Drawing.Point(22, 25);
            this.radioButtonExtractMode.Name = "radioButtonExtractMode";
            this.radioButtonExtractMode.Size = new System.Drawing.Size(124, 16);
            this.radioButtonExtractMode.TabIndex = 3;
            this.radioButtonExtractMode.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioButtonExtractMode.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_UnAllowedSpaceChars;
            this.radioButtonExtractMode.UseVisualStyleBackColor = true;
            this.radioButtonExtractMode.VisibleOnForm = true;
            // 
            // radioButtonOutOfMaskMode
            // 
            this.radioButtonOutOfMaskMode.AutoCheck = false;
            this.radioButtonOutOfMaskMode.Checked = true;
            this.radioButtonOutOfMaskMode.EnableOnForm = true;
            this.radioButtonOutOfMaskMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonOutOfMaskMode.Location = new System.Drawing.Point(22, 4);
            this.radioButtonOutOfMaskMode.Name = "radioButtonOutOfMaskMode";
            this.radioButtonOutOfMaskMode.Size = new System.Drawing.Size(126, 16);
            this.radioButtonOutOfMaskMode.TabIndex = 0;
            this.radioButtonOutOfMaskMode.TabStop = true;
            this.radioButtonOutOfMaskMode.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioButtonOutOfMaskMode.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_UnAllowedSpaceLeadTrail;
            this.radioButtonOutOfMaskMode.UseVisualStyleBackColor = true;
            this.radioButtonOutOfMaskMode.VisibleOnForm = true;
            // 
            // pictureBoxMode
            // 
            this.pictureBoxMode.EnableOnForm = false;
            this.pictureBoxMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxMode.Location = new System.Drawing.Point(8, 18);
            this.pictureBoxMode.Name = "pictureBoxMode";
            this.pictureBoxMode.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxMode.TabIndex = 140;
            this.pictureBoxMode.TabStop = false;
            this.pictureBoxMode.VisibleOnForm = false;
            // 
            // textBoxMask
            // 
            this.textBoxMask.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.textBoxMask.EnableOnForm = true;
            this.textBoxMask.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxMask.Location = new System.Drawing.Point(324, 33);
            this.textBoxMask.Name = "textBoxMask";
            this.textBoxMask.Size = new System.Drawing.Size(130, 20);
            this.textBoxMask.TabIndex = 4;
            this.textBoxMask.Type = TeamMateVSTO.Model.DataType.Text;
            this.textBoxMask.UseErrorProvider = true;
            this.textBoxMask.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.textBoxMask.VisibleOnForm = true;
            // 
            // pictureBoxMask
            // 
            this.pictureBoxMask.EnableOnForm = false;
            this.pictureBoxMask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxMask.Location = new System.Drawing.Point(310, 38);
            this.pictureBoxMask.Name = "pictureBoxMask";
            this.pictureBoxMask.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxMask.TabIndex = 144;
            this.pictureBoxMask.TabStop = false;
            this.pictureBoxMask.VisibleOnForm = false;
            // 
            // labelMask
            // 
            this.labelMask.EnableOnForm = false;
            this.labelMask.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelMask.Location = new System.Drawing.Point(321, 16);
            this.labelMask.Name = "labelMask";
            this.labelMask.Size = new System.Drawing.Size(71, 14);
            this.labelMask.TabIndex = 3;
            this.labelMask.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_MaskedColumn;
            this.labelMask.VisibleOnForm = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonPivotTable);
            this.panel1.Controls.Add(this.pictureBoxPivotTable);
            this.panel1.Controls.Add(this.radioButtonPivotTable);
            this.panel1.Controls.Add(this.radioButtonNoOutput);
            this.panel1.Controls.Add(this.radioButtonReport);
            this.panel1.Controls.Add(this.pictureBoxOutput);
            this.panel1.Location = new System.Drawing.Point(692, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 65);
            this.panel1.TabIndex = 5;
            // 
            // buttonPivotTable
            // 
            this.buttonPivotTable.AccessibleName = global::TeamMateVSTO.Localization.Localize.Translate(global::TeamMateVSTO.Localization.MessagesRes.QuickVisualizer_PivotTable_AccessibleName);
            this.buttonPivotTable.BackColor = System.Drawing.SystemColors.Control;
            this.buttonPivotTable.CustomBackColor = System.Drawing.SystemColors.Control;
            this.buttonPivotTable.EnableOnForm = false;
            this.buttonPivotTable.Image = Resources.PivotTable;
            this.buttonPivotTable.Location = new System.Drawing.Point(111, 15);
            this.buttonPivotTable.Name = "buttonPivotTable";
            this.buttonPivotTable.Size = new System.Drawing.Size(32, 32);
            this.buttonPivotTable.TabIndex = 146;
            this.buttonPivotTable.UseVisualStyleBackColor = true;
            this.buttonPivotTable.VisibleOnForm = true;
            // 
            // pictureBoxPivotTable
            // 
            this.pictureBoxPivotTable.EnableOnForm = false;
            this.pictureBoxPivotTable.Location = new System.Drawing.Point(99, 25);
            this.pictureBoxPivotTable.Name = "pictureBoxPivotTable";
            this.pictureBoxPivotTable.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxPivotTable.TabIndex = 145;
            this.pictureBoxPivotTable.TabStop = false;
            this.pictureBoxPivotTable.VisibleOnForm = false;
            // 
            // radioButtonPivotTable
            // 
            this.radioButtonPivotTable.Checked = true;
            this.radioButtonPivotTable.EnableOnForm = true;
            this.radioButtonPivotTable.Location = new System.Drawing.Point(16, 1);
            this.radioButtonPivotTable.Name = "radioButtonPivotTable";
            this.radioButtonPivotTable.Size = new System.Drawing.Size(118, 17);
            this.radioButtonPivotTable.TabIndex = 5;
            this.radioButtonPivotTable.TabStop = true;
            this.radioButtonPivotTable.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioButtonPivotTable.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_PT;
            this.radioButtonPivotTable.UseVisualStyleBackColor = true;
            this.radioButtonPivotTable.VisibleOnForm = true;
            // 
            // radioButtonNoOutput
            // 
            this.radioButtonNoOutput.EnableOnForm = true;
            this.radioButtonNoOutput.Location = new System.Drawing.Point(16, 43);
            this.radioButtonNoOutput.Name = "radioButtonNoOutput";
            this.radioButtonNoOutput.Size = new System.Drawing.Size(119, 17);
            this.radioButtonNoOutput.TabIndex = 7;
            this.radioButtonNoOutput.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioButtonNoOutput.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_ExtractMask;
            this.radioButtonNoOutput.UseVisualStyleBackColor = true;
            this.radioButtonNoOutput.VisibleOnForm = true;
            // 
            // radioButtonReport
            // 
            this.radioButtonReport.EnableOnForm = true;
            this.radioButtonReport.Location = new System.Drawing.Point(16, 22);
            this.radioButtonReport.Name = "radioButtonReport";
            this.radioButtonReport.Size = new System.Drawing.Size(83, 17);
            this.radioButtonReport.TabIndex = 6;
            this.radioButtonReport.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioButtonReport.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest_Report;
            this.radioButtonReport.UseVisualStyleBackColor = true;
            this.radioButtonReport.VisibleOnForm = true;
            // 
            // pictureBoxOutput
            // 
            this.pictureBoxOutput.EnableOnForm = false;
            this.pictureBoxOutput.Location = new System.Drawing.Point(2, 25);
            this.pictureBoxOutput.Name = "pictureBoxOutput";
            this.pictureBoxOutput.Size = new System.Drawing.Size(16, 16);
            this.pictureBoxOutput.TabIndex = 34;
            this.pictureBoxOutput.TabStop = false;
            this.pictureBoxOutput.VisibleOnForm = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonOutOfMaskMode);
            this.panel2.Controls.Add(this.radioButtonExtractMode);
            this.panel2.Controls.Add(this.pictureBoxMode);
            this.panel2.Location = new System.Drawing.Point(153, 20);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(151, 46);
            this.panel2.TabIndex = 2;
            // 
            // OutOfMaskTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.labelFilterOn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBoxMask);
            this.Controls.Add(this.pictureBoxMask);
            this.Controls.Add(this.labelMask);
            this.Controls.Add(this.labelMatchedColumn);
            this.Controls.Add(this.labelNotMatchedColumn);
            this.Controls.Add(this.comboBoxFilterOn);
            this.Controls.Add(this.labelOutputSheet);
            this.Controls.Add(this.labelCalculatedField);
            this.Controls.Add(this.pictureBoxFilterOn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OutOfMaskTest";
            this.Text = global::TeamMateVSTO.Localization.MessagesRes.OutOfMaskTest;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMask)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxPivotTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOutput)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
