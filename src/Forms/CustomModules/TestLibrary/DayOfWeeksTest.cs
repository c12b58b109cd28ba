/*
 * Tags each row of the destination data with the weekday of a chosen date field, or with an
 * invalid-date caption, and writes that caption into a new calculated text column. It also counts
 * the rows whose caption is among the report property's output names. OnInit fills the date-field
 * combo box and, on the first call only, hooks every day checkbox to a handler that clears the
 * stored report property. GetDefaultReportProperty turns the checked day checkboxes into output
 * names, and PrepareRun reads the current report property to decide which rows add to CountResult.
 * Run then builds a report or a pivot table from the calculated column, or nothing when None is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class DayOfWeeksTest : TestForm
    {
        /// <summary>
        /// The handler wiring sits behind IsInit so that a repeated call does not attach the same
        /// handler a second time. The combo box is rebound on every call, and the method always
        /// returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            if (!IsInit)
            {
                MonCheckBox_T.CheckedChanged += CheckBoxTOnCheckedChanged;
                TueCheckBox_T.CheckedChanged += CheckBoxTOnCheckedChanged;
                WedCheckBox_T.CheckedChanged += CheckBoxTOnCheckedChanged;
                ThuCheckBox_T.CheckedChanged += CheckBoxTOnCheckedChanged;
                FriCheckBox_T.CheckedChanged += CheckBoxTOnCheckedChanged;
                SatCheckBox_T.CheckedChanged += CheckBoxTOnCheckedChanged;
                SunCheckBox_T.CheckedChanged += CheckBoxTOnCheckedChanged;
            }
            BindCombobox(DataFieldComboBox_T, DateFields, true);
            return true;
        }


        /// <summary>
        /// Checking or unchecking any day box clears the saved report-property value, so an
        /// output-name list saved before the change is not kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CheckBoxTOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            test.SetObjectValue<string>(config.RPROP, null);
        }

        /// <summary>
        /// Returns eight items in a fixed order, all pointing at the same calculated column. Monday
        /// to Friday score 0, while Saturday, Sunday and the invalid-date caption score 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List<TransactionScoreItem> GetTransactionScore()
        {
            return new List<TransactionScoreItem>
            {
                new TransactionScoreItem {Name = test.GetText(mondayLabel), Score = 0d, CalculateColumn = test.GetText(calculatedColumnLabel), Test = this},
                new TransactionScoreItem {Name = test.GetText(tuesdayLabel), Score = 0d, CalculateColumn = test.GetText(calculatedColumnLabel), Test = this},
                new TransactionScoreItem {Name = test.GetText(wednesdayLabel), Score = 0d, CalculateColumn = test.GetText(calculatedColumnLabel), Test = this},
                new TransactionScoreItem {Name = test.GetText(thursdayLabel), Score = 0d, CalculateColumn = test.GetText(calculatedColumnLabel), Test = this},
                new TransactionScoreItem {Name = test.GetText(fridayLabel), Score = 0d, CalculateColumn = test.GetText(calculatedColumnLabel), Test = this},
                new TransactionScoreItem {Name = test.GetText(saturdayLabel), Score = 10d, CalculateColumn = test.GetText(calculatedColumnLabel), Test = this},
                new TransactionScoreItem {Name = test.GetText(sundayLabel), Score = 10d, CalculateColumn = test.GetText(calculatedColumnLabel), Test = this},
                new TransactionScoreItem {Name = test.GetText(invalidDateLabel), Score = 10d, CalculateColumn = test.GetText(calculatedColumnLabel), Test = this}
            };
        }

        /// <summary>
        /// Writes three entries to the audit log: the chosen data field, the checked days, and the
        /// selected output type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateAuditLog()
        {
            // Collects one line per checked day, each ending in "\n\r". For example, Monday and
            // Friday checked give two caption lines, and no checked day leaves the string empty.
            var args = string.Empty;
            AuditLog(dataFieldLabel, GetTextValueControl(dataFieldComboBox), DelimiterLogEnum.CR);
            if (GetBoolValueControl(mondayCheckBox))
            {
                args += string.Format("{0} \n\r", test.GetText(mondayLabel));
            }
            if (GetBoolValueControl(tuesdayCheckBox))
            {
                args += string.Format("{0} \n\r", test.GetText(tuesdayLabel));
            }
            if (GetBoolValueControl(wednesdayCheckBox))
            {
                args += string.Format("{0} \n\r", test.GetText(wednesdayLabel));
            }
            if (GetBoolValueControl(thursdayCheckBox))
            {
                args += string.Format("{0} \n\r", test.GetText(thursdayLabel));
            }
            if (GetBoolValueControl(fridayCheckBox))
            {
                args += string.Format("{0} \n\r", test.GetText(fridayLabel));
            }
            if (GetBoolValueControl(saturdayCheckBox))
            {
                args += string.Format("{0} \n\r", test.GetText(saturdayLabel));
            }
            if (GetBoolValueControl(sundayCheckBox))
            {
                args += string.Format("{0} \n\r", test.GetText(sundayLabel));
            }
            // The list of days is logged against mondayCheckBox, which serves as the anchor
            // control for the whole day selection.
            AuditLog(mondayCheckBox, MessagesRes.DayOfWeeksTest_Days, args, DelimiterLogEnum.CR);
            // Pivot wins if it is checked, then Report; otherwise the None caption is logged, so
            // None is reported whenever neither of the first two is checked.
            AuditLog(pivotRadioButton, MessagesRes.BetweenTest_OutputType, GetBoolValueControl(pivotRadioButton) ? pivotRadioButton.Text : (GetBoolValueControl(reportRadioButton) ? reportRadioButton.Text : noneRadioButton.Text), DelimiterLogEnum.CR);
        }

        /// <summary>
        /// Fills the calculated column row by row and counts the matching rows. It must run before
        /// Run, which builds its report or pivot table from that column.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void PrepareRun()
        {
            string outputHeader = string.Empty;

            var invalidTxt = test.GetText(invalidDateLabel);
            var monTxt = test.GetText(mondayLabel);
            var tueTxt = test.GetText(tuesdayLabel);
            var wedTxt = test.GetText(wednesdayLabel);
            var thuTxt = test.GetText(thursdayLabel);
            var friTxt = test.GetText(fridayLabel);
            var satTxt = test.GetText(saturdayLabel);
            var sunTxt = test.GetText(sundayLabel);

            // Each flag is true when the caption appears at least once in the output names. The
            // flags only decide what adds to CountResult; every row still gets its caption
            // written.
            var isMonday = GetReportProperty().OutputNames.Count(x => x == monTxt) > 0;
            var isTuesday = GetReportProperty().OutputNames.Count(x => x == tueTxt) > 0;
            var isWednesday = GetReportProperty().OutputNames.Count(x => x == wedTxt) > 0;
            var isThursday = GetReportProperty().OutputNames.Count(x => x == thuTxt) > 0;
            var isFriday = GetReportProperty().OutputNames.Count(x => x == friTxt) > 0;
            var isSaturday = GetReportProperty().OutputNames.Count(x => x == satTxt) > 0;
            var isSunday = GetReportProperty().OutputNames.Count(x => x == sunTxt) > 0;
            var isInvalidDate = GetReportProperty().OutputNames.Count(x => x == invalidTxt) > 0;

            // The combo value is a field ID, which is matched against AnyFields further down to
            // find the source column.
            var dataFieldName = test.GetValue(dataFieldComboBox);
            var calculatedColumn = test.GetText(calculatedColumnLabel);
            // Checking for cancel here, before the destination data is opened, lets a cancelled
            // run stop without adding the calculated column.
            if (Cancel())
            {
                return;
            }

            // The using block disposes the data wrapper on every exit, including the early returns
            // taken when the run is cancelled.
            using (var destinationData = new AnyValuesCM(module_.GetDestinationData(test), false, false, 0, true, false))
            {
                // The new text column is named after the calculated-column caption. Its index is
                // the one every row writes to.
                var columnIndex = destinationData.AddColumn(calculatedColumn, DataTypeTest.Text);
                var headerColumnIndex = destinationData.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == dataFieldName));
                if (Cancel())
                {
                    return;
                }

                // Rows are 1-based and run up to Lenght inclusive.
                for (int i = 1; i <= destinationData.Lenght; i++)
                {
                    // Cancel is checked only every 1000 rows (i = 1000, 2000, ...) to keep the
                    // cost of polling low. Rows already written keep their captions when the loop
                    // stops.
                    if (i % 1000 == 0 && Cancel())
                    {
                        return;
                    }

                    // A converted value of DateTime.MaxValue counts as an invalid date, so a cell
                    // that really holds that date lands in the invalid category too.
                    var curDateTime = Utils.ToDateTime(destinationData[i, headerColumnIndex]);
                    if (curDateTime == DateTime.MaxValue)
                    {
                        outputHeader = invalidTxt;
                        if (isInvalidDate)
                        {
                            CountResult++;
                        }
                    }
                    else
                    {
                        // DayOfWeek has exactly seven values and each one has a case, so every
                        // valid date sets outputHeader before the write.
                        switch (curDateTime.DayOfWeek)
                        {
                            case DayOfWeek.Monday:
                                outputHeader = monTxt;
                                if (isMonday)
                                {
                                    CountResult++;
                                }
                                break;
                            case DayOfWeek.Tuesday:
                                outputHeader = tueTxt;
                                if (isTuesday)
                                {
                                    CountResult++;
                                }
                                break;
                            case DayOfWeek.Wednesday:
                                outputHeader = wedTxt;
                                if (isWednesday)
                                {
                                    CountResult++;
                                }
                                break;
                            case DayOfWeek.Thursday:
                                outputHeader = thuTxt;
                                if (isThursday)
                                {
                                    CountResult++;
                                }
                                break;
                            case DayOfWeek.Friday:
                                outputHeader = friTxt;
                                if (isFriday)
                                {
                                    CountResult++;
                                }
                                break;
                            case DayOfWeek.Saturday:
                                outputHeader = satTxt;
                                if (isSaturday)
                                {
                                    CountResult++;
                                }
                                break;
                            case DayOfWeek.Sunday:
                                outputHeader = sunTxt;
                                if (isSunday)
                                {
                                    CountResult++;
                                }
                                break;
                        }
                    }

                    // Each row's caption overwrites that row's cell in the calculated column.
                    destinationData[i, columnIndex] = string.Format("{0}", outputHeader);
                }

                Cancel();
            }
        }

        /// <summary>
        /// The default pivot counts the calculated column and also uses that column as its row
        /// field. The result is one pivot row per caption with its row count, for example "Monday"
        /// beside the number of Monday rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override PivotTableProperty GetDefaultPivotTableValue()
        {

            var field = GetCustomColumnByName(test.GetText(calculatedColumnLabel)).ID;
            var res = new PivotTableProperty();
            // The calculated-column caption is inserted into the localized "count of" message,
            // which becomes the data field's display name.
            var text = string.Format(MessagesRes.QuickVisualizer_CountOf, (test.GetText(calculatedColumnLabel)));
            res.Fields.Add(new PivotDataFieldDescr(field, text, XlConsolidationFunction.xlCount));
            res.Fields.Add(new PivotFieldDescr(GetCustomColumnByName(test.GetText(calculatedColumnLabel)).ID, XlPivotFieldOrientation.xlRowField));
            return res;
        }

        /// <summary>
        /// Adds the captions of the checked days in Monday-to-Sunday order. This default never
        /// includes the invalid-date caption, so with it PrepareRun counts no invalid rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override ReportProperty GetDefaultReportProperty()
        {
            var rpt = new ReportProperty();
            if (Utils.ToBoolean(test.GetValue(mondayCheckBox)))
            {
                rpt.OutputNames.Add(test.GetText(mondayLabel));
            }
            if (Utils.ToBoolean(test.GetValue(tuesdayCheckBox)))
            {
                rpt.OutputNames.Add(test.GetText(tuesdayLabel));
            }
            if (Utils.ToBoolean(test.GetValue(wednesdayCheckBox)))
            {
                rpt.OutputNames.Add(test.GetText(wednesdayLabel));
            }
            if (Utils.ToBoolean(test.GetValue(thursdayCheckBox)))
            {
                rpt.OutputNames.Add(test.GetText(thursdayLabel));
            }
            if (Utils.ToBoolean(test.GetValue(fridayCheckBox)))
            {
                rpt.OutputNames.Add(test.GetText(fridayLabel));
            }
            if (Utils.ToBoolean(test.GetValue(saturdayCheckBox)))
            {
                rpt.OutputNames.Add(test.GetText(saturdayLabel));
            }
            if (Utils.ToBoolean(test.GetValue(sundayCheckBox)))
            {
                rpt.OutputNames.Add(test.GetText(sundayLabel));
            }
            return rpt;
        }

        /// <summary>
        /// Produces nothing when None is selected. A report is built when Report is checked;
        /// otherwise a pivot table is built, which covers both Pivot being checked and neither
        /// being checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Run()
        {
            if (Utils.ToBoolean(test.GetValue(noneRadioButton)))
            {
                return;
            }

            string ac = test.GetText(calculatedColumnLabel);
            string outEx = test.GetText(outputSheetLabel);
            var isReport = Utils.ToBoolean(test.GetValue(reportRadioButton));
            Utils.ToBoolean(test.GetValue(pivotRadioButton));

            if (Cancel())
            {
                return;
            }

            // The report takes the calculated column, looked up by its caption, and the current
            // report property, and is written to the sheet named by the output-sheet caption.
            if (isReport)
            {
                ReportProperty rpt = GetReportProperty();
                CreateReport(outEx, GetCustomColumnByName(ac), rpt);
            }
            else
            {
                // The pivot table is built from "AllData" with the current pivot property. When no
                // table comes back, the method returns before activating a sheet or converting to
                // a table.
                PivotTableProperty pt = GetPivotTableProperty();
                PivotTable pTable = CreatePivotTable("AllData", pt, "", null);
                if (pTable == null)
                {
                    return;
                }
                // The sheet that holds the pivot table takes the output sheet name.
                BookHelper.SetSheetName(pTable.Parent, BaseForm.model_, outEx, null);
            }

            // Whichever output was built, this selects the first cell of the output sheet in the
            // result workbook. It then converts the same-named sheet in the destination data's
            // workbook to a table.
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(outputSheetLabel)));
            ConvertToTable(BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, outEx), false);
        }

        /// <summary>
        /// Hooked to the form's Load event in InitializeComponent; the handler does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DayOfWeeksTest_Load(object sender, EventArgs e)
        {
        }
    }
}
