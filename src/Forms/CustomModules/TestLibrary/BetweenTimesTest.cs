/*
 * Labels each row of the destination data by whether the time of day in a chosen date column falls
 * within a start–end time window, then presents those labels as a report or a pivot table, or not
 * at all. OnInit fills the column list and sets both pickers to midnight. PrepareRun reads the
 * saved settings, adds an output column and writes one of three labels per row, adding to
 * CountResult only for labels that the chosen output keeps. Run then builds the report or pivot
 * table from that output column on the result sheet named by PivotTableTabNameTxt, and converts
 * that sheet to a table.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Marks a row as in range if the time of the datetime in the selected column is between start and end time.<para />
    /// Marks a row as out of range if the time is NOT between start and end time.<para />
    /// Empty values and values that are not a date are marked as invalid.
    /// </summary>
    public partial class BetweenTimesTest : TestForm
    {
        /// <summary>
        /// The designer-part constructor assigns the first three of these properties to the
        /// designer-created combo box and pickers.
        /// </summary>
        public OwnComboBox DateFieldComboBox_T { get; set; }
        public OwnDateTimePicker StartDateTimePicker_T { get; set; }
        public OwnDateTimePicker EndDateTimePicker_T { get; set; }
        public RadioButton PivotRadioButton_T { get; set; }
        public RadioButton ReportRadioButton_T { get; set; }
        public RadioButton NoneRadioButton_T { get; set; }

        /// <inheritdoc/>
        public override System.Collections.Generic.List<TransactionScoreItem> GetTransactionScore()
        {
            // One item per output label, all bound to the calculated column: in-range and invalid
            // rows both score 10, while out-of-range rows score 0.
            return new System.Collections.Generic.List<TransactionScoreItem>
            {
                new TransactionScoreItem() { Name = test.GetText(TrueOutputTxt), 
                    Score = 10, 
                    CalculateColumn = test.GetText(CalculatedFieldTxt), 
                    Test = this },
                new TransactionScoreItem() { Name = test.GetText(FalseOutputTxt), 
                    Score = 0, 
                    CalculateColumn = test.GetText(CalculatedFieldTxt), 
                    Test = this },
                new TransactionScoreItem() { Name = test.GetText(InvalidsOutputTxt), 
                    Score = 10, 
                    CalculateColumn = test.GetText(CalculatedFieldTxt), 
                    Test = this }
            };
        }

        /// <inheritdoc/>
        public override void UpdateAuditLog()
        {
            AuditLog(BDateFieldsLbl, GetTextValueControl(DateFieldComboBox), DelimiterLogEnum.CR);

            AuditLog(AStartTimeLbl, GetTextValueControl(StartTimeDateTimePicker), DelimiterLogEnum.CR);
            AuditLog(AEndTimeLbl, GetTextValueControl(EndTimeDateTimePicker), DelimiterLogEnum.CR);

            // Logs the caption of the checked output option, testing Pivot first, then Report, and
            // falling back to None's caption when neither is checked.
            AuditLog(PivotRadioButton, MessagesRes.BetweenTest_OutputType, GetBoolValueControl(PivotRadioButton) ? PivotRadioButton.Text : (GetBoolValueControl(ReportRadioButton) ? ReportRadioButton.Text : NoneRadioButton.Text), DelimiterLogEnum.CR);
        }

        /// <inheritdoc/>
        protected override bool OnInit()
        {
            // Rebinding happens on every call, before the IsInit check, so the list follows the
            // current TimeFields; everything below runs only on the first initialisation.
            BindCombobox(DateFieldComboBox_T, TimeFields, true);

            if (IsInit) return true;

            // Only the time part counts, since the pickers use the Time format; midnight gives a
            // 00:00 default for both ends.
            StartDateTimePicker_T.Value = new DateTime(DateTime.Now.Year, 
                DateTime.Now.Month, 
                DateTime.Now.Day, 
                0, 0, 0);

            EndDateTimePicker_T.Value = new DateTime(DateTime.Now.Year,
                DateTime.Now.Month, 
                DateTime.Now.Day, 0, 0, 0);

            // The combo box starts in the invalid colour until a column is chosen.
            DateFieldComboBox_T.BackColor = OwnColors.InvalidValue;

            DateFieldComboBox_T.SelectedIndexChanged += DateFieldComboBox_T_SelectedIndexChanged;

            StartDateTimePicker_T.ValueChanged += StartDateTimePicker_T_ValueChanged;
            EndDateTimePicker_T.ValueChanged += StartDateTimePicker_T_ValueChanged;

            return true;
        }

        private void StartDateTimePicker_T_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void DateFieldComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.StartDateTimePicker_T.Invalidate();
        }

        /// <inheritdoc/>
        public override void UpdateForm()
        {
            StartDateTimePicker_T_ValueChanged(null, null);
        }

        /// <summary>
        /// Gets amt minus integer part
        /// </summary>
        /// <param name="amt">The Amt</param>
        /// <returns>Amt minus integer part</returns>
        public double GetTime(double amt)
        {
            // Keeps only the fractional part of a day count, e.g. 42269.75 gives 0.75 (18:00).
            // Truncate works toward zero, so -1.25 gives -0.25. Rounding to 8 places, about a
            // millisecond of a day, keeps comparisons with the start and end times stable.
            amt = amt - Math.Truncate(amt);
            amt = Math.Round(amt, 8);
            return amt;
        }

        /// <inheritdoc/>
        public override void PrepareRun()
        {
            string InRangeTxt = test.GetText(TrueOutputTxt);
            string OutRangeTxt = test.GetText(FalseOutputTxt);
            string InvalidDateTxt = test.GetText(InvalidsOutputTxt);
            string OutputCol = test.GetText(CalculatedFieldTxt);
            string DateFieldComboBox_Name = test.GetValue(DateFieldComboBox);
            bool PivotOutput = Utils.ToBoolean(test.GetValue(PivotRadioButton));
            bool NoneOutput = Utils.ToBoolean(test.GetValue(NoneRadioButton));
            ReportProperty reportProperty = GetReportProperty(null);
            // Each flag is true when its label is among the report's selected output names; only
            // rows given a flagged label increase CountResult.
            bool AddPassCheckbox = reportProperty.OutputNames.Count(x => x == InRangeTxt) > 0;
            bool AddFailureCheckbox = reportProperty.OutputNames.Count(x => x == OutRangeTxt) > 0;
            bool AddInvalidCheckbox = reportProperty.OutputNames.Count(x => x == InvalidDateTxt) > 0;

            // With pivot or no output, only in-range rows are counted, whatever the report
            // selection holds.
            if (PivotOutput || NoneOutput)
            {
                AddPassCheckbox = true;
                AddFailureCheckbox = false;
                AddInvalidCheckbox = false;
            }

            // These values are compared below with the row's time as a fraction of a day.
            var startTime = Utils.GetTime(test.GetValue(StartTimeDateTimePicker));
            var endTime = Utils.GetTime(test.GetValue(EndTimeDateTimePicker));

            // Cancellation is polled before the data is loaded, after the column is added, and
            // then every 1000 rows.
            if (Cancel(false, true)) return;

            using (AnyValuesCM dataSource = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // cTruePass is the new output column; index is the source column whose field ID
                // matches the stored combo box value.
                int cTruePass = dataSource.AddColumn(OutputCol, DataTypeTest.Text);
                int index = dataSource.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == DateFieldComboBox_Name));

                if (Cancel(false, true)) return;

                // Rows are 1-based and run through Lenght inclusive.
                for (int i = 1; i <= dataSource.Lenght; i++)
                {
                    if (i % 1000 == 0 && Cancel(false, true)) return;

                    var text = dataSource[i, index].ToString();
                    // Empty cells cannot hold a time, so they get the invalid label.
                    if (string.IsNullOrEmpty(text))
                    {
                        dataSource[i, cTruePass] = InvalidDateTxt;
                        if (AddInvalidCheckbox) CountResult++;
                        continue;
                    }

                    DateTime ddt = Utils.ToDateTime(dataSource[i, index]);
                    // A DateTime.MaxValue result is treated as a value that is not a date.
                    if (ddt == DateTime.MaxValue)
                    {
                        dataSource[i, cTruePass] = InvalidDateTxt;
                        if (AddInvalidCheckbox) CountResult++;
                        continue;
                    }

                    if (startTime > endTime && Cancel(false, true)) return;

                    // ToOADate counts days with the time as a fraction, e.g. 2015-09-22 06:00 is
                    // 42269.25, which leaves 0.25 after the floor is removed.
                    double dataTime = GetTime(ddt.ToOADate() - Math.Floor(ddt.ToOADate()));
                    // Both bounds are inclusive. When start is after end the window wraps
                    // midnight: for 22:00 to 02:00 (0.9167 to 0.0833), 23:00 (0.958) is in range
                    // and 12:00 (0.5) is out.
                    bool inRange = startTime <= endTime
                        ? startTime <= dataTime && dataTime <= endTime
                        : startTime <= dataTime || dataTime <= endTime;

                    if (inRange)
                    {
                        dataSource[i, cTruePass] = InRangeTxt;
                        if (AddPassCheckbox) CountResult++;
                    }
                    else
                    {
                        dataSource[i, cTruePass] = OutRangeTxt;
                        if (AddFailureCheckbox) CountResult++;
                    }
                }

                Cancel(false, true);
            }
        }

        /// <inheritdoc/>
        public override ReportProperty GetDefaultReportProperty()
        {
            // By default the report keeps only the in-range label.
            var rp = new ReportProperty();
            var testfieldName = test.GetText(TrueOutputTxt);
            rp.OutputNames.Add(testfieldName);
            return rp;
        }

        /// <inheritdoc/>
        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            // The pivot counts rows of the calculated column and uses the same column as the row
            // field, giving one row per label with its count.
            string name = GetCustomColumnByName(test.GetText(CalculatedFieldTxt), true).ID;

            return new PivotTableProperty()
            {
                Fields =
                {
                    new PivotDataFieldDescr(
                               name,
                               string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(CalculatedFieldTxt)),
                               XlConsolidationFunction.xlCount,
                               "",false),
                    new PivotFieldDescr(GetCustomColumnByName(test.GetText(CalculatedFieldTxt), true).ID,
                               XlPivotFieldOrientation.xlRowField,
                               "")
                }
            };
        }

        /// <inheritdoc/>
        public override void Run()
        {
            // With no output chosen, nothing is built and the labelled data stays as it is.
            if (Utils.ToBoolean(test.GetValue(NoneRadioButton))) return;

            string sheetName = test.GetText(PivotTableTabNameTxt);
            var TrueOutput = test.GetText(CalculatedFieldTxt);
            bool withReport = Utils.ToBoolean(test.GetValue(ReportRadioButton));

            if (Cancel(false, true)) return;

            if (withReport)
            {
                ReportProperty rp = GetReportProperty(null);

                // The report is built on the result sheet from the calculated column, using the
                // report's saved properties.
                CreateReport(sheetName, GetCustomColumnByName(TrueOutput, true), rp);
            }
            else
            {
                PivotTableProperty Valuesv = GetPivotTableProperty(false);

                // If no pivot table is created, the method stops before looking up or changing the
                // result sheet.
                PivotTable pivotTable = CreatePivotTable("dl4pTOyHsMQbSo8Rxd.HlXZRyMja(32116)", Valuesv, "", null);

                if (pivotTable == null) return;
            }

            if (Cancel(false, true)) return;

            // Both steps look up the result sheet by the name held in PivotTableTabNameTxt, so the
            // sheet must exist by then.
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook,
                test.GetText(PivotTableTabNameTxt)));

            ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook,
                test.GetText(PivotTableTabNameTxt)), false, false, true);
        }

        private void BetweenTimesTest_Load(object sender, EventArgs e)
        {

        }
    }


}
