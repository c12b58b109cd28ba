/*
 * Filters the rows of the table that feeds this test by up to three field-equals-value conditions
 * joined by And or Or, and makes the matching rows this test's output table. PrepareRun finds the
 * source data of the first parent node and reads the condition controls. It then either scans the
 * rows itself into a new worksheet or hands the conditions to a filter over a cloned source.
 * OnInit wires the And, Or and don't-use radio groups of conditions 2 and 3 to
 * CustomCheckedChanged, which disables the inputs of unused conditions. UpdateAuditLog logs the
 * chosen conditions, and FinishRun deletes the worksheet result when its table is not kept.
 */
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using Excel = Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;
    using TeamMateVSTO.Controls;
    using TeamMateVSTO.Model;
    using TeamMateVSTO.SuperModules.Model;
    using TeamMateVSTO.SuperModules.ViewModels;
    using System.Linq;
    using TeamMateVSTO.Forms.Standalone;
    using static TeamMateVSTO.Model.Utils;

    public partial class SimpleFilterTest : TestForm
    {
        /// <summary>
        /// The constructor points this at the designer's M1ComboBox, and OnInit fills it and the
        /// other two field combo boxes from AnyFields.
        /// </summary>
        public OwnComboBox M1ComboBox_T { get; set; }

        public OwnComboBox M2ComboBox_T { get; set; }

        public OwnComboBox M3ComboBox_T { get; set; }

        /// <summary>
        /// The constructor points this at the designer's M1TextBox, whose text is the value that
        /// condition 1 compares with.
        /// </summary>
        public OwnTextBox M1TextBox_T { get; set; }

        public OwnTextBox M2TextBox_T { get; set; }

        public OwnTextBox M3TextBox_T { get; set; }

        /// <summary>
        /// The constructor points this at PositionOnRadioButton_T, so this property and the
        /// designer name that PrepareRun reads refer to the same control.
        /// </summary>
        public OwnRadioButton and2RadioButton_T { get; set; }

        public OwnRadioButton or2RadioButton_T { get; set; }

        /// <summary>
        /// Condition 2's don't-use button is checked by default, and while it is checked condition
        /// 3 is ignored as well.
        /// </summary>
        public OwnRadioButton dont2RadioButton_T { get; set; }

        public OwnRadioButton and3RadioButton_T { get; set; }

        public OwnRadioButton or3RadioButton_T { get; set; }

        /// <summary>
        /// Condition 3's don't-use button is also checked by default, so a new form filters on
        /// condition 1 alone.
        /// </summary>
        public OwnRadioButton dont3RadioButton_T { get; set; }

        // ******************************************************
        // UPDATES USER INTERFACE
        public override void UpdateAuditLog()
        {
            // These read the designer-named buttons, which the constructor aliases as or2, or3,
            // dont2 and dont3.
            bool or2 = GetBoolValueControl(PositionOffRadioButton_T);
            bool or3 = GetBoolValueControl(GotoKeywordRadioButton_T);
            bool dont2 = GetBoolValueControl(IncludeInResultRadioButton_T);
            bool dont3 = GetBoolValueControl(WrapOffRadioButton_T);
            string localAuditLogMessage;

            // The first log line names the condition-1 field and value and is written on every
            // call.
            localAuditLogMessage = string.Format("Return {0} in table {1} {2}", GetTextValueControl(M1ComboBox), GetTextValueControl(M1TextBox), test.GetText(M2Label));
            AuditLog(M1Label, test.GetText(M1Label, GetDefaultText(M1Label)), localAuditLogMessage, DelimiterLogEnum.CR, "");
            // With condition 2 unused, condition 3 is not logged either, which matches PrepareRun
            // forcing condition 3 off in that case.
            if (dont2)
            {
                return;
            }

            localAuditLogMessage = string.Format("IF Field=\"{0}\" {1} {2} \"{3}\" ({4})", GetTextValueControl(M2ComboBox), GetTextValueControl(M2TextBox), or2 ? "=" : "<>", test.GetText(M2Label), test.GetText(M1Label));
            AuditLog(null, localAuditLogMessage, DelimiterLogEnum.CR, null);
            // Condition 3 is logged only when conditions 2 and 3 are both in use.
            if (dont3)
            {
                return;
            }

            localAuditLogMessage = string.Format("IF Field=\"{0}\" {1} {2} \"{3}\" ({4})", GetTextValueControl(M3ComboBox), GetTextValueControl(M3TextBox), or3 ? "=" : "<>", test.GetText(M2Label), test.GetText(M1Label));
            AuditLog(null, localAuditLogMessage, DelimiterLogEnum.CR, null);
        }

        /// <summary>
        /// A null sender skips the checked test in CustomCheckedChanged, so this call only
        /// refreshes which condition inputs are enabled.
        /// </summary>
        public override void UpdateForm() =>
            CustomCheckedChanged(null, null);

        protected override bool OnInit()
        {
            // The combo boxes are rebound on every call so that they pick up the current
            // AnyFields, and only the handler wiring below is guarded by Inited.
            BindCombobox(M1ComboBox_T, AnyFields, true);
            BindCombobox(M2ComboBox_T, AnyFields, true);
            BindCombobox(M3ComboBox_T, AnyFields, true);
            // Handlers are attached only once, because attaching them on every call would run
            // CustomCheckedChanged several times per click.
            if (Inited)
            {
                return true;
            }

            or2RadioButton_T.CustomCheckedChanged += new EventHandler(CustomCheckedChanged);
            and2RadioButton_T.CustomCheckedChanged += new EventHandler(CustomCheckedChanged);
            dont2RadioButton_T.CustomCheckedChanged += new EventHandler(CustomCheckedChanged);
            or3RadioButton_T.CustomCheckedChanged += new EventHandler(CustomCheckedChanged);
            and3RadioButton_T.CustomCheckedChanged += new EventHandler(CustomCheckedChanged);
            dont3RadioButton_T.CustomCheckedChanged += new EventHandler(CustomCheckedChanged);
            return true;
        }

        /// <summary>
        /// Checking a radio button unchecks its group partner, and both buttons raise the event.
        /// Only the newly checked button passes this test, so the enabled state is recomputed once
        /// per change.
        /// </summary>
        private void CustomCheckedChanged(object sender, EventArgs eventArgs)
        {
            if (sender != null && !(sender as OwnRadioButton).Checked)
            {
                return;
            }

            // Condition 3's field and value stay enabled only while conditions 2 and 3 are both
            // used. For example, choosing don't use for condition 2 disables the inputs of
            // conditions 2 and 3 and also condition 3's operator buttons.
            SetEnabled(M3ComboBox_T, !dont3RadioButton_T.Checked & !dont2RadioButton_T.Checked);
            SetEnabled(M3TextBox_T, !dont3RadioButton_T.Checked & !dont2RadioButton_T.Checked);
            SetEnabled(M2ComboBox_T, !dont2RadioButton_T.Checked);
            SetEnabled(M2TextBox_T, !dont2RadioButton_T.Checked);
            SetEnabled(or3RadioButton_T, !dont2RadioButton_T.Checked);
            SetEnabled(and3RadioButton_T, !dont2RadioButton_T.Checked);
            SetEnabled(dont3RadioButton_T, !dont2RadioButton_T.Checked);
        }

        public override void PrepareRun()
        {
            // The rows come from the source node of the first parent. A test with no parent
            // returns here with no output and with CountResult unchanged.
            TestNodeViewModelBase node = module_.dataDiagram.GetNode(test);
            List<TestNodeViewModelBase> parents = module_.dataDiagram.GetParents(node.NodeID);
            if (parents.Count == 0)
            {
                return;
            }

            TestNodeViewModelBase sourceNode = module_.dataDiagram.GetSourceNode(parents[0].NodeID);
            SourceSM sourceData = module_.GetDestinationData(sourceNode.Test);

            bool or2 = GetBoolValueControl(PositionOffRadioButton_T);
            bool or3 = GetBoolValueControl(GotoKeywordRadioButton_T);
            bool and2 = GetBoolValueControl(PositionOnRadioButton_T);
            bool and3 = GetBoolValueControl(WrapOnRadioButton_T);
            bool dont2 = GetBoolValueControl(IncludeInResultRadioButton_T);
            bool dont3 = GetBoolValueControl(WrapOffRadioButton_T);
            // Forcing condition 3 off means neither and3 nor or3 can select one of the
            // three-condition branches in the scan below.
            if (dont2)
            {
                dont3 = true;
                and3 = false;
                or3 = false;
            }

            string M1Field = test.GetValue(M1ComboBox);
            string M2Field = test.GetValue(M2ComboBox);
            string M3Field = test.GetValue(M3ComboBox);
            string value1 = GetTextValueControl(M1TextBox);
            string value2 = GetTextValueControl(M2TextBox);
            string value3 = GetTextValueControl(M3TextBox);

            // outputColumns supplies the header cells, and allColumns supplies the values copied
            // for each row, limited below to the columns that have an output column.
            List<CustomColumn> outputColumns = GetActiveOutputColumns(-1, false, false);
            outputColumns.ForEach(x => x.IsRECORD_ID = false);
            List<CustomColumn> allColumns = GetActiveOutputColumns(0, false, false);
            // The new sheet is added to the workbook of the first child returned for -1, so the
            // results share that workbook.
            CustomTestItem firstTest = module_.dataDiagram.GetChilden(-1)[0].Test;

            if (module_.processingMethodIsExcel)
            {
                Excel.Worksheet ws = BookHelper.AddWorksheet(module_.GetDestinationData(firstTest).Workbook);
                BookHelper.SetSheetName(ws, BaseForm.model_, test.GetTableName(""), progress_);
                SourceSM destination = module_.GetDestinationData(test);
                destination.SetWorksheet(ws);

                int headerColumn = 1;
                // Formatting every column as text with "@" keeps Excel from reinterpreting copied
                // values, such as numbers with leading zeros or strings that look like dates.
                ws.Range["A:XFD"].NumberFormat = "@";
                foreach (CustomColumn cc in outputColumns)
                {
                    SetCellValue(ws.Cells[1, headerColumn++], cc.ColumnName, "", true);
                }

                test.DestinationData = destination;
                test.SourceData.SetWorksheet(ws);

                using (AnyValuesCM source = new AnyValuesCM(sourceData, false, false, 0, false, false))
                {
                    // Each column gets its index in the source. Any column that no output column
                    // names as its parent is disabled and is not copied.
                    foreach (CustomColumn cc in allColumns)
                    {
                        cc.ColumnIndex = source.GetIndexColumn(cc);
                        if (outputColumns.FirstOrDefault(x => x.ParentID == cc.ID) == null)
                        {
                            cc.IsEnabled = false;
                        }
                    }

                    // A column index of zero or less makes that condition count as matched in the
                    // scan below.
                    int column1 = source.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == M1Field));
                    int column2 = source.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == M2Field));
                    int column3 = source.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == M3Field));
                    int row = 1;

                    using (AnyValuesCM result = new AnyValuesCM(destination, false, true, source.Lenght, false, false))
                    {
                        bool isMatch = true;
                        for (int i = 1; i <= source.Lenght; i++)
                        {
                            // Cancellation is polled every 1000 rows. On cancel the method returns
                            // before CountResult is set and before the sheet is converted to a
                            // table.
                            if (i % 1000 == 0 && Cancel(false, true))
                            {
                                return;
                            }

                            // The comparison uses String.Equals on the cell's text, so it is exact
                            // and case-sensitive: "abc" does not match "ABC" or "abc ".
                            bool match1 = column1 <= 0 || value1.Equals(Utils.ToString(source[i, column1]));
                            bool match2 = column2 <= 0 || value2.Equals(Utils.ToString(source[i, column2]));
                            bool match3 = column3 <= 0 || value3.Equals(Utils.ToString(source[i, column3]));

                            // With And for condition 2 and Or for condition 3, a row where match1
                            // is true, match2 is false and match3 is true gives (true & false) |
                            // true, which is true.
                            if (or3 & or2)
                            {
                                isMatch = match1 | match2 | match3;
                            }
                            else if (or3 & and2)
                            {
                                // Here the conditions are read left to right. Fields 1 and 2
                                // must both match, or else field 3 must match.
                                isMatch = (match1 & match2) | match3;
                            }
                            else if (and3 & and2)
                            {
                                isMatch = match1 & match2 & match3;
                            }
                            else if (and3 & or2)
                            {
                                // Here the first two conditions are ORed, and the result is ANDed
                                // with condition 3. This is the same left-to-right grouping as
                                // the AND-then-OR case above.
                                isMatch = (match1 | match2) & match3;
                            }
                            else if (or2)
                            {
                                isMatch = match1 | match2;
                            }
                            else if (and2)
                            {
                                isMatch = match1 & match2;
                            }
                            else
                            {
                                // This branch is reached when neither operator of condition 2 is
                                // set, as when don't use is chosen.
                                isMatch = match1;
                            }

                            if (isMatch)
                            {
                                // Enabled columns are written left to right in allColumns order,
                                // and row advances only for matching rows.
                                int column = 1;
                                foreach (CustomColumn cc in allColumns.Where(x => x.IsEnabled))
                                {
                                    result[row, column++] = source[i, cc.ColumnIndex];
                                }
                                row++;
                            }
                        }

                        // row starts at 1 and grows by one per match, so three matches leave row
                        // at 4 and CountResult at 3.
                        CountResult = row - 1;
                        destination.CountRows = CountResult;
                    }
                }

                // The sheet is turned into a table only after the scan and the row count are
                // finished.
                ConvertToTable(destination.Sheet, true, false, true);
            }
            else
            {
                // Without Excel, the source description is cloned and renamed, and the Filter call
                // below receives both the source and the clone instead of rows being scanned here.
                SourceSM filtered = (SourceSM)sourceData.Clone();
                filtered.TableName = test.GetTableName("");
                test.DestinationData = filtered;

                using (AnyValuesCM values = new AnyValuesCM(filtered, false, true, 0, true, false))
                {
                    List<CustomColumn> filterColumns = new List<CustomColumn>();
                    List<string> filterValues = new List<string>();
                    List<bool> filterOperators = new List<bool>();

                    // The lists are built in step: one value and one column for each used
                    // condition, and one operator for each condition after the first, where true
                    // means And. For example, conditions 1 and 2 joined by Or give two values, two
                    // columns and the operators [false].
                    filterValues.Add(value1);
                    filterColumns.Add(AnyFields.FirstOrDefault(x => x.ID == M1Field));
                    if (!dont2)
                    {
                        filterValues.Add(value2);
                        filterColumns.Add(AnyFields.FirstOrDefault(x => x.ID == M2Field));
                        filterOperators.Add(and2);
                    }
                    if (!dont3)
                    {
                        filterValues.Add(value3);
                        filterColumns.Add(AnyFields.FirstOrDefault(x => x.ID == M3Field));
                        filterOperators.Add(and3);
                    }

                    values.Init(outputColumns, 0);
                    values.Filter(outputColumns, filterColumns, filterValues, filterOperators, sourceData, filtered);
                    CountResult = values.Count(filtered);
                }

                if (!BaseForm.model_.MSI)
                {
                    CreateCredentials();
                }
            }
        }

        public override ReportProperty GetDefaultReportProperty() => 
            new ReportProperty() {  };

        /// <summary>
        /// The only calculated column is the record-ID column.
        /// </summary>
        public override List<CustomColumn> GetCalculateColumns() =>
            GetColumnRecordID();



        /// <summary>
        /// Removes the worksheet result after the run unless the test keeps its table, and each
        /// early return leaves the workbook as it is.
        /// </summary>
        public override void FinishRun()
        {
            SourceSM info;
            Excel.Worksheet ws;
            // The result sheet is removed only for worksheet destinations whose table is not kept in the
            // output.
            if (module_.GetDestinationData(test).TypeSource != TypeSourceEnum.Excel)
            {
                return;
            }
            if (test.IsIncludeTable)
            {
                return;
            }

            info = module_.GetDestinationData(test);
            if (info == null)
            {
                return;
            }

            // The sheet is looked up by name in the result workbook, so a sheet not found there is
            // left alone.
            ws = BookHelper.GetWorksheetByName(module_.ResultWorkbook, info.SheetName);
            if (ws == null)
            {
                return;
            }
            ws.Delete();
        }

        /// <summary>
        /// All of the filtering happens in PrepareRun, so this override does nothing.
        /// </summary>
        public override void Run()
        {
        }
    }
}
