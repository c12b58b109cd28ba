/*
 * Marks each row of the destination data as sampled or not sampled, writing the result into a new
 * text column and then showing it as a report, a pivot table or nothing. PrepareRun draws one
 * seeded random number per row and sorts the rows. It then labels either the first n rows overall
 * or the first n rows of each group in a chosen field. Run, which presumably follows PrepareRun,
 * reads the output radio buttons to build the report or pivot sheet over that column. The two
 * status strings and the column and sheet names come from hidden labels, so one text source drives
 * both the written values and the outputs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using System.Linq;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class RandomSampleTest : TestForm
    {
        public RandomSampleTest()
        {
            InitializeComponent();
        }

        #region Test Invokes: GetTransactionScore, OnInit, UpdateForm, UpdateAuditLog, PrepareRun, GetDefaultPivotTable, GetDefaultReportProperty, Run


        /// <summary>
        /// Both items start at a score of zero; the test's two status texts, sampled and not
        /// sampled, name them, and they point at the result column.
        /// </summary>
        public override List<TransactionScoreItem> GetTransactionScore()
        {
            List<TransactionScoreItem> score = new List<TransactionScoreItem>
                {
                     new TransactionScoreItem { Name = test.GetText(sampledLabel), Score = 0, CalculateColumn = test.GetText(resultColumnNameLabel), Test=this},
                     new TransactionScoreItem { Name = test.GetText(notSampledLabel), Score = 0, CalculateColumn = test.GetText(resultColumnNameLabel), Test=this}
                };

            return score;
        }

        protected override bool OnInit()
        {
            // The group-by choices come from AnyFields, the same list PrepareRun searches by ID to
            // find the grouping column.
            BindCombobox(GroupByFieldComboBox_T, AnyFields, true);

            // Outside run-time mode the seed may be left empty, because UpdateForm only fills a
            // missing seed at run time.
            if (!runTimeMode)
                SeedTextBox_T.ValidationType = OwnTextBoxValidationType.IntPositiveNotRequired;

            return true;
        }

        public override void UpdateForm()
        {
            // Convert.ToInt32 rounds the scaled value, so a draw of 0.1234567 gives a seed of
            // 123457; a seed the user typed is left as it is.
            if (runTimeMode && string.IsNullOrEmpty(SeedTextBox_T.Text))
            {
                int seed = Convert.ToInt32(Utils.RandomDouble() * 1000000);
                SeedTextBox_T.Text = seed.ToString();
            }

        }

        public override void UpdateAuditLog()
        {
            AuditLog(limitLabel, GetTextValueControl(limitTextBox), DelimiterLogEnum.CR);

            AuditLog(groupByLabel, GetTextValueControl(groupByComboBox), DelimiterLogEnum.CR);

            AuditLog(seedLabel, GetTextValueControl(seedValueTextBox), DelimiterLogEnum.CR);

            // Only one output choice goes into the log: None if the first button is set, else
            // Report if that button is set, else the pivot table option.
            AuditLog(outputRadioButton1,
                     MessagesRes.BetweenTest_OutputType,
                     GetBoolValueControl(outputRadioButton1) ? outputRadioButton1.Text :
                    (GetBoolValueControl(reportOutputRadioButton) ? reportOutputRadioButton.Text :
                                                        outputRadioButton3.Text),
                     DelimiterLogEnum.CR);

        }

        public override void PrepareRun()
        {
            int variableLimit = Utils.ToInt(test.GetValue(limitTextBox));
            int seed = Utils.ToInt(test.GetValue(seedValueTextBox));

            string sampleResponseText = test.GetText(sampledLabel);
            string notSampledResponseText = test.GetText(notSampledLabel);

            // CountResult grows only for the statuses listed in the report's output names, so with
            // the default report property only sampled rows are counted.
            bool outputToAll = GetReportProperty().OutputNames.Count(x => x == sampleResponseText) > 0;
            bool showDiscardedTransactions = GetReportProperty().OutputNames.Count(x=> x == notSampledResponseText) > 0;

            string calculatedField = test.GetText(resultColumnNameLabel);

            string groupByFieldName = test.GetValue(groupByComboBox);

            // With a fixed seed, the same row count gives the same sequence of draws, so the
            // sample can be repeated.
            Random rnd = new Random(seed);

            List<CompareItem> sortItems = new List<CompareItem>();

            if (Cancel()) return;

            using (AnyValuesCM VariableData = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // VariableData uses 1-based rows, and sortItems[i - 1] holds row i, so each item
                // keeps its original row in index after sorting.
                int col = VariableData.AddColumn(calculatedField, DataTypeTest.Text);

                // A positive column index turns on per-group sampling; otherwise the whole data
                // set is sampled as one pool.
                groupByColumnIndex = VariableData.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == groupByFieldName));

                for (int i = 1; i <= VariableData.Lenght; i++)
                {
                    sortItems.Add(new CompareItem() { rnd = rnd.NextDouble(), index = i });
                }

                if (Cancel()) return;

                if (groupByColumnIndex > 0)
                {
                    for (int i = 1; i <= VariableData.Lenght; i++)
                    {
                        sortItems[i - 1].value = VariableData[i, groupByColumnIndex].ToString();
                    }

                    if (Cancel()) return;

                    // The loop below counts rows per run of equal group values, so it depends on
                    // Sort placing rows with the same value next to each other.
                    sortItems.Sort();

                    if (Cancel()) return;

                    string prevValue = sortItems[0].value;
                    int count = 0;

                    for (int j = 0; j < sortItems.Count; j++)
                    {
                        // Cancel is checked when j is 0 and then every 1000 rows, which keeps the
                        // loop responsive without a check on every row.
                        if (j % 1000 == 0 && Cancel()) return;

                        if (!sortItems[j].value.Equals(prevValue))
                        {
                            count = 0;
                            prevValue = sortItems[j].value;
                        }

                        // The post-increment compares the old count, so each group takes exactly
                        // variableLimit rows. For example, with n = 2 and sorted values A, A, A,
                        // B, the first two A rows are sampled, the third is not, and B resets the
                        // count and is sampled.
                        if (count++ < variableLimit)
                        {
                            VariableData[sortItems[j].index, col] = sampleResponseText;
                            if (outputToAll)
                                CountResult++;
                        }
                        else
                        {
                            VariableData[sortItems[j].index, col] = notSampledResponseText;
                            if (showDiscardedTransactions)
                                CountResult++;
                        }
                    }
                }
                else
                {
                    if (Cancel()) return;

                    sortItems.Sort();

                    // Every row is first written as not sampled; the loop below then overwrites
                    // the chosen rows, so each row ends up with exactly one status.
                    for (int i = 1; i <= VariableData.Lenght; i++)
                    {
                        if (i % 1000 == 0 && Cancel()) return;

                        VariableData[i, col] = notSampledResponseText;
                        if (showDiscardedTransactions)
                            CountResult++;
                    }

                    if (variableLimit > VariableData.Lenght)
                        variableLimit = module_.GetDestinationData(test).CountRows;

                    // The first variableLimit items in sorted order are marked as sampled, and
                    // their index maps back to the original row.
                    for (int k = 0; k < variableLimit; k++)
                    {
                        VariableData[sortItems[k].index, col] = sampleResponseText;
                        if (outputToAll)
                            CountResult++;
                    }
                }

                sortItems.Clear();
            }
        }


        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            // The pivot counts the result column and also uses it as the row field, which gives
            // one count per status.
            string fieldID = GetCustomColumnByName(test.GetText(resultColumnNameLabel)).ID;

            var propertyForPivotTable = new PivotTableProperty();

            string dataFieldCaption = string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(resultColumnNameLabel));
            propertyForPivotTable.Fields.Add(new PivotDataFieldDescr(fieldID, dataFieldCaption, Excel.XlConsolidationFunction.xlCount));
            propertyForPivotTable.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(resultColumnNameLabel)).ID, Excel.XlPivotFieldOrientation.xlRowField));

            return propertyForPivotTable;
        }

        public override ReportProperty GetDefaultReportProperty()
        {
            ReportProperty reportProperty = new ReportProperty();

            var sampleText = test.GetText(sampledLabel);
            // By default only the sampled status is an output name, which in PrepareRun makes
            // outputToAll true and showDiscardedTransactions false.
            reportProperty.OutputNames.Add(sampleText);

            return reportProperty;
        }

        /// <summary>
        /// This runs after PrepareRun has filled the result column, since both the report and the
        /// pivot read that calculated field.
        /// </summary>
        public override void Run()
        {
            // With the None option selected, nothing is produced here.
            if (TeamMateVSTO.Model.Utils.ToBoolean(test.GetValue(outputRadioButton1)))
                return;

            string calculatedField = test.GetText(resultColumnNameLabel);
            string resultSheetName = test.GetText(outputSheetNameLabel);

            bool showOutput = TeamMateVSTO.Model.Utils.ToBoolean(test.GetValue(reportOutputRadioButton));
            if (Cancel())
                return;

            if (showOutput)
            {
                var reportParams = GetReportProperty();
                var tmp = GetCustomColumnByName(calculatedField);
                CreateReport(resultSheetName, tmp, reportParams);
            }
            else
            {
                // When the pivot cannot be created, Run exits before it renames the sheet,
                // activates a cell or converts a table.
                var PivotTable = GetPivotTableProperty(false);
                var newPivotTable = CreatePivotTable(MessagesRes.RandomSampleTest_TransactionsFile, PivotTable, "", null);
                if (newPivotTable == null)
                    return;

                // The pivot's parent sheet is renamed to the result sheet name, which the lookups
                // below then find by that name.
                BookHelper.SetSheetName(newPivotTable.Parent, BaseForm.model_, resultSheetName, null);
            }

            // The result sheet is looked up once in the result workbook to select its first cell,
            // and again in the destination data's workbook to convert it into a table.
            SheetHelper.ActivateFirstCell((Excel._Worksheet)BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(outputSheetNameLabel)));

            var outSheet = BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, resultSheetName);

            ConvertToTable(outSheet, false, false, true);
        }



        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose; the base class then releases the
            // form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region Test Specific Code Control Variables

        /// <summary>
        /// These _T properties wrap their own backing fields, which are separate from the controls
        /// that PrepareRun and UpdateAuditLog read.
        /// </summary>
        public OwnRadioButton NoneRadioButton_T
        {
            get { return noneRadioButton; }
            set { noneRadioButton = value; }
        }

        public OwnRadioButton ReportRadioButton_T
        {
            get { return reportRadioButton; }
            set { reportRadioButton = value; }
        }

        public OwnRadioButton PivotRadioButton_T
        {
            get { return pivotRadioButton; }
            set { pivotRadioButton = value; }
        }

        /// <value>
        /// This comboBox allows to group the transaction in order to take a sample from each group
        /// </value>
        public OwnComboBox GroupByFieldComboBox_T
        {
            get { return groupByFieldComboBox; }
            set { groupByFieldComboBox = value; }
        }

        public OwnTextBox SampleSizeTextBox_T
        {
            get { return sampleSizeTextBox; }
            set { sampleSizeTextBox = value; }
        }

        /// <value>
        /// This textBox def the seed for Randomization
        /// </value>
        public OwnTextBox SeedTextBox_T
        {
            get { return seedTextBox; }
            set { seedTextBox = value; }
        }

        #endregion

        #region Windows Form Designer generated code
        private OwnRadioButton noneRadioButton;

        private OwnRadioButton reportRadioButton;

        private OwnRadioButton pivotRadioButton;

        private OwnComboBox groupByFieldComboBox;

        private OwnTextBox sampleSizeTextBox;

        /// <summary>
        /// Set by PrepareRun on each run and used there as the grouping column, where a value above
        /// zero means grouping is on.
        /// </summary>
        private int groupByColumnIndex;

        private OwnTextBox seedTextBox;

        private System.ComponentModel.IContainer components;

        private OwnTextBox limitTextBox;

        private OwnTextBox seedValueTextBox;

        private OwnLabel seedLabel;

        private OwnLabel limitLabel;

        private OwnPictureBox pictureBox3;

        private OwnComboBox groupByComboBox;

        private OwnLabel groupByLabel;

        private OwnLabel outputSheetNameLabel;

        private OwnLabel resultColumnNameLabel;

        private OwnPictureBox pictureBox5;

        private OwnPictureBox pictureBox1;

        private OwnLabel sampledLabel;

        private OwnLabel notSampledLabel;

        private System.Windows.Forms.Panel panel1;

        private OwnRadioButton outputRadioButton1;

        private OwnRadioButton outputRadioButton3;

        private OwnPictureBox pictureBox11;

        private OwnRadioButton reportOutputRadioButton;

        private OwnButton printReportButton;

        private OwnPictureBox pictureBox9;

        /// <summary>
        /// The hidden labels here do more than display text: sampledLabel and notSampledLabel hold
        /// the values written into cells, resultColumnNameLabel names the calculated column, and
        /// outputSheetNameLabel names the result sheet. Changing their Text changes the test's data
        /// and outputs. reportOutputRadioButton starts checked, so Report is the default output.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamMateVSTO.Forms.CustomModules.TestLibrary.RandomSampleTest));
            this.limitTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.seedValueTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.seedLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.limitLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.pictureBox3 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.groupByComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.groupByLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.outputSheetNameLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.resultColumnNameLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.pictureBox5 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.pictureBox1 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.sampledLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.notSampledLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.printReportButton = new TeamMateVSTO.Controls.OwnButton();
            this.pictureBox9 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.outputRadioButton1 = new TeamMateVSTO.Controls.OwnRadioButton();
            this.outputRadioButton3 = new TeamMateVSTO.Controls.OwnRadioButton();
            this.reportOutputRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.pictureBox11 = new TeamMateVSTO.Controls.OwnPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.SuspendLayout();
            //
            // limitTextBox
            //
            this.limitTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.limitTextBox.EnableOnForm = true;
            this.limitTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.limitTextBox.Location = new System.Drawing.Point(26, 33);
            this.limitTextBox.Name = "Max n * round(tran / n)";
            this.limitTextBox.Size = new System.Drawing.Size(121, 20);
            this.limitTextBox.TabIndex = 1;
            this.limitTextBox.Tag = "1000";
            this.limitTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.limitTextBox.UseErrorProvider = true;
            this.limitTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.limitTextBox.VisibleOnForm = true;
            //
            // seedValueTextBox
            //
            this.seedValueTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.seedValueTextBox.EnableOnForm = true;
            this.seedValueTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.seedValueTextBox.Location = new System.Drawing.Point(324, 33);
            this.seedValueTextBox.Name = "SampleSizeTextBox_T";
            this.seedValueTextBox.Size = new System.Drawing.Size(121, 20);
            this.seedValueTextBox.TabIndex = 5;
            this.seedValueTextBox.Tag = "-1";
            this.seedValueTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.seedValueTextBox.UseErrorProvider = true;
            this.seedValueTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.seedValueTextBox.VisibleOnForm = true;
            //
            // seedLabel
            //
            this.seedLabel.EnableOnForm = false;
            this.seedLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.seedLabel.Location = new System.Drawing.Point(321, 16);
            this.seedLabel.Name = "SampleLabel";
            this.seedLabel.Size = new System.Drawing.Size(226, 14);
            this.seedLabel.TabIndex = 4;
            this.seedLabel.Tag = "-1";
            this.seedLabel.Text = "Seed";
            this.seedLabel.VisibleOnForm = false;
            //
            // limitLabel
            //
            this.limitLabel.EnableOnForm = false;
            this.limitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.limitLabel.Location = new System.Drawing.Point(23, 16);
            this.limitLabel.Name = "SampleLabel";
            this.limitLabel.Size = new System.Drawing.Size(147, 14);
            this.limitLabel.TabIndex = 0;
            this.limitLabel.Tag = "-1";
            this.limitLabel.Text = "n =";
            this.limitLabel.VisibleOnForm = false;
            //
            // pictureBox3
            //
            this.pictureBox3.EnableOnForm = false;
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(161, 38);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(17, 16);
            this.pictureBox3.TabIndex = 120;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Tag = "-1";
            this.pictureBox3.VisibleOnForm = false;
            //
            // groupByComboBox
            //
            this.groupByComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.groupByComboBox.CheckEnableStatus = true;
            this.groupByComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.groupByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupByComboBox.EnableOnForm = true;
            this.groupByComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupByComboBox.FormattingEnabled = true;
            this.groupByComboBox.Location = new System.Drawing.Point(175, 33);
            this.groupByComboBox.Name = "GroupByComboBox_T";
            this.groupByComboBox.NeedApplyFilter = false;
            this.groupByComboBox.Size = new System.Drawing.Size(121, 21);
            this.groupByComboBox.TabIndex = 3;
            this.groupByComboBox.Tag = "-1";
            this.groupByComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.groupByComboBox.VisibleOnForm = true;
            //
            // groupByLabel
            //
            this.groupByLabel.EnableOnForm = false;
            this.groupByLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.groupByLabel.Location = new System.Drawing.Point(172, 16);
            this.groupByLabel.Name = "GroupByLabel";
            this.groupByLabel.Size = new System.Drawing.Size(144, 14);
            this.groupByLabel.TabIndex = 2;
            this.groupByLabel.Tag = "-1";
            this.groupByLabel.Text = "Group By";
            this.groupByLabel.VisibleOnForm = false;
            //
            // outputSheetNameLabel
            //
            this.outputSheetNameLabel.AutoSize = true;
            this.outputSheetNameLabel.Enabled = false;
            this.outputSheetNameLabel.EnableOnForm = false;
            this.outputSheetNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.outputSheetNameLabel.Location = new System.Drawing.Point(275, 78);
            this.outputSheetNameLabel.Name = "OutputSheetNameLabel_T";
            this.outputSheetNameLabel.Size = new System.Drawing.Size(101, 13);
            this.outputSheetNameLabel.TabIndex = 117;
            this.outputSheetNameLabel.Tag = "-1";
            this.outputSheetNameLabel.Text = "SampleTransactions";
            this.outputSheetNameLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.outputSheetNameLabel.Visible = false;
            this.outputSheetNameLabel.VisibleOnForm = false;
            //
            // resultColumnNameLabel
            //
            this.resultColumnNameLabel.AutoSize = true;
            this.resultColumnNameLabel.Enabled = false;
            this.resultColumnNameLabel.EnableOnForm = false;
            this.resultColumnNameLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.resultColumnNameLabel.Location = new System.Drawing.Point(148, 78);
            this.resultColumnNameLabel.Name = "ResultColumnNameLabel_T";
            this.resultColumnNameLabel.Size = new System.Drawing.Size(89, 13);
            this.resultColumnNameLabel.TabIndex = 116;
            this.resultColumnNameLabel.Tag = "-1";
            this.resultColumnNameLabel.Text = "SampledTransactions";
            this.resultColumnNameLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.resultColumnNameLabel.Visible = false;
            this.resultColumnNameLabel.VisibleOnForm = false;
            //
            // pictureBox5
            //
            this.pictureBox5.EnableOnForm = false;
            this.pictureBox5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox5.Location = new System.Drawing.Point(310, 38);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(17, 16);
            this.pictureBox5.TabIndex = 121;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Tag = "-1";
            this.pictureBox5.VisibleOnForm = false;
            //
            // pictureBox1
            //
            this.pictureBox1.EnableOnForm = false;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(12, 38);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(17, 16);
            this.pictureBox1.TabIndex = 122;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "-1";
            this.pictureBox1.VisibleOnForm = false;
            //
            // sampledLabel
            //
            this.sampledLabel.AutoSize = true;
            this.sampledLabel.Enabled = false;
            this.sampledLabel.EnableOnForm = false;
            this.sampledLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.sampledLabel.Location = new System.Drawing.Point(400, 78);
            this.sampledLabel.Name = "SampledLabel";
            this.sampledLabel.Size = new System.Drawing.Size(99, 13);
            this.sampledLabel.TabIndex = 123;
            this.sampledLabel.Tag = "-1";
            this.sampledLabel.Text = "Sampled";
            this.sampledLabel.Visible = false;
            this.sampledLabel.VisibleOnForm = false;
            //
            // notSampledLabel
            //
            this.notSampledLabel.AutoSize = true;
            this.notSampledLabel.Enabled = false;
            this.notSampledLabel.EnableOnForm = false;
            this.notSampledLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.notSampledLabel.Location = new System.Drawing.Point(594, 75);
            this.notSampledLabel.Name = "notSampledLabel";
            this.notSampledLabel.Size = new System.Drawing.Size(119, 13);
            this.notSampledLabel.TabIndex = 124;
            this.notSampledLabel.Tag = "-1";
            this.notSampledLabel.Text = "Not sampled";
            this.notSampledLabel.Visible = false;
            this.notSampledLabel.VisibleOnForm = false;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.printReportButton);
            this.panel1.Controls.Add(this.pictureBox9);
            this.panel1.Controls.Add(this.outputRadioButton1);
            this.panel1.Controls.Add(this.outputRadioButton3);
            this.panel1.Controls.Add(this.reportOutputRadioButton);
            this.panel1.Controls.Add(this.pictureBox11);
            this.panel1.Location = new System.Drawing.Point(692, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 65);
            this.panel1.TabIndex = 6;
            this.panel1.Tag = "-1";
            //
            // printReportButton
            //
            this.printReportButton.AccessibleName = "Button";
            this.printReportButton.BackColor = System.Drawing.SystemColors.Control;
            this.printReportButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.printReportButton.EnableOnForm = false;
            this.printReportButton.Image = Resources.Report;
            this.printReportButton.Location = new System.Drawing.Point(111, 15);
            this.printReportButton.Name = "PrintReportButton_T";
            this.printReportButton.Size = new System.Drawing.Size(32, 32);
            this.printReportButton.TabIndex = 126;
            this.printReportButton.Tag = "-1";
            this.printReportButton.UseVisualStyleBackColor = true;
            this.printReportButton.VisibleOnForm = true;
            //
            // pictureBox9
            //
            this.pictureBox9.EnableOnForm = false;
            this.pictureBox9.Location = new System.Drawing.Point(99, 25);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(16, 16);
            this.pictureBox9.TabIndex = 125;
            this.pictureBox9.TabStop = false;
            this.pictureBox9.Tag = "-1";
            this.pictureBox9.VisibleOnForm = false;
            //
            // outputRadioButton1
            //
            this.outputRadioButton1.EnableOnForm = true;
            this.outputRadioButton1.Location = new System.Drawing.Point(16, 1);
            this.outputRadioButton1.Name = "radioButton1";
            this.outputRadioButton1.Size = new System.Drawing.Size(118, 17);
            this.outputRadioButton1.TabIndex = 5;
            this.outputRadioButton1.Tag = "-1";
            this.outputRadioButton1.Text = "None";
            this.outputRadioButton1.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.outputRadioButton1.UseVisualStyleBackColor = true;
            this.outputRadioButton1.VisibleOnForm = true;
            //
            // outputRadioButton3
            //
            this.outputRadioButton3.EnableOnForm = true;
            this.outputRadioButton3.Location = new System.Drawing.Point(16, 43);
            this.outputRadioButton3.Name = "PivotTableRadioButton_T";
            this.outputRadioButton3.Size = new System.Drawing.Size(119, 17);
            this.outputRadioButton3.TabIndex = 7;
            this.outputRadioButton3.Tag = "-1";
            this.outputRadioButton3.Text = "PivotTable";
            this.outputRadioButton3.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.outputRadioButton3.UseVisualStyleBackColor = true;
            this.outputRadioButton3.VisibleOnForm = true;
            //
            // pictureBox11
            //
            this.pictureBox11.EnableOnForm = false;
            this.pictureBox11.Location = new System.Drawing.Point(2, 25);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(16, 16);
            this.pictureBox11.TabIndex = 34;
            this.pictureBox11.TabStop = false;
            this.pictureBox11.Tag = "-1";
            this.pictureBox11.VisibleOnForm = false;
            //
            // reportOutputRadioButton
            //
            this.reportOutputRadioButton.Checked = true;
            this.reportOutputRadioButton.EnableOnForm = true;
            this.reportOutputRadioButton.Location = new System.Drawing.Point(16, 22);
            this.reportOutputRadioButton.Name = "ReportRadioButton_T";
            this.reportOutputRadioButton.Size = new System.Drawing.Size(83, 17);
            this.reportOutputRadioButton.TabIndex = 6;
            this.reportOutputRadioButton.TabStop = true;
            this.reportOutputRadioButton.Tag = "-1";
            this.reportOutputRadioButton.Text = "Report";
            this.reportOutputRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.reportOutputRadioButton.UseVisualStyleBackColor = true;
            this.reportOutputRadioButton.VisibleOnForm = true;
            //
            // RandomSampleTest
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.seedValueTextBox);
            this.Controls.Add(this.groupByComboBox);
            this.Controls.Add(this.limitTextBox);
            this.Controls.Add(this.notSampledLabel);
            this.Controls.Add(this.sampledLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.groupByLabel);
            this.Controls.Add(this.outputSheetNameLabel);
            this.Controls.Add(this.resultColumnNameLabel);
            this.Controls.Add(this.seedLabel);
            this.Controls.Add(this.limitLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RandomSampleTest";
            this.Text = "Test_T";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
