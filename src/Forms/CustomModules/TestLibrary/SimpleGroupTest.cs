/*
 * Configures and runs a grouping step: one required group-by column, up to two optional then-by
 * columns, and up to two function and column pairs that aggregate each group. The combo-box
 * handlers keep the choices consistent. The three group pickers hide each other's picks, later
 * controls are enabled only once earlier ones are set, and each function choice rebinds its column
 * list. PrepareRun takes the data of the parent diagram node's source and either builds an Excel
 * pivot table or groups a clone of that table through AnyValuesCM.GroupBy. GetOutputColumns and
 * FindOutputColumnsForGroupTest describe the output columns (record ID, group columns,
 * aggregates), and PrepareRun, GetTransactionScore and UpdateAuditLog all read them.
 */
using info.lundin.math;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class SimpleGroupTest : TestForm
    {
        /// <summary>
        /// Only builds and lays out the controls. The lists that pair combo boxes are filled later,
        /// on the first OnInit call.
        /// </summary>
        public SimpleGroupTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Column pickers in pair order. Index i here belongs with lstFuncComboBoxes[i], and the
        /// handlers find a pair through IndexOf on one list and then index the other list with the
        /// same number.
        /// </summary>
        readonly List<OwnComboBox> lstColComboBoxes = new List<OwnComboBox>();
        readonly List<OwnComboBox> lstFuncComboBoxes = new List<OwnComboBox>();
        /// <summary>
        /// Set by the first UpdateForm call so that later calls do not subscribe the same handlers
        /// a second time.
        /// </summary>
        bool isEventsAttached = false;
        /// <summary>
        /// Each handler saves this flag, clears it while it works and restores the saved value on
        /// exit. SourceChanged is raised only when the saved value was true and the call came with
        /// non-null EventArgs.
        /// </summary>
        bool isEventEnabled = false;

        /// <summary>
        /// The group-by and two then-by pickers, passed to UpdateComboboxes so that a column chosen
        /// in one is removed from the other two.
        /// </summary>
        List<ComboBox> lstGroupComboBoxes = new List<ComboBox>();

        /// <summary>
        /// Field list for the Excel path of PrepareRun. That path replaces it on each run, fills it
        /// with row fields and then data fields, and reads it again after the pivot is built to
        /// find the Sum and Average columns to round.
        /// </summary>
        PivotTableProperty pivotTableProperty = new PivotTableProperty();

        /// <summary>
        /// Public get/set wrappers over designer fields. OnInit, UpdateForm and the selection
        /// handlers work through these properties.
        /// </summary>
        public OwnLabel SummarizeByLabel_T
        {
            get { return summarizeByLabel; }
            set { summarizeByLabel = value; }
        }

        public OwnComboBox Func1ComboBox_T
        {
            get { return func1ComboBox; }
            set { func1ComboBox = value; }
        }

        public OwnComboBox Func2ComboBox_T
        {
            get { return func2ComboBox; }
            set { func2ComboBox = value; }
        }

        public OwnComboBox Col1ComboBox_T
        {
            get { return col1ComboBox; }
            set { col1ComboBox = value; }
        }

        public OwnComboBox Col2ComboBox_T
        {
            get { return col2ComboBox; }
            set { col2ComboBox = value; }
        }

        public OwnComboBox GroupByComboBox_T
        {
            get { return groupByComboBox; }
            set { groupByComboBox = value; }
        }

        public OwnComboBox ThenByCombo1_T
        {
            get { return thenByCombo1; }
            set { thenByCombo1 = value; }
        }

        public OwnComboBox ThenByCombo2_T
        {
            get { return thenByCombo2; }
            set { thenByCombo2 = value; }
        }

        /// <summary>
        /// Writes one audit line for the group-by column, one for each then-by column that resolves
        /// to a field, and one for each function that is not NotUsed. Every combo value is an ID
        /// that is matched against AnyFields to get a display column name.
        /// </summary>
        public override void UpdateAuditLog()
        {
            // The lookup is dereferenced directly, so the group-by value must match an ID in
            // AnyFields when this runs.
            var groupByDataFiledName = AnyFields.Where(x => x.ID == test.GetValue(cmbGroupBy)).FirstOrDefault().ColumnName;
            CustomColumn thenByCombo1DataFiledCustomColumn = AnyFields.Where(x => x.ID == test.GetValue(cmbThenBy1)).FirstOrDefault();
            CustomColumn thenByCombo2DataFiledCustomColumn = AnyFields.Where(x => x.ID == test.GetValue(cmbThenBy2)).FirstOrDefault();

            // A then-by that does not resolve becomes an empty name, and the IsNullOrEmpty checks
            // below then leave it out of the log.
            var thenByCombo1DataFiledName = thenByCombo1DataFiledCustomColumn != null ? thenByCombo1DataFiledCustomColumn.ColumnName : "";
            var thenByCombo2DataFiledName = thenByCombo2DataFiledCustomColumn != null ? thenByCombo2DataFiledCustomColumn.ColumnName : "";

            AuditLog(lblGroupBy, groupByDataFiledName, DelimiterLogEnum.CR, null);//Summarize By
            if (!String.IsNullOrEmpty(thenByCombo1DataFiledName))
                AuditLog(null, String.Format("Function1 for '{0}' is '{1}'.", test.GetText(lblThenBy1, null), thenByCombo1DataFiledName), DelimiterLogEnum.CR, null);
            if (!String.IsNullOrEmpty(thenByCombo2DataFiledName))
                AuditLog(null, String.Format("Function1 for '{0}' is '{1}'.", test.GetText(lblThenBy2, null), thenByCombo2DataFiledName), DelimiterLogEnum.CR, null);

            // The function combos hold numeric values of functionEnum, so the stored text is
            // converted to a short and cast to the enum.
            var function1 = (functionEnum)Convert.ToInt16(test.GetValue(cmbFunction1));
            var function2 = (functionEnum)Convert.ToInt16(test.GetValue(cmbFunction2));

            CustomColumn col1DataFiledCustomColumn = AnyFields.Where(x => x.ID == test.GetValue(cmbColumn1)).FirstOrDefault();
            var col1DataFiledName = col1DataFiledCustomColumn != null ? col1DataFiledCustomColumn.ColumnName : null;
            CustomColumn col2DataFiledCustomColumn = AnyFields.Where(x => x.ID == test.GetValue(cmbColumn2)).FirstOrDefault();
            var col2DataFiledName = col2DataFiledCustomColumn != null ? col2DataFiledCustomColumn.ColumnName : null;

            // Each used function is logged with its column name. If the column ID did not resolve,
            // that name is null.
            if (function1 != functionEnum.NotUsed)
                AuditLog(cmbFunction1, String.Format(MessagesRes.SummarizeTest_Function + "{1}", function1, col1DataFiledName), DelimiterLogEnum.CR, null);
            if (function2 != functionEnum.NotUsed)
                AuditLog(cmbFunction2, String.Format(MessagesRes.SummarizeTest_Function + "", function2, col2DataFiledName), DelimiterLogEnum.CR, null);
        }

        /// <summary>
        /// Returns one scoring item for each aggregate column, taking the columns from the end of
        /// FindOutputColumnsForGroupTest's list. With two aggregates the list is [A1, A2]: the
        /// first item scores A2 at index 1, and when column 2 is chosen the second item scores A1
        /// at index 0. Each item starts with Score set to double.MinValue.
        /// </summary>
        public override List<TransactionScoreItem> GetTransactionScore()
        {
            List<TransactionScoreItem> tmpTransactionScoreItems = new List<TransactionScoreItem>();
            List<CustomColumn> lstColumnsForOps_ThirdColumn = FindOutputColumnsForGroupTest();
            String tmpColumn1 = test.GetValue(cmbColumn1);

            // FindOutputColumnsForGroupTest can return an empty list, for example when function 1
            // is "not used"; then this index is -1 and no column is scored.
            int lastIndexInList = lstColumnsForOps_ThirdColumn.Count - 1;
            if (lastIndexInList < 0)
                return tmpTransactionScoreItems;

            // The first item always uses the last aggregate column in the list.
            tmpTransactionScoreItems.Add(new TransactionScoreItem
            {
                Name = MessagesRes.SimpleGroupTest_Scoring,
                Score = double.MinValue,
                CalculateColumn = lstColumnsForOps_ThirdColumn[lastIndexInList].Name,
                Test = this
            });

            // A second item is added only when column 2 holds a value. It moves one step back to
            // the column before the last.
            if (!String.IsNullOrEmpty(test.GetValue(cmbColumn2)))
            {
                lastIndexInList--;
                tmpTransactionScoreItems.Add(new TransactionScoreItem
                {
                    Name = MessagesRes.SimpleGroupTest_Scoring,
                    Score = double.MinValue,
                    CalculateColumn = lstColumnsForOps_ThirdColumn[lastIndexInList].Name,
                    Test = this
                });
            }

            return tmpTransactionScoreItems;
        }

        /// <summary>
        /// Finds the input by walking the diagram from this test's node to its first parent and
        /// then to that parent's source node, and takes that node's destination data. Excel
        /// processing builds a pivot table and returns early. Any other processing groups a clone
        /// of the source table in memory. Cancel(false, true) is checked between Excel stages, and
        /// a true result ends the run at once.
        /// </summary>
        public override void PrepareRun()
        {
            var testNode = module_.dataDiagram.GetNode(test);
            // Only the first parent is used, so the test reads from a single input.
            var parentNode = module_.dataDiagram.GetParents(testNode.NodeID)[0];
            var sourceNode = module_.dataDiagram.GetSourceNode(parentNode.NodeID);
            SourceSM lstDataSourcesRows = module_.GetDestinationData(sourceNode.Test);

            string groupByComboBoxName = test.GetValue(cmbGroupBy);
            string thenByComboBox1Name = test.GetValue(cmbThenBy1);
            string thenByComboBox2Name = test.GetValue(cmbThenBy2);

            if (module_.processingMethodIsExcel)
            {
                pivotTableProperty = new PivotTableProperty();
                // Source and destination both point at the input sheet until the pivot table
                // supplies its own sheet further down.
                test.SourceData.SetWorksheet(lstDataSourcesRows.Sheet);
                test.DestinationData.SetWorksheet(lstDataSourcesRows.Sheet);

                using (AnyValuesCM sourceValues = new AnyValuesCM(module_.GetSourceData(test), false, false, 0, true, false))
                {
                    // Row fields are added in the order group-by, then-by 1, then-by 2, which is
                    // the order the pivot table nests its rows in.
                    if (!String.IsNullOrEmpty(groupByComboBoxName))
                        pivotTableProperty.Fields.Add(new PivotFieldDescr(groupByComboBoxName, Excel.XlPivotFieldOrientation.xlRowField, false, false, ""));

                    if (!String.IsNullOrEmpty(thenByComboBox1Name))
                        pivotTableProperty.Fields.Add(new PivotFieldDescr(thenByComboBox1Name, Excel.XlPivotFieldOrientation.xlRowField, false, false, ""));

                    if (!String.IsNullOrEmpty(thenByComboBox2Name))
                    {
                        sourceValues.GetIndexColumn(AnyFields.FirstOrDefault(x => x.ID == thenByComboBox2Name));
                        pivotTableProperty.Fields.Add(new PivotFieldDescr(thenByComboBox2Name, Excel.XlPivotFieldOrientation.xlRowField, false, false, ""));
                    }
                }

                List<string> lstNames = new List<string>();
                List<string> lstCaptions = new List<string>();
                string caption = string.Empty;

                if (Cancel(false, true))
                    return;

                // The list always has two function entries, while lstColumns has one or two. The
                // loop below runs over the columns and indexes both lists with the same i.
                List<string> lstFunctions = new List<string>();
                lstFunctions.Add(test.GetValue(cmbFunction1));
                lstFunctions.Add(test.GetValue(cmbFunction2));

                List<CustomColumn> lstColumns = new List<CustomColumn>();
                string col1ComboName = test.GetValue(cmbColumn1);
                lstColumns.Add(AnyFields.FirstOrDefault(x => x.ID == col1ComboName));
                string col2ComboName = test.GetValue(cmbColumn2);
                if (!String.IsNullOrEmpty(col2ComboName))
                    lstColumns.Add(AnyFields.FirstOrDefault(x => x.ID == col2ComboName));

                bool isAnyDataField = false;

                // The loop stops at the first function whose value is 0. If function 1 is unused,
                // function 2 is never added, even when it is set.
                for (int i = 0; i < lstColumns.Count; i++)
                {
                    caption = string.Empty;
                    // Function values map as follows: 2 is Count, 4 is Min, 3 is Max and 5 is
                    // Average. Every other non-zero value falls through to Sum.
                    int functionIndex = Convert.ToInt16(lstFunctions[i]);
                    if (functionIndex == 0)
                        break;

                    // The caption is the text of the matching lblFunction control, read through
                    // test.GetText. When that text is empty, each branch builds a caption from the
                    // BaseForm_0of1 resource, the function's resource name and the column name.
                    caption = test.GetText(String.Format(MessagesRes.lblFunction__ID, (i + 1)));
                    Excel.XlConsolidationFunction function;

                    if (functionIndex == 2)
                    {
                        if (String.IsNullOrEmpty(caption))
                            caption = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Count, lstColumns[i].ColumnName);
                        function = Excel.XlConsolidationFunction.xlCount;
                    }
                    else if (functionIndex == 4)
                    {
                        if (String.IsNullOrEmpty(caption))
                            caption = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Minimum, lstColumns[i].ColumnName);
                        function = Excel.XlConsolidationFunction.xlMin;
                    }
                    else if (functionIndex == 3)
                    {
                        if (String.IsNullOrEmpty(caption))
                            caption = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Maximum, lstColumns[i].ColumnName);
                        function = Excel.XlConsolidationFunction.xlMax;
                    }
                    else if (functionIndex == 5)
                    {
                        if (String.IsNullOrEmpty(caption))
                            caption = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Average, lstColumns[i].ColumnName);
                        function = Excel.XlConsolidationFunction.xlAverage;
                    }
                    else
                    {
                        if (String.IsNullOrEmpty(caption))
                            caption = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Sum, lstColumns[i].ColumnName);
                        function = Excel.XlConsolidationFunction.xlSum;
                    }

                    int captionIncrement = 1;
                    string baseCaption = caption;
                    while (lstNames.Contains(caption))
                        caption = String.Format("", baseCaption, captionIncrement++);
                    // lstNames records every caption used in this run so that a second data field
                    // with the same caption goes into the loop above.
                    lstNames.Add(caption);

                    string numberFormat = "";

                    if (Cancel(false, true))
                        return;

                    string columnID = lstColumns[i].ID;
                    string captionName = caption;
                    int nameIncrement = 1;
                    string uniqueCaption;
                    do
                    {
                        uniqueCaption = String.Format(MessagesRes.Template_ColumnName__Increment, captionName, nameIncrement != 1 ? String.Format(MessagesRes.lblNumeric, nameIncrement) : String.Empty);
                        nameIncrement++;
                    } while (lstCaptions.Contains(uniqueCaption));
                    // Captions already given to data fields are kept here, and the do/while loop
                    // above checks each new candidate against them.
                    lstCaptions.Add(captionName);

                    // Each data field is keyed by the source column ID and carries the
                    // consolidation function and the caption chosen above.
                    pivotTableProperty.Fields.Add(new PivotDataFieldDescr(columnID, "", function, captionName, true) { NumberFormat = numberFormat });
                    // Tells KillPivotTableExecuteByPT whether the pivot table received at least
                    // one data field.
                    isAnyDataField = true;
                }

                if (Cancel(false, true))
                    return;

                // The pivot table is created against the test of the parent node. If creation
                // returns null, the destination is cleared and the run ends without output.
                var parentNodeOfTest = module_.dataDiagram.GetParentNode(testNode.NodeID);
                Excel.PivotTable pivotTable = CreatePivotTable("", pivotTableProperty, "", parentNodeOfTest.Test);
                if (pivotTable == null)
                {
                    test.DestinationData.Clear();
                    return;
                }

                // From here on, the sheet that holds the pivot table is the test's destination.
                Excel.Worksheet sheet = pivotTable.Parent;
                test.DestinationData.SetWorksheet(sheet);
                pivotTable.NullString = "";
                pivotTable.DisplayNullString = true;
                BaseForm.model_.GeneralButtonsHelper.KillPivotTableExecuteByPT(isAnyDataField, pivotTable);
                BookHelper.SetSheetName(sheet, BaseForm.model_, test.GetTableName(""), progress_);
                SheetHelper.ActivateFirstCell(sheet, true);
                test.DestinationData.SetWorksheet(sheet);
                // The last row index minus the header row gives the data row count. For example, a
                // last row of 11 gives 10 rows, which is also stored as CountRows on the
                // destination.
                CountResult = SheetHelper.GetLastRowIndex(sheet) - 1;
                module_.GetDestinationData(test).CountRows = CountResult;

                int headerIndex = 1;
                // Overwrites the header cells from column 1 onward with the output column names,
                // skipping the record ID column so that its name does not take up a header cell
                // here.
                foreach (var eachHeader in GetOutputColumns(-1, true, false))
                {
                    if (eachHeader.ColumnName != test.RECORD_ID_NAME)
                        sheet.Cells[1, headerIndex++] = eachHeader.ColumnName;
                }

                sheet.Range["", Type.Missing].EntireColumn.Insert(Type.Missing, Type.Missing);
                ((Excel.Range)sheet.Cells[1, 1]).Value2 = test.RECORD_ID_NAME;
                LastRow = SheetHelper.GetLastRowIndex(sheet);
                // The record ID cells run from row 2 to the last row of column 1. After the
                // formula is set, ReplaceFormulaByValues is applied so the column holds values
                // instead of formulas.
                Excel.Range recordIdRange = sheet.Range[sheet.Cells[2, 1], sheet.Cells[LastRow, 1]];
                recordIdRange.FormulaR1C1 = "";
                SheetHelper.ReplaceFormulaByValues(recordIdRange);
                // LastRow is read again from the destination sheet, which is the pivot sheet set
                // above, for the rounding pass.
                LastRow = SheetHelper.GetLastRowIndex(test.DestinationData.Sheet);

                // Walks pivotTableProperty.Fields in the order they were added, with fieldIndex
                // starting at 1, and reads each field's values at fieldIndex + 1. Sum and Average
                // values are parsed with sign, decimal point and thousands separators and rounded
                // to 6 decimals, so 2.1234567 becomes 2.123457. For example, with group-by, then
                // Sum, the Sum field has fieldIndex 2 and is read at index 3.
                using (AnyValuesCM destinationValues = new AnyValuesCM(test.DestinationData, false, false, 0, true, false))
                {
                    destinationValues.Init(GetActiveOutputColumns(-1, true, false), 0);
                    int fieldIndex = 1;
                    foreach (PivotCommonFieldDescr field in pivotTableProperty.Fields)
                    {
                        var dataField = field as PivotDataFieldDescr;
                        if (dataField != null && (dataField.function_ == Excel.XlConsolidationFunction.xlSum || dataField.function_ == Excel.XlConsolidationFunction.xlAverage))
                        {
                            for (int row = 1; row < LastRow; row++)
                            {
                                destinationValues[row, fieldIndex + 1] = Math.Round(TeamMateVSTO.Model.Utils.ToDouble(destinationValues[row, fieldIndex + 1], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null), 6);
                            }
                        }
                        fieldIndex++;
                    }
                }

                // Turns the finished destination range into a table. The return keeps the
                // in-memory path below from running.
                ConvertToTable(test.DestinationData.Sheet, true, false, true);
                return;
            }

            // In-memory path. Group columns are resolved against the active output columns of
            // connector 0.
            List<CustomColumn> lstActiveColumns = GetActiveOutputColumns(0, false, false);
            List<string> lstFunctionValues = new List<string>();
            List<string> lstColumnNames = new List<string>();

            // Function 1 is always listed. Function 2 is added only when it has a value, so this
            // list may be shorter than two entries.
            lstFunctionValues.Add(test.GetValue(cmbFunction1));
            string function2Value = test.GetValue(cmbFunction2);
            if (!String.IsNullOrEmpty(function2Value))
                lstFunctionValues.Add(function2Value);

            string col1ComboBoxName = test.GetValue(cmbColumn1);
            // Column 1 is looked up and dereferenced directly, so a non-empty column 1 value must
            // match a field in AnyFields. A column 2 value that does not resolve is simply not
            // added.
            if (!String.IsNullOrEmpty(col1ComboBoxName))
                lstColumnNames.Add(AnyFields.FirstOrDefault(x => x.ID == col1ComboBoxName).ColumnName);

            string col2ComboBoxName = test.GetValue(cmbColumn2);
            if (!String.IsNullOrEmpty(col2ComboBoxName))
            {
                CustomColumn col2DataFiledCustomColumn = AnyFields.FirstOrDefault(x => x.ID == col2ComboBoxName);
                if (col2DataFiledCustomColumn != null)
                    lstColumnNames.Add(col2DataFiledCustomColumn.ColumnName);
            }

            List<string> lstAggregates = new List<string>();
            List<CustomColumn> lstOutputColumns = new List<CustomColumn>();
            List<string> lstAggregateColumns = new List<string>();
            List<CustomColumn> lstGroupColumns = new List<CustomColumn>();

            // Group columns are collected in the order group-by, then-by 1, then-by 2. IDs that
            // are not among the active columns are left out without an error.
            if (!String.IsNullOrEmpty(groupByComboBoxName))
            {
                CustomColumn groupByColumn = lstActiveColumns.FirstOrDefault(x => x.ID == groupByComboBoxName);
                if (groupByColumn != null)
                    lstGroupColumns.Add(groupByColumn);
            }

            if (!String.IsNullOrEmpty(thenByComboBox1Name))
            {
                CustomColumn thenBy1Column = lstActiveColumns.FirstOrDefault(x => x.ID == thenByComboBox1Name);
                if (thenBy1Column != null)
                    lstGroupColumns.Add(thenBy1Column);
            }

            if (!String.IsNullOrEmpty(thenByComboBox2Name))
            {
                CustomColumn thenBy2Column = lstActiveColumns.FirstOrDefault(x => x.ID == thenByComboBox2Name);
                if (thenBy2Column != null)
                    lstGroupColumns.Add(thenBy2Column);
            }

            // Group columns go first in the output and have their record ID and calculated flags
            // cleared before they are added.
            foreach (CustomColumn groupColumn in lstGroupColumns)
            {
                groupColumn.IsRECORD_ID = false;
                groupColumn.IsCalc = false;
                lstOutputColumns.Add(groupColumn);
            }

            // Builds two parallel lists, one aggregate keyword per used function and the matching
            // column name. Like the Excel path, it stops at the first unused function.
            // lstColumnNames[i] must exist for every function reached.
            for (int i = 0; i < lstFunctionValues.Count; i++)
            {
                int functionIndex = Convert.ToInt16(lstFunctionValues[i]);
                if (functionIndex == 0)
                    break;

                functionGroupEnum functionName;
                string textNameOfColumn;
                // Only the function enum returned here is used, to pick the aggregate keyword for
                // GroupBy.
                GetFunctionAndTextName(i, functionIndex, lstColumnNames[i], out functionName, out textNameOfColumn);

                string aggregate = String.Empty;
                // Count and Sum pass the enum member name ("Count", "Sum") as the aggregate
                // keyword. NotUsed leaves the keyword as String.Empty.
                switch (functionName)
                {
                    case functionGroupEnum.Count:
                        aggregate = functionName.ToString();
                        break;
                    case functionGroupEnum.Maximum:
                        aggregate = "";
                        break;
                    case functionGroupEnum.Average:
                        aggregate = "";
                        break;
                    case functionGroupEnum.NotUsed:
                        break;
                    case functionGroupEnum.Minimun:
                        aggregate = "";
                        break;
                    case functionGroupEnum.Sum:
                        aggregate = functionName.ToString();
                        break;
                    default:
                        aggregate = "";
                        break;
                }

                lstAggregates.Add(aggregate);
                lstAggregateColumns.Add(lstColumnNames[i]);
            }

            // Aggregate columns follow the group columns, so the output order is group columns
            // first, then one column per used function.
            lstOutputColumns.AddRange(FindOutputColumnsForGroupTest());

            // The destination becomes a clone of the source data renamed to this test's table
            // name. GroupBy is then given the source table name and this clone, and the rows in
            // the clone are counted into CountResult.
            SourceSM lstInputTableRows = (SourceSM)lstDataSourcesRows.Clone();
            lstInputTableRows.TableName = test.GetTableName("");
            test.DestinationData = lstInputTableRows;
            string sourceTableName = lstDataSourcesRows.TableName;

            // The clone's value accessor is set up over the output columns without the record ID.
            List<CustomColumn> lstColumnNamesOut = GetOutputColumns(-1, true, false).Where(x => !x.IsRECORD_ID).ToList();

            using (AnyValuesCM cc = new AnyValuesCM(lstInputTableRows, false, false, 0, true, false))
            {
                cc.Init(lstColumnNamesOut, 0);
                cc.GroupBy(lstOutputColumns, lstAggregates, lstAggregateColumns, lstGroupColumns, sourceTableName, lstInputTableRows);
                CountResult = cc.Count(lstInputTableRows);
            }

            // CreateCredentials is called only when the model's MSI flag is false.
            if (!BaseForm.model_.MSI)
                CreateCredentials();
        }

        public override void FinishRun()
        {
            // The destination sheet is deleted only for a worksheet destination that is not kept as
            // an included table.
            if (module_.GetDestinationData(test).TypeSource != TypeSourceEnum.Excel)
                return;

            if (test.IsIncludeTable)
                return;

            // The destination is fetched again, and both it and its sheet are checked before
            // Delete, so a run that produced no sheet ends here without an exception.
            TeamMateVSTO.SuperModules.Model.SourceSM lstInputTableRows = module_.GetDestinationData(test);
            if (lstInputTableRows != null && lstInputTableRows.Sheet != null)
                module_.GetDestinationData(test).Sheet.Delete();
        }

        /// <summary>
        /// Builds one calculated output column for each used function, in function order. Each
        /// column is named from its lblFunction caption or from the BaseForm_0of1 resource with the
        /// function and column names, and made unique against the base output names. IDs use
        /// test.idxControl with index 4 + i, giving 4 and 5, which follow indexes 1 to 3 that
        /// GetOutputColumns gives the group columns. Count and Sum are typed Numeric. Min, Max and
        /// Average take the Type2 of their source column.
        /// </summary>
        public List<CustomColumn> FindOutputColumnsForGroupTest()
        {
            List<CustomColumn> lstCCForOutPut = new List<CustomColumn>();
            List<string> lstNames = new List<string>();

            // The names of the base output columns seed dataFull, the set that GetUniqueName
            // checks new names against.
            List<CustomColumn> lstOutput = base.GetOutputColumns(0, false, false);

            var dataFull = lstOutput.Select(x => x.Name).ToList<string>();

            string tmp = "";
            List<string> lstFunc = new List<string>();
            lstFunc.Add(test.GetValue(cmbFunction1));
            lstFunc.Add(test.GetValue(cmbFunction2));

            List<string> lstNamesOps = new List<string>();
            List<DataTypeTest> lstDataTypes = new List<DataTypeTest>();
            string col1ComboName = test.GetValue(cmbColumn1);
            string tmpNameColumn1 = string.Empty;

            // lstNamesOps and lstDataTypes are parallel and hold only the columns that resolved.
            // If column 1 is not found, column 2's entry moves to index 0.
            if (!String.IsNullOrEmpty(col1ComboName))
            {
                var col1DataFiledCustomColumn = lstOutput.Where(x => x.ID == col1ComboName).FirstOrDefault();
                if (col1DataFiledCustomColumn != null)
                {
                    tmpNameColumn1 = col1DataFiledCustomColumn.Name;
                    lstNamesOps.Add(tmpNameColumn1);
                    lstDataTypes.Add(col1DataFiledCustomColumn.Type2);
                }
            }

            string col2ComboName = test.GetValue(cmbColumn2);
            string tmpNameColumn2 = string.Empty;

            if (!String.IsNullOrEmpty(col2ComboName))
            {
                var col2DataFiledCustomColumn = lstOutput.Where(x => x.ID == col2ComboName).FirstOrDefault();
                if (col2DataFiledCustomColumn != null)
                {
                    tmpNameColumn2 = col2DataFiledCustomColumn.Name;
                    lstNamesOps.Add(tmpNameColumn2);
                    lstDataTypes.Add(col2DataFiledCustomColumn.Type2);
                }
            }


            for (int i = 0; i < lstFunc.Count; ++i)
            {
                DataTypeTest dataType = DataTypeTest.Numeric;
                tmp = String.Empty;
                var fIdx = Convert.ToInt16(lstFunc[i]);

                // tmp was just reset, so this always reads the caption from the label named by
                // lblFunction__ID with 1 or 2.
                if (String.IsNullOrEmpty(tmp))
                    tmp = test.GetText(String.Format(MessagesRes.lblFunction__ID, (i + 1)));

                // The loop ends at the first unused function or when fewer columns resolved than
                // functions. For example, function 1 Sum and function 2 Count with only column 1
                // set stops at i = 1 and yields one column.
                if (fIdx == 0 || lstNamesOps.Count - 1 < i)
                    break;

                if (fIdx == 2)
                {
                    if (String.IsNullOrEmpty(tmp))
                        tmp = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Count, lstNamesOps[i]);
                    dataType = DataTypeTest.Numeric;
                }
                else if (fIdx == 4)
                {
                    if (String.IsNullOrEmpty(tmp))
                        tmp = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Minimum, lstNamesOps[i]);
                    dataType = lstDataTypes[i];
                }
                else if (fIdx == 3)
                {
                    if (String.IsNullOrEmpty(tmp))
                        tmp = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Maximum, lstNamesOps[i]);
                    dataType = lstDataTypes[i];
                }
                else if (fIdx == 5)
                {
                    if (String.IsNullOrEmpty(tmp))
                        tmp = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Average, lstNamesOps[i]);
                    dataType = lstDataTypes[i];
                }
                else
                {
                    if (String.IsNullOrEmpty(tmp))
                        tmp = String.Format(MessagesRes.BaseForm_0of1, MessagesRes.AdvancedSummaryForm_Function_Sum, lstNamesOps[i]);
                    dataType = DataTypeTest.Numeric;
                }

                // Makes the caption unique against dataFull, the base output names. The do/while
                // loop then checks it against the names built earlier in this call.
                tmp = Utils.GetUniqueName(tmp, ref dataFull, 0);
                var colName = tmp;
                var i1 = 1;
                string t;
                do
                {
                    t = String.Format(MessagesRes.Template_ColumnName__Increment, colName, i1 != 1 ? String.Format(MessagesRes.lblNumeric, i1) : String.Empty);
                    i1++;
                } while (lstNames.Contains(t));
                lstNames.Add(colName);
                // Each column is marked IsCalc and belongs to this test. Its ID suffix 4 + i ties
                // it to function i, and its Name and ColumnName are the unique caption.
                lstCCForOutPut.Add(new CustomColumn { test = test, ID = String.Format(MessagesRes.Template_TestID__Index, test.idxControl, 4 + i), Name = colName, ColumnName = colName, Type2 = dataType, IsCalc = true });
            }

            return lstCCForOutPut;
        }

        /// <summary>
        /// Has no body. The grouping itself is done in PrepareRun.
        /// </summary>
        public override void Run()
        {
        }

        /// <summary>
        /// Maps a stored function value to functionGroupEnum and a display name: 2 is Count, 4 is
        /// Minimun, 3 is Maximum, 5 is Average and 1 is Sum. Unlike PrepareRun, any other value, 0
        /// included, stays NotUsed. The name is the lblFunction text for idxControl + 1, or a
        /// BaseForm_0of1 caption built from the function and colNames when that text is empty.
        /// </summary>
        private void GetFunctionAndTextName(int idxControl, int indexFunction, string colNames, out functionGroupEnum functionName,
            out string nameColumn)
        {
            string allContainer = null;
            var functionNameZ = functionGroupEnum.NotUsed;

            allContainer = test.GetText(String.Format(MessagesRes.lblFunction__ID,
                (idxControl + 1)));
            if (indexFunction != 0)
            {
                if (indexFunction == 2)
                {
                    if (String.IsNullOrEmpty(allContainer))
                        allContainer = String.Format(MessagesRes.BaseForm_0of1,
                            MessagesRes.AdvancedSummaryForm_Function_Count, colNames);
                    functionNameZ = functionGroupEnum.Count;
                }
                else if (indexFunction == 4)
                {
                    if (String.IsNullOrEmpty(allContainer))
                        allContainer = String.Format(MessagesRes.BaseForm_0of1,
                            MessagesRes.AdvancedSummaryForm_Function_Minimum, colNames);
                    functionNameZ = functionGroupEnum.Minimun;
                }
                else if (indexFunction == 3)
                {
                    if (String.IsNullOrEmpty(allContainer))
                        allContainer = String.Format(MessagesRes.BaseForm_0of1,
                            MessagesRes.AdvancedSummaryForm_Function_Maximum, colNames);
                    functionNameZ = functionGroupEnum.Maximum;
                }
                else if (indexFunction == 5)
                {
                    if (String.IsNullOrEmpty(allContainer))
                        allContainer = String.Format(MessagesRes.BaseForm_0of1,
                            MessagesRes.AdvancedSummaryForm_Function_Average, colNames);
                    functionNameZ = functionGroupEnum.Average;
                }
                else if (indexFunction == 1)
                {
                    if (String.IsNullOrEmpty(allContainer))
                        allContainer = String.Format(MessagesRes.BaseForm_0of1,
                            MessagesRes.AdvancedSummaryForm_Function_Sum, colNames);
                    functionNameZ = functionGroupEnum.Sum;
                }
            }

            functionName = functionNameZ;
            nameColumn = allContainer;
        }

        /// <summary>
        /// The three group pickers are bound to AnyFields on every call. List filling and the
        /// initial state are done only while IsInit is false. In that state the function combos get
        /// functionEnum values, each column combo gets a NotUsed entry, the group-by picker is
        /// coloured as invalid, and function 1, column 1 and both then-by pickers start disabled
        /// until a group-by column is chosen.
        /// </summary>
        protected override bool OnInit()
        {
            int i;

            BindCombobox(this.GroupByComboBox_T, AnyFields, true);
            BindCombobox(this.ThenByCombo1_T, AnyFields, true);
            BindCombobox(ThenByCombo2_T, AnyFields, true);

            if (!this.IsInit)
            {
                this.lstGroupComboBoxes.Add(this.GroupByComboBox_T);
                this.lstGroupComboBoxes.Add(this.ThenByCombo1_T);
                this.lstGroupComboBoxes.Add(this.ThenByCombo2_T);

                this.lstFuncComboBoxes.Add(this.Func1ComboBox_T);
                this.lstFuncComboBoxes.Add(this.Func2ComboBox_T);

                this.lstColComboBoxes.Add(this.Col1ComboBox_T);
                this.lstColComboBoxes.Add(this.Col2ComboBox_T);

                TeamMateVSTO.Model.Utils.SetEnumValues(this.Func1ComboBox_T, typeof(functionEnum), null);
                TeamMateVSTO.Model.Utils.SetEnumValues(this.Func2ComboBox_T, typeof(functionEnum), null);

                for (i = 0; i < this.lstColComboBoxes.Count; i++)
                {
                    this.lstColComboBoxes[i].Items.Add(MessagesRes.functionEnum_NotUsed);
                    this.lstColComboBoxes[i].SelectedItem = MessagesRes.functionEnum_NotUsed;
                }

                this.GroupByComboBox_T.BackColor = OwnColors.InvalidValue;
                SetEnabled(this.Func1ComboBox_T, false);
                SetEnabled(this.Col1ComboBox_T, false);
                SetEnabled(ThenByCombo1_T, false);
                SetEnabled(ThenByCombo2_T, false);
            }

            // On every call, the column pickers are bound again to AnyFields with the same
            // BindCombobox options as the group pickers.
            for (i = 0; i < this.lstColComboBoxes.Count; i++)
            {
                this.BindCombobox(this.lstColComboBoxes[i], AnyFields, true);
            }

            return true;
        }

        /// <summary>
        /// Refreshes the cross-exclusion between the group pickers. CheckSameColumnSelection is
        /// called only when all three have a selection past index 0.
        /// </summary>
        private void ThenByCombo2_T_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool val_val = this.isEventEnabled;
            this.isEventEnabled = false;

            this.UpdateComboboxes(this.lstGroupComboBoxes);

            if (this.GroupByComboBox_T.SelectedIndex > 0 && this.ThenByCombo1_T.SelectedIndex > 0 && this.ThenByCombo2_T.SelectedIndex > 0)
            {
                this.CheckSameColumnSelection(this, e);
            }

            if (e != null && this.SourceChanged != null && this.runTimeMode && val_val)
            {
                this.SourceChanged(this, null);
            }

            this.isEventEnabled = val_val;
        }

        /// <summary>
        /// Then-by 2 is enabled only when both group-by and then-by 1 have a selection past index
        /// 0. Otherwise it is disabled and set back to index 0, so a second grouping level cannot
        /// remain without a first.
        /// </summary>
        private void ThenByCombo1_T_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool valEvent = this.isEventEnabled;
            this.isEventEnabled = false;

            this.UpdateComboboxes(this.lstGroupComboBoxes);

            if (this.GroupByComboBox_T.SelectedIndex > 0 && this.ThenByCombo1_T.SelectedIndex > 0)
            {
                this.SetEnabled(this.ThenByCombo2_T, true);
                this.CheckSameColumnSelection(this, e);
            }
            else
            {
                this.SetEnabled(this.ThenByCombo2_T, false);
                this.ThenByCombo2_T.SelectedIndex = 0;
            }

            if (e != null && this.SourceChanged != null && this.runTimeMode && valEvent)
            {
                this.SourceChanged(this, null);
            }

            this.isEventEnabled = valEvent;
        }

        /// <summary>
        /// Subscribes the selection handlers once, then replays them with null EventArgs. This
        /// brings enabled state, colours and validation into line with the stored selections
        /// without raising SourceChanged. Functions are replayed before columns, and then-by 1
        /// before group-by, so the group-by handler's enable or reset logic is applied last.
        /// </summary>
        public override void UpdateForm()
        {
            if (this.isEventsAttached == false)
            {
                this.isEventsAttached = true;

                this.GroupByComboBox_T.CustomTestSelectedIndex += this.SummarizeComboBox_T_SelectedIndexChanged;
                this.ThenByCombo1_T.CustomTestSelectedIndex += this.ThenByCombo1_T_SelectedIndexChanged;
                this.ThenByCombo2_T.CustomTestSelectedIndex += this.ThenByCombo2_T_SelectedIndexChanged;
                this.Col1ComboBox_T.CustomTestSelectedIndex += this.ColComboBox__SelectedIndexChanged;
                this.Col2ComboBox_T.CustomTestSelectedIndex += this.ColComboBox__SelectedIndexChanged;
                this.Func1ComboBox_T.CustomTestSelectedIndex += this.FuncComboBox__SelectedIndexChanged;
                this.Func2ComboBox_T.CustomTestSelectedIndex += this.FuncComboBox__SelectedIndexChanged;
            }

            this.FuncComboBox__SelectedIndexChanged(this.Func1ComboBox_T, null);
            this.FuncComboBox__SelectedIndexChanged(this.Func2ComboBox_T, null);

            this.ColComboBox__SelectedIndexChanged(this.Col1ComboBox_T, null);
            this.ColComboBox__SelectedIndexChanged(this.Col2ComboBox_T, null);

            this.ThenByCombo1_T_SelectedIndexChanged(this.ThenByCombo1_T, null);
            this.SummarizeComboBox_T_SelectedIndexChanged(this.GroupByComboBox_T, null);
        }

        private void CheckSameColumnSelection(object sender, EventArgs e)
        {
        }

        private void Update()
        {

        }

        /// <summary>
        /// With a group-by selected, function 1, column 1 and then-by 1 are enabled, and then-by 2
        /// too if then-by 1 is set. Function 2 and column 2 are enabled only by the function
        /// handler, once function 1 is used. With no group-by, every downstream control is
        /// disabled, set to index 0 and has its colour cleared.
        /// </summary>
        private void SummarizeComboBox_T_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool val_val = isEventEnabled;
            isEventEnabled = false;

            this.UpdateComboboxes(this.lstGroupComboBoxes);

            if (this.GroupByComboBox_T.SelectedIndex > 0)
            {
                SetEnabled(this.Func1ComboBox_T, true);
                SetEnabled(this.Col1ComboBox_T, true);
                SetEnabled(this.ThenByCombo1_T, true);

                if (this.ThenByCombo1_T.SelectedIndex > 0)
                {
                    SetEnabled(this.ThenByCombo2_T, true);
                }

                CheckSameColumnSelection(this, e);
            }
            else
            {
                SetEnabled(this.Func1ComboBox_T, false);
                this.Func1ComboBox_T.SelectedIndex = 0;
                this.Func1ComboBox_T.BackColor = System.Drawing.Color.Empty;
                SetEnabled(this.Func2ComboBox_T, false);
                this.Func2ComboBox_T.SelectedIndex = 0;
                this.Func2ComboBox_T.BackColor = System.Drawing.Color.Empty;
                SetEnabled(this.Col1ComboBox_T, false);
                this.Col1ComboBox_T.SelectedIndex = 0;
                this.Col1ComboBox_T.BackColor = System.Drawing.Color.Empty;
                SetEnabled(this.Col2ComboBox_T, false);
                this.Col2ComboBox_T.SelectedIndex = 0;
                this.Col2ComboBox_T.BackColor = System.Drawing.Color.Empty;
                SetEnabled(this.ThenByCombo1_T, false);
                this.ThenByCombo1_T.SelectedIndex = 0;
                this.ThenByCombo1_T.BackColor = System.Drawing.Color.Empty;
                SetEnabled(this.ThenByCombo2_T, false);
                this.ThenByCombo2_T.SelectedIndex = 0;
                this.ThenByCombo2_T.BackColor = System.Drawing.Color.Empty;
            }

            if (e != null && this.SourceChanged != null && this.runTimeMode && val_val) this.SourceChanged(this, null);

            isEventEnabled = val_val;
        }


        /// <summary>
        /// Handles a change in either column picker. A disabled picker only has its colour cleared.
        /// For an enabled pair, the half left at index 0 becomes required when the other half is
        /// chosen. For example, column 1 chosen while function 1 is at index 0 makes function 1
        /// SelectionRequiredSkipFirst.
        /// </summary>
        private void ColComboBox__SelectedIndexChanged(object sender, System.EventArgs e)
        {

            bool val_val = this.isEventEnabled;
            this.isEventEnabled = false;

            TeamMateVSTO.Controls.OwnComboBox currcmb = (TeamMateVSTO.Controls.OwnComboBox)sender;
            int idxControl = lstColComboBoxes.IndexOf(currcmb);

            if (!this.lstColComboBoxes[idxControl].Enabled)
            {
                this.lstColComboBoxes[idxControl].BackColor = System.Drawing.Color.Empty;
                this.isEventEnabled = val_val;
                return;
            }

            Update();

            if (idxControl >= 0)
            {
                this.lstFuncComboBoxes[idxControl].ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
                this.lstColComboBoxes[idxControl].ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;

                if (currcmb.SelectedIndex > 0 && this.lstFuncComboBoxes[idxControl].SelectedIndex == 0)
                {
                    this.lstFuncComboBoxes[idxControl].ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
                }

                if (this.lstFuncComboBoxes[idxControl].SelectedIndex > 0 && this.lstColComboBoxes[idxControl].SelectedIndex == 0)
                {
                    this.lstColComboBoxes[idxControl].ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
                }
            }

            if (e != null && SourceChanged != null && this.runTimeMode && val_val)
            {
                SourceChanged(this, null);
            }

            this.isEventEnabled = val_val;
        }

        /// <summary>
        /// Handles a change in either function picker. At index 0 (not used), every later pair is
        /// reset and disabled and this pair's column is cleared. Any other choice in the first pair
        /// enables the second pair. EventAlluppressor keeps the handlers of the controls it wraps
        /// from running during these changes. Unlike the other handlers, the SourceChanged check
        /// here does not test runTimeMode.
        /// </summary>
        private void FuncComboBox__SelectedIndexChanged(object sender, System.EventArgs e)
        {
            bool val_val = this.isEventEnabled;
            this.isEventEnabled = false;

            TeamMateVSTO.Controls.OwnComboBox currcmb = (TeamMateVSTO.Controls.OwnComboBox)sender;
            int idxControl = this.lstFuncComboBoxes.IndexOf(currcmb);

            if (currcmb.SelectedIndex == 0)
            {
                for (int idx = idxControl + 1; idx < this.lstColComboBoxes.Count; idx++)
                {
                    using (new TeamMateVSTO.Model.EventAlluppressor(new System.Windows.Forms.Control[] {
                        this.lstColComboBoxes[idx],
                        this.lstFuncComboBoxes[idx] }))
                    {
                        this.lstFuncComboBoxes[idx].SelectedIndex = 0;
                        this.SetEnabled(this.lstFuncComboBoxes[idx], false);
                        this.lstColComboBoxes[idx].SelectedIndex = 0;
                    }
                    this.SetEnabled(this.lstColComboBoxes[idx], false);
                }

                using (new TeamMateVSTO.Model.EventAlluppressor(new System.Windows.Forms.Control[] {
                    this.lstColComboBoxes[idxControl] }))
                {
                    this.lstColComboBoxes[idxControl].SelectedIndex = 0;
                }
            }
            else if (idxControl < 1)
            {
                using (new TeamMateVSTO.Model.EventAlluppressor(new System.Windows.Forms.Control[] {
                    this.lstFuncComboBoxes[idxControl + 1],
                    this.lstColComboBoxes[idxControl + 1] }))
                {
                    this.SetEnabled(this.lstFuncComboBoxes[idxControl + 1], true);
                    this.SetEnabled(this.lstColComboBoxes[idxControl + 1], true);
                }
            }

            string nameSelection = TeamMateVSTO.Model.Utils.ToString(currcmb.Text);

            // The column list follows the function: Count and CountNum offer all fields, while
            // Max, Min and Average offer number and date fields. Any other function past index 0,
            // such as Sum, offers number fields only. At index 0 the list is left as it is.
            if (nameSelection == MessagesRes.functionEnum_Count || nameSelection == MessagesRes.functionEnum_CountNum)
            {
                this.BindCombobox(this.lstColComboBoxes[idxControl], AnyFields, true);
            }
            else if (nameSelection == MessagesRes.functionEnum_Max || nameSelection == MessagesRes.functionEnum_Min || nameSelection == MessagesRes.functionEnum_Average)
            {
                this.BindCombobox(this.lstColComboBoxes[idxControl], NumberDateFields, true);
            }
            else if (currcmb.SelectedIndex != 0)
            {
                this.BindCombobox(this.lstColComboBoxes[idxControl], NumberFields, true);
            }

            Update();

            // Applies the same pairing rule as the column handler, then calls OnSelectedIndex on
            // the column picker so that it handles its possibly rebound list.
            if (idxControl >= 0)
            {
                this.lstFuncComboBoxes[idxControl].ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
                this.lstColComboBoxes[idxControl].ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;

                if (this.lstColComboBoxes[idxControl].SelectedIndex > 0 && this.lstFuncComboBoxes[idxControl].SelectedIndex == 0)
                {
                    this.lstFuncComboBoxes[idxControl].ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
                }

                if (this.lstFuncComboBoxes[idxControl].SelectedIndex > 0 && this.lstColComboBoxes[idxControl].SelectedIndex == 0)
                {
                    this.lstColComboBoxes[idxControl].ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
                }

                this.lstColComboBoxes[idxControl].OnSelectedIndex();
            }

            if (e != null && this.SourceChanged != null && val_val)
            {
                SourceChanged(this, null);
            }

            this.isEventEnabled = val_val;
        }

        /// <summary>
        /// For indexConnector -1, returns the record ID columns first, then one calculated column
        /// for each group picker that resolves (ID indexes 1 to 3) and then the aggregate columns
        /// from FindOutputColumnsForGroupTest. Group columns are looked up in the base output
        /// columns read with IsIncoming true. Each copy keeps the source's name, type and Required
        /// flag and has ParentID set to the source ID. Every other connector goes straight to the
        /// base implementation.
        /// </summary>
        public override System.Collections.Generic.List<TeamMateVSTO.Model.CustomColumn> GetOutputColumns(int indexConnector = -1, bool isIncludeCalc = true, bool IsIncoming = false)
        {
            if (indexConnector == -1)
            {
                List<CustomColumn> lstOut = new List<CustomColumn>();
                List<CustomColumn> lstCC = new List<CustomColumn>();
                var lstAllColumnsForPT = base.GetOutputColumns(0, false, true);

                string groupByComboBoxName = test.GetValue(cmbGroupBy);
                string thenByComboBox1Name = test.GetValue(cmbThenBy1);
                string thenByComboBox2Name = test.GetValue(cmbThenBy2);

                if (!String.IsNullOrEmpty(groupByComboBoxName))
                {
                    var tmpCol = lstAllColumnsForPT.Where(x => x.ID == groupByComboBoxName).FirstOrDefault();

                    if (tmpCol != null)
                    {
                        string columnName = tmpCol.Name;
                        var dt = tmpCol.Type2;

                        if (!lstOut.Exists(x => x.ID == String.Format(MessagesRes.Template_TestID__Index, test.idxControl, 1)))
                        {
                            lstOut.Add(new CustomColumn
                            {
                                ParentID = tmpCol.ID,
                                Required = tmpCol.Required,
                                test = test,
                                ID = String.Format(MessagesRes.Template_TestID__Index, test.idxControl, 1),
                                ColumnName = tmpCol.Name,
                                Name = columnName,
                                Type2 = dt,
                                IsCalc = true,
                            });
                        }
                    }
                }

                if (!String.IsNullOrEmpty(thenByComboBox1Name))
                {
                    var tmpCol = lstAllColumnsForPT.Where(x => x.ID == thenByComboBox1Name).FirstOrDefault();
                    if (tmpCol != null)
                    {
                        string columnName = tmpCol.Name;
                        var dt = tmpCol.Type2;

                        if (!lstOut.Exists(x => x.ID == String.Format(MessagesRes.Template_TestID__Index, test.idxControl, 2)))
                        {
                            lstOut.Add(new CustomColumn
                            {
                                ParentID = tmpCol.ID,
                                Required = tmpCol.Required,
                                test = test,
                                ID = String.Format(MessagesRes.Template_TestID__Index, test.idxControl, 2),
                                ColumnName = tmpCol.Name,
                                Name = columnName,
                                Type2 = dt,
                                IsCalc = true,
                            });
                        }
                    }
                }

                if (!String.IsNullOrEmpty(thenByComboBox2Name))
                {
                    var tmpCol = lstAllColumnsForPT.Where(x => x.ID == thenByComboBox2Name).FirstOrDefault();
                    if (tmpCol != null)
                    {
                        string columnName = tmpCol.Name;
                        var dt = tmpCol.Type2;

                        if (!lstOut.Exists(x => x.ID == String.Format(MessagesRes.Template_TestID__Index, test.idxControl, 3)))
                        {
                            lstOut.Add(new CustomColumn
                            {
                                ParentID = tmpCol.ID,
                                Required = tmpCol.Required,
                                test = test,
                                ID = String.Format(MessagesRes.Template_TestID__Index, test.idxControl, 3),
                                ColumnName = tmpCol.Name,
                                Name = columnName,
                                Type2 = dt,
                                IsCalc = true,
                            });
                        }
                    }
                }

                foreach (var xt in FindOutputColumnsForGroupTest())
                {
                    lstOut.Add(xt);
                }

                lstCC.AddRange(lstOut);

                // The record ID columns from GetColumnRecordID are inserted at the front, ahead of
                // the group and aggregate columns.
                if (lstOut.Count >= 0)
                    lstCC.InsertRange(0, GetColumnRecordID());

                return lstCC;
            }

            return base.GetOutputColumns(indexConnector, isIncludeCalc, IsIncoming);
        }

        /// <summary>
        /// Keeps the group pickers mutually exclusive. It first collects every selection past index
        /// 0. From each picker's list it removes the columns selected in the other pickers, keeping
        /// index 0 and its own selection, and deletes from the highest index down so earlier
        /// indexes stay valid. It then inserts every AnyFields column with IsUsed other than 1 that
        /// is missing and not selected anywhere. Each DataSource must be a BindingList of
        /// CustomColumn.
        /// </summary>
        private void UpdateComboboxes(List<ComboBox> lstComboBoxs)
        {
            List<CustomColumn> lstSelecteds = new List<CustomColumn>();
            foreach (var control in lstComboBoxs)
            {
                if (control.SelectedIndex > 0)
                    lstSelecteds.Add((CustomColumn)control.SelectedItem);
            }

            List<int> lstIndexes1 = new List<int>();

            foreach (var control in lstComboBoxs)
            {
                // DrawingChanges and EventSuppressor wrap the removals, so their effects on
                // drawing and events last only while items are being removed.
                using (new TeamMateVSTO.Model.DrawingChanges(control))
                using (new TeamMateVSTO.Model.EventSuppressor(control))
                {
                    var lstItems = control.DataSource as BindingList<CustomColumn>;

                    lstIndexes1.Clear();
                    for (int i = 1; i < lstItems.Count; i++)
                    {
                        if (i == control.SelectedIndex) continue;

                        if (lstSelecteds.Count(x => x.ID == lstItems[i].ID) > 0) lstIndexes1.Add(i);
                    }

                    for (int i = lstIndexes1.Count - 1; i >= 0; i--) lstItems.RemoveAt(lstIndexes1[i]);
                };
            }

            // Second pass: a column freed from another picker returns to this list through
            // InsertItemToComboBox. For example, if group-by changes from A to B, A is put back
            // into both then-by lists.
            foreach (var control in lstComboBoxs)
            {
                BindingList<CustomColumn> lstRemaining = control.DataSource as BindingList<CustomColumn>;
                foreach (CustomColumn s in AnyFields)
                {
                    if (s.IsUsed != 1)
                    {
                        bool addCol = true;
                        for (int j = 1; j < lstRemaining.Count; j++)
                        {
                            if (lstRemaining[j].ID == s.ID)
                            {
                                addCol = false;
                                break;
                            }
                        }

                        if (addCol & lstSelecteds.Count(x => x.ID == s.ID) <= 0)
                            TeamMateVSTO.Model.Utils.InsertItemToComboBox(control, s);
                    }
                }
            }
        }

        /// <summary>
        /// Creates and positions the controls. The group-by picker's validation type is
        /// SelectionRequiredSkipFirst, while the then-by, function and column pickers have
        /// SelectionNotRequiredSkipFirst. The percentage and compare-to labels are created hidden
        /// and disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleGroupTest));
            this.lblPercentage = new TeamMateVSTO.Controls.OwnLabel();
            this.lblCompareTo = new TeamMateVSTO.Controls.OwnLabel();
            this.picFunction2 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.picGroupBy = new TeamMateVSTO.Controls.OwnPictureBox();
            this.picFunction1 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.lblGroupBy = new TeamMateVSTO.Controls.OwnLabel();
            this.cmbFunction1 = new TeamMateVSTO.Controls.OwnComboBox();
            this.cmbColumn1 = new TeamMateVSTO.Controls.OwnComboBox();
            this.cmbGroupBy = new TeamMateVSTO.Controls.OwnComboBox();
            this.cmbColumn2 = new TeamMateVSTO.Controls.OwnComboBox();
            this.cmbFunction2 = new TeamMateVSTO.Controls.OwnComboBox();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmbThenBy1 = new TeamMateVSTO.Controls.OwnComboBox();
            this.picThenBy1 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.lblThenBy1 = new TeamMateVSTO.Controls.OwnLabel();
            this.cmbThenBy2 = new TeamMateVSTO.Controls.OwnComboBox();
            this.picThenBy2 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.lblThenBy2 = new TeamMateVSTO.Controls.OwnLabel();
            this.lblFunction2 = new TeamMateVSTO.Controls.OwnLabel();
            this.lblFunction1 = new TeamMateVSTO.Controls.OwnLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picFunction2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFunction1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThenBy1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThenBy2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Enabled = false;
            this.lblPercentage.EnableOnForm = false;
            this.lblPercentage.Location = new System.Drawing.Point(229, 100);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(62, 13);
            this.lblPercentage.TabIndex = 33;
            this.lblPercentage.Tag = "69";
            this.lblPercentage.Text = "Percentage:";
            this.lblPercentage.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.lblPercentage.Visible = false;
            this.lblPercentage.VisibleOnForm = false;
            // 
            // lblCompareTo
            // 
            this.lblCompareTo.AutoSize = true;
            this.lblCompareTo.Enabled = false;
            this.lblCompareTo.EnableOnForm = false;
            this.lblCompareTo.Location = new System.Drawing.Point(88, 100);
            this.lblCompareTo.Name = "lblCompareTo";
            this.lblCompareTo.Size = new System.Drawing.Size(62, 13);
            this.lblCompareTo.TabIndex = 32;
            this.lblCompareTo.Tag = "68";
            this.lblCompareTo.Text = "Compare to:";
            this.lblCompareTo.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.lblCompareTo.Visible = false;
            this.lblCompareTo.VisibleOnForm = false;
            // 
            // picFunction2
            // 
            this.picFunction2.EnableOnForm = false;
            this.picFunction2.Location = new System.Drawing.Point(608, 38);
            this.picFunction2.Name = "picFunction2";
            this.picFunction2.Size = new System.Drawing.Size(16, 16);
            this.picFunction2.TabIndex = 27;
            this.picFunction2.Tag = "17";
            this.picFunction2.TabStop = false;
            this.picFunction2.VisibleOnForm = false;
            // 
            // picGroupBy
            // 
            this.picGroupBy.EnableOnForm = false;
            this.picGroupBy.Location = new System.Drawing.Point(12, 38);
            this.picGroupBy.Name = "picGroupBy";
            this.picGroupBy.Size = new System.Drawing.Size(16, 16);
            this.picGroupBy.TabIndex = 9;
            this.picGroupBy.Tag = "20";
            this.picGroupBy.TabStop = false;
            this.picGroupBy.VisibleOnForm = false;
            // 
            // picFunction1
            // 
            this.picFunction1.EnableOnForm = false;
            this.picFunction1.Location = new System.Drawing.Point(459, 38);
            this.picFunction1.Name = "picFunction1";
            this.picFunction1.Size = new System.Drawing.Size(16, 16);
            this.picFunction1.TabIndex = 40;
            this.picFunction1.Tag = "22";
            this.picFunction1.TabStop = false;
            this.picFunction1.VisibleOnForm = false;
            // 
            // lblGroupBy
            // 
            this.lblGroupBy.AutoSize = true;
            this.lblGroupBy.EnableOnForm = false;
            this.lblGroupBy.Location = new System.Drawing.Point(23, 16);
            this.lblGroupBy.Name = "lblGroupBy";
            this.lblGroupBy.Size = new System.Drawing.Size(146, 14);
            this.lblGroupBy.TabIndex = 0;
            this.lblGroupBy.Tag = "21";
            this.lblGroupBy.Text = "Summarize By (Column Label):";
            this.lblGroupBy.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.lblGroupBy.VisibleOnForm = false;
            // 
            // cmbFunction1
            // 
            this.cmbFunction1.AccessibleDescription = "";
            this.cmbFunction1.AccessibleName = "First Op for cols";
            this.cmbFunction1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmbFunction1.CheckEnableStatus = true;
            this.cmbFunction1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction1.EnableOnForm = true;
            this.cmbFunction1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbFunction1.FormattingEnabled = true;
            this.cmbFunction1.Location = new System.Drawing.Point(473, 33);
            this.cmbFunction1.Name = "cmbFunction1";
            this.cmbFunction1.NeedApplyFilter = false;
            this.cmbFunction1.Size = new System.Drawing.Size(121, 21);
            this.cmbFunction1.TabIndex = 2;
            this.cmbFunction1.Tag = "10";
            this.cmbFunction1.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.HaveDependedValues;
            this.cmbFunction1.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.cmbFunction1.VisibleOnForm = true;
            // 
            // cmbColumn1
            // 
            this.cmbColumn1.AccessibleDescription = "";
            this.cmbColumn1.AccessibleName = "First Operand";
            this.cmbColumn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmbColumn1.CheckEnableStatus = true;
            this.cmbColumn1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbColumn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColumn1.EnableOnForm = true;
            this.cmbColumn1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbColumn1.FormattingEnabled = true;
            this.cmbColumn1.Location = new System.Drawing.Point(473, 60);
            this.cmbColumn1.Name = "cmbColumn1";
            this.cmbColumn1.NeedApplyFilter = false;
            this.cmbColumn1.Size = new System.Drawing.Size(121, 21);
            this.cmbColumn1.TabIndex = 3;
            this.cmbColumn1.Tag = "12";
            this.cmbColumn1.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.cmbColumn1.VisibleOnForm = true;
            // 
            // cmbGroupBy
            // 
            this.cmbGroupBy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cmbGroupBy.CheckEnableStatus = true;
            this.cmbGroupBy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbGroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroupBy.EnableOnForm = true;
            this.cmbGroupBy.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbGroupBy.FormattingEnabled = true;
            this.cmbGroupBy.Location = new System.Drawing.Point(26, 33);
            this.cmbGroupBy.Name = "cmbGroupBy";
            this.cmbGroupBy.NeedApplyFilter = false;
            this.cmbGroupBy.Size = new System.Drawing.Size(121, 21);
            this.cmbGroupBy.TabIndex = 1;
            this.cmbGroupBy.Tag = "21";
            this.cmbGroupBy.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.cmbGroupBy.VisibleOnForm = true;
            // 
            // cmbColumn2
            // 
            this.cmbColumn2.AccessibleDescription = "";
            this.cmbColumn2.AccessibleName = "Second Operand";
            this.cmbColumn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmbColumn2.CheckEnableStatus = true;
            this.cmbColumn2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbColumn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColumn2.EnableOnForm = true;
            this.cmbColumn2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbColumn2.FormattingEnabled = true;
            this.cmbColumn2.Location = new System.Drawing.Point(622, 60);
            this.cmbColumn2.Name = "cmbColumn2";
            this.cmbColumn2.NeedApplyFilter = false;
            this.cmbColumn2.Size = new System.Drawing.Size(131, 21);
            this.cmbColumn2.TabIndex = 5;
            this.cmbColumn2.Tag = "12";
            this.cmbColumn2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.cmbColumn2.VisibleOnForm = true;
            // 
            // cmbFunction2
            // 
            this.cmbFunction2.AccessibleDescription = "";
            this.cmbFunction2.AccessibleName = "Function for second op";
            this.cmbFunction2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmbFunction2.CheckEnableStatus = true;
            this.cmbFunction2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbFunction2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFunction2.EnableOnForm = true;
            this.cmbFunction2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbFunction2.FormattingEnabled = true;
            this.cmbFunction2.Location = new System.Drawing.Point(622, 33);
            this.cmbFunction2.Name = "cmbFunction2";
            this.cmbFunction2.NeedApplyFilter = false;
            this.cmbFunction2.Size = new System.Drawing.Size(131, 21);
            this.cmbFunction2.TabIndex = 4;
            this.cmbFunction2.Tag = "10";
            this.cmbFunction2.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.HaveDependedValues;
            this.cmbFunction2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.cmbFunction2.VisibleOnForm = true;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // cmbThenBy1
            // 
            this.cmbThenBy1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmbThenBy1.CheckEnableStatus = true;
            this.cmbThenBy1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbThenBy1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbThenBy1.EnableOnForm = true;
            this.cmbThenBy1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbThenBy1.FormattingEnabled = true;
            this.cmbThenBy1.Location = new System.Drawing.Point(175, 33);
            this.cmbThenBy1.Name = "cmbThenBy1";
            this.cmbThenBy1.NeedApplyFilter = false;
            this.cmbThenBy1.Size = new System.Drawing.Size(121, 21);
            this.cmbThenBy1.TabIndex = 42;
            this.cmbThenBy1.Tag = "21";
            this.cmbThenBy1.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.cmbThenBy1.VisibleOnForm = true;
            // 
            // picThenBy1
            // 
            this.picThenBy1.EnableOnForm = false;
            this.picThenBy1.Location = new System.Drawing.Point(161, 38);
            this.picThenBy1.Name = "picThenBy1";
            this.picThenBy1.Size = new System.Drawing.Size(16, 16);
            this.picThenBy1.TabIndex = 43;
            this.picThenBy1.Tag = "21";
            this.picThenBy1.TabStop = false;
            this.picThenBy1.VisibleOnForm = false;
            // 
            // lblThenBy1
            // 
            this.lblThenBy1.EnableOnForm = false;
            this.lblThenBy1.Location = new System.Drawing.Point(172, 16);
            this.lblThenBy1.Name = "lblThenBy1";
            this.lblThenBy1.Size = new System.Drawing.Size(97, 14);
            this.lblThenBy1.TabIndex = 41;
            this.lblThenBy1.Tag = "21";
            this.lblThenBy1.Text = "Then by (Optional):";
            this.lblThenBy1.VisibleOnForm = false;
            // 
            // cmbThenBy2
            // 
            this.cmbThenBy2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cmbThenBy2.CheckEnableStatus = true;
            this.cmbThenBy2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbThenBy2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbThenBy2.EnableOnForm = true;
            this.cmbThenBy2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbThenBy2.FormattingEnabled = true;
            this.cmbThenBy2.Location = new System.Drawing.Point(324, 33);
            this.cmbThenBy2.Name = "cmbThenBy2";
            this.cmbThenBy2.NeedApplyFilter = false;
            this.cmbThenBy2.Size = new System.Drawing.Size(121, 21);
            this.cmbThenBy2.TabIndex = 46;
            this.cmbThenBy2.Tag = "21";
            this.cmbThenBy2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.cmbThenBy2.VisibleOnForm = true;
            // 
            // picThenBy2
            // 
            this.picThenBy2.EnableOnForm = false;
            this.picThenBy2.Location = new System.Drawing.Point(310, 38);
            this.picThenBy2.Name = "picThenBy2";
            this.picThenBy2.Size = new System.Drawing.Size(16, 16);
            this.picThenBy2.TabIndex = 47;
            this.picThenBy2.Tag = "21";
            this.picThenBy2.TabStop = false;
            this.picThenBy2.VisibleOnForm = false;
            // 
            // lblThenBy2
            // 
            this.lblThenBy2.EnableOnForm = false;
            this.lblThenBy2.Location = new System.Drawing.Point(321, 16);
            this.lblThenBy2.Name = "lblThenBy2";
            this.lblThenBy2.Size = new System.Drawing.Size(97, 14);
            this.lblThenBy2.TabIndex = 45;
            this.lblThenBy2.Tag = "21";
            this.lblThenBy2.Text = "Then by (Optional):";
            this.lblThenBy2.VisibleOnForm = false;
            // 
            // lblFunction2
            // 
            this.lblFunction2.Location = new System.Drawing.Point(619, 16);
            this.lblFunction2.Name = "lblFunction2";
            this.lblFunction2.Size = new System.Drawing.Size(100, 14);
            this.lblFunction2.TabIndex = 49;
            this.lblFunction2.Tag = "20";
            this.lblFunction2.Text = "Then by (Optional):";
            this.lblFunction2.VisibleOnForm = false;
            this.lblFunction2.EnableOnForm = false;
            // 
            // lblFunction1
            // 
            this.lblFunction1.EnableOnForm = false;
            this.lblFunction1.Location = new System.Drawing.Point(470, 16);
            this.lblFunction1.Name = "lblFunction1";
            this.lblFunction1.Size = new System.Drawing.Size(97, 14);
            this.lblFunction1.TabIndex = 48;
            this.lblFunction1.Tag = "20";
            this.lblFunction1.Text = "Then by (Optional):";
            this.lblFunction1.VisibleOnForm = false;
            // 
            // SimpleGroupTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 122);
            this.Controls.Add(this.cmbFunction1);
            this.Controls.Add(this.lblFunction2);
            this.Controls.Add(this.lblFunction1);
            this.Controls.Add(this.cmbThenBy2);
            this.Controls.Add(this.picThenBy2);
            this.Controls.Add(this.lblThenBy2);
            this.Controls.Add(this.cmbThenBy1);
            this.Controls.Add(this.picThenBy1);
            this.Controls.Add(this.lblThenBy1);
            this.Controls.Add(this.picFunction1);
            this.Controls.Add(this.cmbGroupBy);
            this.Controls.Add(this.cmbColumn2);
            this.Controls.Add(this.cmbFunction2);
            this.Controls.Add(this.cmbColumn1);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.lblCompareTo);
            this.Controls.Add(this.picFunction2);
            this.Controls.Add(this.picGroupBy);
            this.Controls.Add(this.lblGroupBy);
            this.HeightTest = 115;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SimpleGroupTest";
            this.Tag = "lzHZHfp6h7Cj";
            ((System.ComponentModel.ISupportInitialize)(this.picFunction2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGroupBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFunction1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThenBy1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picThenBy2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
