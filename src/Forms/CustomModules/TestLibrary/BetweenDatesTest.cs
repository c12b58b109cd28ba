/*
 * Runs a date-range test over the destination data. PrepareRun reads the chosen date field and
 * both picker dates, adds a calculated text column, and labels each row as in-range, out-of-range
 * or invalid; rows whose label is a selected report output are counted in CountResult. Run then
 * builds a report or a pivot table from that column, or stops when None is chosen, and formats the
 * result sheet as a table. The other overrides supply default report and pivot settings,
 * transaction scores and the audit log, and OnInit binds the date field list through
 * DateFieldComboBox_T.
 */
#pragma warning disable 0109

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;


using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class BetweenDatesTest : TestForm
    {
        /// <summary>
        /// Each picker is first set from the stored test value and then read back. A picker value
        /// of DateTime.MinValue means that side of the range is open; the designer sets both
        /// pickers to new DateTime(0), which is MinValue.
        /// </summary>
        public override void PrepareRun()
        {
            string DateFieldComboBox_Name = test.GetValue(DateFieldComboBox);

            string InRangeTxt = test.GetText(InRangeRecordsLabel_T);
            string OutRangeTxt = test.GetText(OutOfRangeRecords_T);
            string InvalidDateTxt = test.GetText(InvalidDateRecords_T);

            string FieldName = test.GetText(CalculatedFieldLabel_T);
            StartDatePicker.SetValue(test.GetValue(StartDatePicker));
            DateTime FromDate = StartDatePicker.Value;
            EndDatePicker.SetValue(test.GetValue(EndDatePicker));
            DateTime ToDate = EndDatePicker.Value;

            if (Cancel())
                return;

            // Each flag is true when that label's text is one of the report output names. Only
            // rows given a flagged label add to CountResult.
            bool isInRangeReport = GetReportProperty().OutputNames.Count(x => x == InRangeTxt) > 0;
            bool isOutRangeReport = GetReportProperty().OutputNames.Count(x => x == OutRangeTxt) > 0;
            bool isInvalidReport = GetReportProperty().OutputNames.Count(x => x == InvalidDateTxt) > 0;

            // The wrapped data is disposed in the finally block, whether the loop ends, is
            // cancelled or throws.
            AnyValuesCM DestinationData = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false);

            try
            {
                // The new column's index receives one label text per row.
                int ExColumn = DestinationData.AddColumn(FieldName, DataTypeTest.Text);

                // The date column is the field whose ID equals the value stored for the combo box.
                int DateColumn = DestinationData.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == DateFieldComboBox_Name));

                // Rows are 1-based and run through Lenght inclusive.
                for (int i = 1; i <= DestinationData.Lenght; i++)
                {
                    // Cancel is polled only on every 1000th row (1000, 2000, ...), so a long run
                    // can still be stopped at a low cost per row.
                    if (i % 1000 == 0 && Cancel()) return;

                    DateTime val = Utils.ToDateTime(DestinationData[i, DateColumn]);

                    // A converted value equal to DateTime.MaxValue is labelled invalid, whatever
                    // the range.
                    if (val == DateTime.MaxValue)
                    {
                        DestinationData[i, ExColumn] = InvalidDateTxt;
                        
                        if (isInvalidReport)
                            ++CountResult;
                    }
                    else if (FromDate == DateTime.MinValue && ToDate == DateTime.MinValue)
                    {
                        // With both bounds open, every convertible date counts as in range.
                        DestinationData[i, ExColumn] = InRangeTxt;

                        if (isInRangeReport)
                            ++CountResult;
                    }
                    else if (Cancel())
                    {
                        // Once at least one bound is set, Cancel is checked on every row, and the
                        // loop returns before that row gets a label.
                        return;
                    }
                    else if (FromDate == DateTime.MinValue)
                    {
                        // With only an end bound, the test is inclusive: a value equal to ToDate
                        // is in range.
                        if (val <= ToDate)
                        {
                            DestinationData[i, ExColumn] = InRangeTxt;
                            
                            if (isInRangeReport)
                                ++CountResult;
                        }
                        else
                        {
                            DestinationData[i, ExColumn] = OutRangeTxt;

                            if (isOutRangeReport)
                                ++CountResult;
                        }
                    }
                    else if (ToDate == DateTime.MinValue)
                    {
                        // With only a start bound, the test is inclusive: a value equal to
                        // FromDate is in range.
                        if (val >= FromDate)
                        {
                            DestinationData[i, ExColumn] = InRangeTxt;
                            
                            if (isInRangeReport)
                                ++CountResult;
                        }
                        else
                        {
                            DestinationData[i, ExColumn] = OutRangeTxt;

                            if (isOutRangeReport)
                                ++CountResult;
                        }
                    }
                    else
                    {
                        // Both ends are inclusive. If FromDate is later than ToDate, no value
                        // passes, so every convertible row is labelled out of range.
                        if (FromDate <= val && val <= ToDate)
                        {
                            DestinationData[i, ExColumn] = InRangeTxt;
                            
                            if (isInRangeReport)
                                ++CountResult;
                        }
                        else
                        {
                            DestinationData[i, ExColumn] = OutRangeTxt;

                            if (isOutRangeReport)
                                ++CountResult;
                        }
                    }
                }
            }
            finally
            {
                if (DestinationData != null)
                    DestinationData.Dispose();
            }
        }

        #region interaction

        public override ReportProperty GetDefaultReportProperty()
        {
            // The default output list holds only the in-range label text.
            var reportProeprty = new ReportProperty();
            var name = test.GetText(InRangeRecordsLabel_T);
            reportProeprty.OutputNames.Add(name);
            return reportProeprty;
        }

        public override void Run()
        {
            // When None is chosen, nothing is created and the result sheet is left unformatted.
            if (Utils.ToBoolean(test.GetValue(this.NoneRadioButton)))
                return;

            var reportName = test.GetText(ResultSheetLabel_T);
            var filterName = test.GetText(CalculatedFieldLabel_T);

            bool isReport = Utils.ToBoolean(test.GetValue(this.ReportRadioButton));

            if (Cancel())
                return;

            // A report is filtered on the calculated column. Otherwise a pivot table is built, and
            // its parent sheet is renamed to the result sheet name.
            if (isReport)
            {
                ReportProperty reportPropertyReal = GetReportProperty();

                CreateReport(reportName, GetCustomColumnByName(filterName, true), reportPropertyReal);
            }
            else
            {
                var pivotDescr = GetPivotTableProperty(false);

                Microsoft.Office.Interop.Excel.PivotTable pivotTable = CreatePivotTable("Pivot Table", pivotDescr, "", null);

                // If no pivot table is created, Run returns before the sheet is activated or
                // formatted.
                if (pivotTable == null)
                    return;

                BookHelper.SetSheetName(pivotTable.Parent, BaseForm.model_, reportName, null);
            }

            if (Cancel())
                return;

            // The sheet is found by the same label text used for reportName. Its first cell is
            // activated before it is converted to a table.
            var destinationSheetName = test.GetText(ResultSheetLabel_T);
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, destinationSheetName));
            ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook, destinationSheetName), false, false, true);
        }

        public override System.Collections.Generic.List<TeamMateVSTO.Model.TransactionScoreItem> GetTransactionScore()
        {
            // In-range and invalid rows both score 10 and out-of-range rows score 0. All three
            // items read the same calculated column.
            return new List<TeamMateVSTO.Model.TransactionScoreItem>()
            {
                new TeamMateVSTO.Model.TransactionScoreItem(){ Name = test.GetText(InRangeRecordsLabel_T), Score =  10 , CalculateColumn = test.GetText(CalculatedFieldLabel_T), Test = this},
                new TeamMateVSTO.Model.TransactionScoreItem(){ Name = test.GetText(OutOfRangeRecords_T), Score =  0 , CalculateColumn = test.GetText(CalculatedFieldLabel_T), Test = this},
                new TeamMateVSTO.Model.TransactionScoreItem(){ Name = test.GetText(InvalidDateRecords_T), Score =  10 , CalculateColumn = test.GetText(CalculatedFieldLabel_T), Test = this}
            };
        }

        public override void UpdateAuditLog()
        {
            AuditLog(DateFieldLabel_T, GetTextValueControl(DateFieldComboBox, null, false, false, ""), DelimiterLogEnum.CR, null);
            AuditLog(StartDateLabel_T, GetTextValueControl(StartDatePicker, null, false, false, ""), DelimiterLogEnum.CR, null);
            AuditLog(EndDateLabel_T, GetTextValueControl(EndDatePicker, null, false, false, ""), DelimiterLogEnum.CR, null);
            // The logged output type is the text of the checked option: Pivot is tested first,
            // then Report, and None otherwise.
            AuditLog(PivotRadioButton, MessagesRes.BetweenTest_OutputType,
                GetBoolValueControl(PivotRadioButton)
                    ? PivotRadioButton.Text
                    : GetBoolValueControl(ReportRadioButton) ? ReportRadioButton.Text : NoneRadioButton.Text,
                DelimiterLogEnum.CR, "");
        }

        public override PivotTableProperty GetDefaultPivotTableValue()
        {
            // The calculated column is both the counted data field and the row field. The pivot
            // therefore shows one row per label with the number of records that carry it.
            string idColumn = GetCustomColumnByName(test.GetText(this.CalculatedFieldLabel_T), true).ID;

            var result = new PivotTableProperty();
            var countOf = string.Format(MessagesRes.QuickVisualizer_CountOf, test.GetText(CalculatedFieldLabel_T));
            result.Fields.Add(new PivotDataFieldDescr(idColumn, countOf, XlConsolidationFunction.xlCount, "", false));

            result.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(CalculatedFieldLabel_T), true).ID, XlPivotFieldOrientation.xlRowField, ""));

            return result;
        }

        protected override bool OnInit()
        {
            // The date field list is bound, and the box starts in the invalid-value color.
            BindCombobox(DateFieldComboBox_T, DateFields, true);


            DateFieldComboBox_T.BackColor = OwnColors.InvalidValue;
            DateFieldComboBox_T.SelectedIndexChanged += new EventHandler(DateFieldComboBox_T_SelectedIndexChanged);

            return true;
        }

        /// <summary>
        /// The handler is empty, so changing the selection runs no code here.
        /// </summary>
        private void DateFieldComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region main events

        /// <summary>
        /// The Load handler, wired in InitializeComponent, does nothing.
        /// </summary>
        private void BetweenDatesTest_Load(object sender, EventArgs e) { }

        #endregion
    }
}

#pragma warning restore 0109
