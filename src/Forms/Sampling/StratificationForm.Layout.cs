/*
 * Builds the stratification form's controls in code and wires their events. The constructor runs
 * InitializeComponent first and then sets up its lists and tables. InitializeComponent defines the
 * bound band table and stacks controls into panels and group boxes through Stack. It then flows
 * those boxes top-down in a scrolling panel and attaches the handlers.
 */
namespace TeamMateVSTO.Forms.Sampling
{
    using Controls;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The form's start and its controls: each control
    /// the code uses, its groups stacked in their boxes and the boxes flowing in columns.
    /// </summary>
    public partial class StratificationForm
    {
        private ToolStripMenuItem splitBandMenuItem;
        private ToolStripMenuItem consolidateMenuItem;
        private Button populateUniformSizeButton;

        public StratificationForm()
        {
            // InitializeComponent must run first, because the editable column names and the combo
            // list below read controls it creates and would otherwise meet null.
            InitializeComponent();
            dateColumnNames = new List<string>();
            diagnosticTexts = new List<string>();
            editableColumnNames = new[] { lowerLimitGridColumn.Name, upperLimitGridColumn.Name };
            bandValuesTable = new DataTable();
            mainAmounts = new List<double>();
            minimalAmounts = new List<double>();
            textBandsTable_ = new DataTable();
            columnStatsTable = new DataTable();
            // Add with no name gives these two columns default names, Column1 and Column2.
            columnStatsTable.Columns.Add();
            columnStatsTable.Columns.Add();
            comboBoxes_ = new List<ComboBox> { stratifyColumnComboBox, groupColumnComboBox1, groupColumnComboBox2, groupColumnComboBox3, groupColumnComboBox4, groupColumnComboBox5 };
            // The pivot's sheet, the working copy of the data with the band column, the sample.
            sheetNames_.AddRange(new[] { Localization.MessagesRes.StratificationForm_Stratification, Localization.MessagesRes.StratificationForm_Sheet_Stratification_WK, Localization.MessagesRes.StratificationForm_Sheet_Stratification_Sample });
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
            var intervalPanel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown };

            // The band table: number, bounds, then the figures the band code reads by position
            // (count at 3, its percent at 4, amount at 5, its percent at 6, sample at 7), named as the
            // grid columns that the stratify column's choice builds are bound.
            bandsDataSet = new DataSet();
            bandsDataTable = new DataTable("Bands");
            bandNumberColumn = new DataColumn("Band", typeof(int));
            lowerLimitColumn = new DataColumn(Localization.MessagesRes.StratificationForm_From, typeof(decimal));
            upperLimitColumn = new DataColumn(Localization.MessagesRes.StratificationForm_To, typeof(decimal));
            summaryCountColumn = new DataColumn(Localization.MessagesRes.StratificationForm_Count);
            summaryAmountColumn = new DataColumn(Localization.MessagesRes.StratificationForm_Sum);
            summaryPercentColumn = new DataColumn(Localization.MessagesRes.StratificationForm_of_total);
            summarySampleColumn = new DataColumn(Localization.MessagesRes.StratificationForm_Sample);
            bandsDataTable.Columns.AddRange(new[] { bandNumberColumn, lowerLimitColumn, upperLimitColumn, summaryCountColumn, summaryPercentColumn, summaryAmountColumn, new DataColumn("PercentOfTotal"), summarySampleColumn });
            bandsDataSet.Tables.Add(bandsDataTable);
            bandsDataTable.RowChanged += OnDataTableRowChanged;

            stratifyColumnLabel = new Label { Text = "Stratify column" };
            stratifyColumnComboBox = new OwnComboBox();
            amountColumnLabel = new Label { Text = "Amount column" };
            amountColumnComboBox = new OwnComboBox();
            bandSettingPanel = new Panel();
            bandCountRadioButton = new RadioButton { Text = "Band count", Checked = true };
            bandSizeRadioButton = new RadioButton { Text = "Band size" };
            manualBandsRadioButton = new RadioButton { Text = "Manual bands" };
            bandCountLabel = new Label { Text = "Band count" };
            bandCountTextBox = new OwnTextBox();
            bandSizeLabel = new Label { Text = "Band size" };
            bandSizeTextBox = new OwnTextBox();
            bandSizeUnitLabel = new Label { Text = "Band size unit" };
            bandWidthTextBox = new OwnTextBox();
            generateBandsButton = new Button { Text = "Generate bands" };
            calculateButton = new Button { Text = "Calculate" };
            settingsGroupBox = new OwnGroupBox { Text = "Settings" };
            Stack(bandSettingPanel, 200, bandCountRadioButton, bandSizeRadioButton, manualBandsRadioButton);
            Stack(settingsGroupBox, 220, stratifyColumnLabel, stratifyColumnComboBox, amountColumnLabel, amountColumnComboBox, bandSettingPanel,
                  bandCountLabel, bandCountTextBox, bandSizeLabel, bandSizeTextBox, bandSizeUnitLabel, bandWidthTextBox, generateBandsButton, calculateButton);

            randomStartLabel = new Label { Text = "Random start" };
            randomStartTextBox = new OwnTextBox();
            randomNumberOptionLabel = new Label { Text = "Random number option" };
            randomNumberOptionComboBox = new OwnComboBox();
            seedLabel = new Label { Text = "Seed" };
            seedTextBox = new OwnTextBox();
            bandDatePicker = new OwnDatePicker();
            replacementOptionComboBox = new OwnComboBox();
            bandCriteriaComboBox = new OwnComboBox();
            hundredPercentCheckBox = new OwnCheckBox { Text = "Hundred percent" };
            randomStartGroupBox = new GroupBox { Text = "Random start" };
            Stack(randomStartGroupBox, 220, randomStartLabel, randomStartTextBox, randomNumberOptionLabel, randomNumberOptionComboBox, seedLabel, seedTextBox,
                  bandDatePicker, replacementOptionComboBox, bandCriteriaComboBox, hundredPercentCheckBox);

            groupByLabel = new Label { Text = "Group by" };
            splitSampleAcrossGroupsCheckBox = new OwnCheckBox { Text = "Split sample across groups" };
            equalSampleGroupCheckBox = new OwnCheckBox { Text = "Equal sample group" };
            groupColumnsPanel = new Panel();
            groupColumnComboBox1 = new OwnComboBox();
            groupColumnComboBox2 = new OwnComboBox();
            groupColumnComboBox3 = new OwnComboBox();
            groupColumnComboBox4 = new OwnComboBox();
            groupColumnComboBox5 = new OwnComboBox();
            amountRadioButton = new RadioButton { Text = "Amount" };
            countRadioButton = new RadioButton { Text = "Count" };
            groupingGroupBox = new OwnGroupBox { Text = "Grouping" };
            Stack(groupColumnsPanel, 200, groupColumnComboBox1, groupColumnComboBox2, groupColumnComboBox3, groupColumnComboBox4, groupColumnComboBox5);
            Stack(groupingGroupBox, 220, groupByLabel, splitSampleAcrossGroupsCheckBox, equalSampleGroupCheckBox, groupColumnsPanel, amountRadioButton, countRadioButton);

            sortOrderPanel = new Panel();
            sortOrderLabel = new Label { Text = "Sort order" };
            ascendingRadioButton = new RadioButton { Text = "Ascending" };
            descendingRadioButton = new RadioButton { Text = "Descending" };
            Stack(sortOrderPanel, 220, sortOrderLabel, ascendingRadioButton, descendingRadioButton);

            // The sample, interval and output settings whose captions are lost.
            numberColumnPanel1 = new Panel();
            numberColumnPanel2 = new Panel();
            numberColumnPanel3 = new Panel();
            dateColumnPanel = new Panel();
            textColumnPanel = new Panel();
            numberBoundTextBox = new OwnTextBox();
            datePeriodTextBox = new OwnTextBox();
            dateIntervalTextBox = new OwnTextBox();
            splitSampleSizeTextBox = new OwnTextBox();
            equalSampleSizeTextBox = new OwnTextBox();
            dateBoundTextBox = new OwnTextBox();
            dateStartTextBox = new OwnTextBox();
            monthDayComboBox = new OwnComboBox();
            sampleAllocationComboBox = new OwnComboBox();
            sampleSizeTypeComboBox = new OwnComboBox();
            datePeriodLabel = new Label();
            monthDayLabel = new Label();
            equalSampleSizeLabel = new Label();
            splitSampleSizeLabel = new Label();
            splitSampleByLabel = new Label();
            sampleAllocationLabel = new Label();
            sampleByCountRadioButton = new RadioButton();
            manualSampleCheckBox = new OwnCheckBox();
            strata1HeadingComboBox = new OwnComboBox();
            strata2HeadingComboBox = new OwnComboBox();
            strata3HeadingComboBox = new OwnComboBox();
            strata4HeadingComboBox = new OwnComboBox();
            strata5HeadingComboBox = new OwnComboBox();
            stratTypeComboBox = new OwnComboBox();
            LB_IntervalCount = new Label { Text = "Interval count" };
            textbox1stColStrat = new OwnTextBox();
            dateStepTextBox = new OwnTextBox();
            stepTextBox = new OwnTextBox();
            startDatePicker = new DateTimePicker();
            rb_fixedMonth = new RadioButton { Text = "Fixed month" };
            createSampleCheckBox = new OwnCheckBox { Text = "Create sample" };
            createPivotCheckBox = new OwnCheckBox { Text = "Create pivot" };
            keepDataSheetCheckBox = new OwnCheckBox { Text = "Keep data sheet" };
            firstSampleOptionCheckBox = new OwnCheckBox { Text = "First sample option" };
            secondSampleOptionCheckBox = new OwnCheckBox { Text = "Second sample option" };
            thirdSampleOptionCheckBox = new OwnCheckBox { Text = "Third sample option" };
            Stack(intervalPanel, 220, rb_fixedMonth);

            // The band grid with its menu, and the summary grid.
            gridContextMenuStrip = new ContextMenuStrip(components);
            insertRowMenuItem = new ToolStripMenuItem("Insert row");
            deleteRowMenuItem = new ToolStripMenuItem("Delete row");
            splitBandMenuItem = new ToolStripMenuItem("Split band");
            consolidateMenuItem = new ToolStripMenuItem("Consolidate");
            gridContextMenuStrip.Items.AddRange(new ToolStripItem[] { insertRowMenuItem, deleteRowMenuItem, splitBandMenuItem, consolidateMenuItem });
            lowerLimitGridColumn = new DataGridViewTextBoxColumn { Name = "lowerLimitGridColumn", HeaderText = "Lower limit", DataPropertyName = lowerLimitColumn.ColumnName };
            upperLimitGridColumn = new DataGridViewTextBoxColumn { Name = "upperLimitGridColumn", HeaderText = "Upper limit", DataPropertyName = upperLimitColumn.ColumnName };
            sample = new DataGridViewTextBoxColumn { Name = "sample", HeaderText = "Sample", DataPropertyName = summarySampleColumn.ColumnName };
            bandsDataGridView = new DataGridView { Size = new Size(440, 220) };
            bandsDataGridView.Columns.AddRange(lowerLimitGridColumn, upperLimitGridColumn, sample);
            bandsDataGridView.DataSource = bandsDataSet;
            bandsDataGridView.DataMember = bandsDataTable.TableName;
            bandsDataGridView.ContextMenuStrip = gridContextMenuStrip;
            gridPanel = new Panel();
            clearBandsButton = new Button { Text = "Clear bands" };
            populateUniformSizeButton = new Button { Text = "Populate uniform size" };
            bandsPanel = new Panel();
            Stack(gridPanel, 316, bandsDataGridView);
            Stack(bandsPanel, 316, gridPanel, clearBandsButton, populateUniformSizeButton);
            summaryDataTable = new DataTable("Summary");
            summaryBandColumn = summaryDataTable.Columns.Add("Band");
            bandSummaryDataGridView = new DataGridView { Size = new Size(440, 140), DataSource = summaryDataTable };
            summaryPanel = new Panel();
            Stack(summaryPanel, 316, bandSummaryDataGridView);

            outputNameLabel = new Label { Text = "Output name" };
            outputNameTextBox = new OwnTextBox();
            browseButton = new Button { Text = "Browse" };
            outputGroupBox = new GroupBox { Text = "Output" };
            Stack(outputGroupBox, 220, outputNameLabel, outputNameTextBox, browseButton);
            stratifyButton = new Button { Text = "Stratify" };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };

            SuspendLayout();
            flow.Controls.AddRange(new Control[]
            {
                settingsGroupBox, randomStartGroupBox, groupingGroupBox, sortOrderPanel,
                numberColumnPanel1, numberColumnPanel2, numberColumnPanel3, dateColumnPanel, textColumnPanel,
                numberBoundTextBox, datePeriodTextBox, dateIntervalTextBox, splitSampleSizeTextBox, equalSampleSizeTextBox, dateBoundTextBox, dateStartTextBox,
                monthDayComboBox, sampleAllocationComboBox, sampleSizeTypeComboBox, datePeriodLabel, monthDayLabel, equalSampleSizeLabel, splitSampleSizeLabel, splitSampleByLabel, sampleAllocationLabel,
                sampleByCountRadioButton, manualSampleCheckBox,
                strata1HeadingComboBox, strata2HeadingComboBox, strata3HeadingComboBox, strata4HeadingComboBox, strata5HeadingComboBox, stratTypeComboBox,
                LB_IntervalCount, textbox1stColStrat, dateStepTextBox, stepTextBox, startDatePicker, intervalPanel,
                createSampleCheckBox, createPivotCheckBox, keepDataSheetCheckBox, firstSampleOptionCheckBox, secondSampleOptionCheckBox, thirdSampleOptionCheckBox,
                bandsPanel, summaryPanel, outputGroupBox, stratifyButton, cancelButton
            });
            foreach (Control control in flow.Controls)
                if (!(control is Panel || control is GroupBox))
                    control.Size = new Size(220, control.Height);
            foreach (Control control in new Control[] { numberColumnPanel1, numberColumnPanel2, numberColumnPanel3, dateColumnPanel, textColumnPanel })
                control.Size = new Size(220, 4);

            stratifyColumnComboBox.SelectedIndexChanged += OnStratifyColumnComboBoxSelectedIndexChanged;
            groupColumnComboBox1.SelectedIndexChanged += OnStratifyColumn1ComboBoxSelectedIndexChanged;
            groupColumnComboBox2.SelectedIndexChanged += OnStratifyColumn2ComboBoxSelectedIndexChanged;
            groupColumnComboBox3.SelectedIndexChanged += OnStratifyColumn3ComboBoxSelectedIndexChanged;
            groupColumnComboBox4.SelectedIndexChanged += OnStratifyColumn4ComboBoxSelectedIndexChanged;
            groupColumnComboBox5.SelectedIndexChanged += OnStratifyColumn5ComboBoxSelectedIndexChanged;
            bandCountRadioButton.CheckedChanged += OnBandSettingRadioButtonCheckedChanged;
            bandSizeRadioButton.CheckedChanged += OnBandSettingRadioButtonCheckedChanged;
            manualBandsRadioButton.CheckedChanged += OnBandSettingRadioButtonCheckedChanged;
            bandSizeTextBox.TextChanged += bandSizeTextBox__TextChanged;
            splitSampleAcrossGroupsCheckBox.CheckedChanged += splitSampleAcrossGroups__CheckedChanged;
            equalSampleGroupCheckBox.CheckedChanged += OnExtractSampleCheckBoxCheckedChanged;
            sampleByCountRadioButton.CheckedChanged += customizedSampleRdb__CheckedChanged;
            sampleSizeTypeComboBox.SelectedIndexChanged += NumberPercCombo__CheckedChanged;
            generateBandsButton.Click += OnGenerateBansButtonClick;
            calculateButton.Click += CalcBandButton__Click;
            clearBandsButton.Click += OnClearBandsButtonClick;
            populateUniformSizeButton.Click += OnPopulateUniformSizeButtonClick;
            stratifyButton.Click += OnReportButtonClick;
            insertRowMenuItem.Click += OnInsertBandToolStripMenuItemClick;
            deleteRowMenuItem.Click += OnRemoveBandToolStripMenuItemClick;
            splitBandMenuItem.Click += OnSplitBandToolStripMenuItemClick;
            consolidateMenuItem.Click += OnConsolidateToolStripMenuItemClick;
            gridContextMenuStrip.Opening += contextMenuStrip__Opening;
            bandsDataGridView.CellFormatting += gridView__CellFormatting_;
            bandsDataGridView.CellEndEdit += gridView__CellEndEdit;
            bandsDataGridView.CellValidating += gridView__CellValidating;
            bandsDataGridView.CellValidated += gridView__CellValidated;
            bandsDataGridView.CellValueChanged += OnGridViewCellValueChanged;
            bandsDataGridView.CellContextMenuStripNeeded += OnGridViewCellContextMenuStripNeeded;
            bandsDataGridView.DataError += OnGridViewDataError;
            bandsDataGridView.KeyDown += gridView__KeyDown;
            bandsDataGridView.MouseDown += gridView__MouseDown;
            bandSummaryDataGridView.CellFormatting += gridViewStat__CellFormatting;
            FormClosing += StratificationForm_FormClosing;
            HelpButtonClicked += StratificationForm_HelpButtonClicked;

            Controls.Add(flow);
            CancelButton = cancelButton;
            ClientSize = new Size(1000, 700);
            Text = "Stratification";
            ResumeLayout(false);
        }

        /// <summary>
        /// Puts the controls one below the other inside the parent, as wide as it, and makes the
        /// parent as tall as they are.
        /// </summary>
        private static void Stack(Control parent, int width, params Control[] controls)
        {
            // Inside a group box, controls start 18 down and 6 in. For example, width 220 with two
            // 20-high controls puts them at tops 18 and 40, each 208 wide, and the box ends 68
            // tall.
            int top = parent is GroupBox ? 18 : 0;
            foreach (Control control in controls)
            {
                control.Location = new Point(parent is GroupBox ? 6 : 0, top);
                control.Size = new Size(width - (parent is GroupBox ? 12 : 0), control.Height);
                parent.Controls.Add(control);
                top += control.Height + 2;
            }
            parent.Size = new Size(width, top + (parent is GroupBox ? 6 : 0));
        }
    }
}
