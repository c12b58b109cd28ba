/*
 * Drives the add-in's summary forms and its pivot extraction against a small ledger, and checks
 * what each job leaves in the workbook. Each test opens a fresh Workbench from CSV text and
 * initialises a form on its model. It then sets the form's private controls by name through Field
 * and runs the job with TryRun or a button click. Afterwards it reads back the workbook's sheets,
 * the single pivot table, the chart series and the comment in A1. The first group of tests runs
 * whole jobs; the second checks the input rules and extraction that those jobs depend on.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    public class SummaryTests
    {
        /// <summary>
        /// Six records, seven rows with the header, over three columns. Acme has 100+75+20=195 over
        /// three rows, Beta 250+300=550 over two, and Gamma 410 over one.
        /// </summary>
        private const string Ledger = "Id,Amount,Vendor\n1,100,Acme\n2,250,Beta\n3,75,Acme\n4,300,Beta\n5,20,Acme\n6,410,Gamma\n";

        /// <summary>
        /// The workbook's worksheets in their order, used to count the sheets a job added or
        /// removed.
        /// </summary>
        private static Worksheet[] Sheets(Workbench bench) => bench.App.ActiveWorkbook.Worksheets.Cast<Worksheet>().ToArray();

        /// <summary>
        /// Single throws on zero or several pivot tables, so this also asserts that the sheet holds
        /// exactly one.
        /// </summary>
        private static PivotTable OnlyPivot(Worksheet sheet) => ((PivotTables)sheet.PivotTables()).Cast<PivotTable>().Single();

        /// <summary>
        /// Reads the comment text the jobs leave on A1; if A1 carries no comment, Comment is null
        /// and the call fails.
        /// </summary>
        private static string ToolComment(Worksheet sheet) => (string)((Range)sheet.Cells[1, 1]).Comment.Text();

        /// <summary>A range's rows as its cells show them, each row's texts joined by "|".</summary>
        private static string[] Texts(Range range) => ((Range)range.Rows).Cast<Range>()
            .Select(row => string.Join("|", ((Range)row.Cells).Cast<Range>().Select(c => (string)c.Text))).ToArray();

        // ---- the jobs ----

        [Fact]
        public void TopAndBottomStopsAtItsHiddenLabelsAndLeavesTheSourceAlone()
        {
            // The using block disposes the bench at the end of each test, so no test sees
            // another's workbook.
            using (var bench = new Workbench(Ledger))
            {
                var source = bench.Sheet;
                // A snapshot of the cell texts taken before the run, compared at the end to show
                // the source is unchanged.
                var before = Workbench.Rows(source);
                var form = new TopAndBottomForm();
                // Init must succeed before the controls are set, so its result is asserted rather
                // than ignored.
                Assert.True(form.Init(bench.Model, true, true));
                // Setting SelectedItem works only if the box holds an item equal to the plain
                // string "Amount".
                Field<ComboBox>(form, "columnComboBox").SelectedItem = "Amount";
                // Two from each end of the six amounts: 410 and 300 at the top, and 20 and 75 at
                // the bottom.
                Field<Control>(form, "topCountTextBox").Text = "2";
                Field<Control>(form, "bottomCountTextBox").Text = "2";
                // TryRun still reports success here, even though the job yields no result sheet.
                Assert.True(form.TryRun(null, true));
                // The rows are flagged with the TOP and BOTTOM labels, whose texts are hidden (empty
                // here): the extraction finds no flagged row, so no result sheet is made, and the
                // working copy is removed again.
                Assert.Equal(new[] { source }, Sheets(bench));
                // The active sheet returns to the source once the working copy is gone.
                Assert.Same(source, bench.Sheet);
                // xUnit compares the lists of row arrays element by element, so any changed cell
                // fails the test.
                Assert.Equal(before, Workbench.Rows(source));
            }
        }

        [Fact]
        public void QuickSummaryAddsAPivotGroupedByTheMainColumnWithOneDataFieldPerSlot()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new QuickSummaryForm();
                Assert.True(form.Init(bench.Model, true, true));
                // The main column becomes the pivot's row field, as the first RowFields check
                // shows.
                Field<ComboBox>(form, "mainColumnComboBox").SelectedItem = "Vendor";
                Field<ComboBox>(form, "column1ComboBox").SelectedItem = "Amount";
                // The data-field check below shows that this button makes slot 1 a Sum, while slot
                // 2's first button makes a Count.
                Field<RadioButton>(form, "column1RadioButton2").Checked = true;
                Field<ComboBox>(form, "column2ComboBox").SelectedItem = "Id";
                Field<RadioButton>(form, "column2RadioButton1").Checked = true;
                Assert.True(form.TryRun(null, true));
                var sheet = bench.Sheet;
                // The sheet name is the main column's name, an underscore, then the localized
                // postfix.
                Assert.Equal("Vendor_" + MessagesRes.QuickSummaryForm_SheetPostfix_Summary, sheet.Name);
                var pivot = OnlyPivot(sheet);
                // Excel's pivot collections are indexed from 1.
                Assert.Equal("Vendor", ((PivotField)pivot.RowFields[1]).SourceName);
                // The list is filtered to data orientation and sorted by Position, so its order
                // follows the slot order.
                var data = ((PivotFields)pivot.DataFields).Cast<PivotField>().Where(f => f.Orientation == XlPivotFieldOrientation.xlDataField)
                    .OrderBy(f => f.Position).Select(f => f.SourceName + ":" + f.Function).ToArray();
                // Each function's enum name appears through ToString, for example xlSum.
                Assert.Equal(new[] { "Amount:xlSum", "Id:xlCount" }, data);
                // Two data fields: their labels go to the columns.
                Assert.Equal(XlPivotFieldOrientation.xlColumnField, pivot.DataPivotField.Orientation);
                // Each vendor's sum of Amount and count of Id, under the data fields' names.
                Assert.Equal(new[] { "Vendor|" + string.Format(MessagesRes.Statics_SumOf, "Amount") + "|" + string.Format(MessagesRes.Statics_CountOf, "Id"),
                    "Acme|195|3", "Beta|550|2", "Gamma|410|1" }, Texts(pivot.TableRange1));
                // Row 1 holds the headers and column A the vendors. The three vendors fill rows 2
                // to 4 and the two data fields fill B to C, with no grand-total row or column,
                // matching the four-row table above.
                Assert.Equal("$B$2:$C$4", pivot.DataBodyRange.Address);
                Assert.StartsWith(MessagesRes.QuickSummaryForm_Quick_Summary, ToolComment(sheet));
                // The record count is the ledger's six data rows, after the localized label and a
                // space.
                Assert.EndsWith(MessagesRes.BaseForm_Records + " 6", ToolComment(sheet));
            }
        }

        [Fact]
        public void AdvancedSummaryAddsAPivotWithTheChosenGroupAndCalculation()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new AdvancedSummaryForm();
                Assert.True(form.Init(bench.Model, true, true));
                // Here the form is shown before its boxes are set.
                form.Show();
                Field<ComboBox>(form, "rowgroupColumn1ComboBox__").SelectedItem = "Vendor";
                // The table below lists Gamma, Beta, Acme: descending by name, not by amount,
                // which would put Beta's 550 first.
                Field<RadioButton>(form, "rowgroup1DescendingRadioButton__").Checked = true;
                Field<ComboBox>(form, "calcColumn1ComboBox__").SelectedItem = "Amount";
                // Sum, the first function, follows the "not used" entry that the function box's check skips.
                var function = Field<ComboBox>(form, "calcFunc1ComboBox__");
                // The items are ConsolidationFunctionData rather than strings, so Sum is found by
                // its Function value.
                function.SelectedItem = function.Items.Cast<ConsolidationFunctionData>().Single(f => f.Function == XlConsolidationFunction.xlSum);
                Assert.True(form.TryRun(null, true));
                var sheet = bench.Sheet;
                Assert.Equal(MessagesRes.AdvancedSummaryForm_Sheet_Advanced_summary, sheet.Name);
                var pivot = OnlyPivot(sheet);
                var row = (PivotField)pivot.RowFields[1];
                Assert.Equal("Vendor", row.SourceName);
                // AutoSortOrder comes back as an int, so the enum is cast for the comparison.
                Assert.Equal((int)XlSortOrder.xlDescending, row.AutoSortOrder);
                var amount = (PivotField)pivot.DataFields[1];
                Assert.Equal(XlPivotFieldOrientation.xlDataField, amount.Orientation);
                Assert.Equal(XlConsolidationFunction.xlSum, amount.Function);
                // Laid out when ManualUpdate went back to false: each vendor's sum of amounts, vendors descending.
                Assert.Equal(new[] { "Vendor|Sum of Amount", "Gamma|410", "Beta|550", "Acme|195" }, Texts(pivot.TableRange1));
                // The function's wording is taken from the box's displayed text rather than
                // written out. The comment's two lines are joined by CR LF, and here the count
                // follows a colon.
                Assert.EndsWith("(@)[Vendor], (1) " + function.Text + ": [Amount]\r\n" + MessagesRes.BaseForm_Records + ": 6", ToolComment(sheet));
            }
        }

        [Fact]
        public void QuickVisualizerCreateChartMovesThePreviewChartToItsOwnSheet()
        {
            using (var bench = new Workbench(Ledger))
            {
                var source = bench.Sheet;
                var form = new QuickVisualizerForm();
                Assert.True(form.Init(bench.Model, true, true));
                // The preview sheet holds the pivot table over the source and the preview chart.
                var preview = Sheets(bench).Single(s => s.Name == MessagesRes.QuickVisualizer_TempSheet);
                // The pivot's source in R1C1 notation covers the whole ledger: 7 rows by 3 columns
                // on the quoted source sheet.
                Assert.Equal("'" + source.Name + "'!R1C1:R7C3", OnlyPivot(preview).SourceData);
                // These items are not strings, so the Vendor entry is found by its ToString.
                Field<ComboBox>(form, "columnComboBox").SelectedItem = Field<ComboBox>(form, "columnComboBox").Items.Cast<object>().Single(c => c.ToString() == "Vendor");
                Field<RadioButton>(form, "countRadioButton").Checked = true;
                // PerformClick raises Click only on a button that can be selected, so the form
                // must be shown first.
                form.Show();
                Field<Button>(form, "createChartButton").PerformClick();
                var sheets = Sheets(bench);
                // Only the source and the chart's sheet remain; the check below shows the chart's
                // sheet is not the preview sheet.
                Assert.Equal(2, sheets.Length);
                var chartSheet = sheets.Single(s => s != source);
                Assert.NotEqual(MessagesRes.QuickVisualizer_TempSheet, chartSheet.Name);
                var chart = ((ChartObjects)chartSheet.ChartObjects()).Cast<ChartObject>().Single().Chart;
                Assert.Equal(XlChartType.xlColumnClustered, chart.ChartType);
                // Its one series is the pivot's laid-out count of each vendor.
                var series = (Series)chart.SeriesCollection(1);
                // Three Acme rows, two Beta and one Gamma, in the pivot's vendor order.
                Assert.Equal(new[] { "3", "2", "1" }, Texts((Range)series.Values));
            }
        }

        [Fact]
        public void QuickVisualizerCreateChartChartsTheSumChosenAfterThePreviewCounted()
        {
            using (var bench = new Workbench(Ledger))
            {
                var source = bench.Sheet;
                var form = new QuickVisualizerForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "columnComboBox").SelectedItem = Field<ComboBox>(form, "columnComboBox").Items.Cast<object>().Single(c => c.ToString() == "Vendor");
                Field<RadioButton>(form, "countRadioButton").Checked = true;
                form.Show();
                // The preview counts; the sum of Amount chosen next is first built by Create Chart.
                Field<RadioButton>(form, "sumRadioButton").Checked = true;
                // The values box is set only after the Sum button.
                Field<ComboBox>(form, "filterValuesComboBox").SelectedItem = Field<ComboBox>(form, "filterValuesComboBox").Items.Cast<object>().Single(c => c.ToString() == "Amount");
                Field<Button>(form, "createChartButton").PerformClick();
                var chartSheet = Sheets(bench).Single(s => s != source);
                var series = (Series)((ChartObjects)chartSheet.ChartObjects()).Cast<ChartObject>().Single().Chart.SeriesCollection(1);
                // The sums in the same vendor order as the counts: Acme 195, Beta 550, Gamma 410.
                Assert.Equal(new[] { "195", "550", "410" }, Texts((Range)series.Values));
            }
        }

        // Excel's stand-in does not group numbers: the items keep their values as labels, a negative one
        // led by its minus sign, as the lower bound of a range label is.
        [Fact]
        public void QuickVisualizerOrdersANumericFieldsItemsByTheirNumbers()
        {
            // The amounts arrive as 100, -40, 10; numeric order is -40, 10, 100.
            using (var bench = new Workbench("Id,Amount,Vendor\n1,100,Acme\n2,-40,Beta\n3,10,Acme\n"))
            {
                var form = new QuickVisualizerForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                Field<ComboBox>(form, "columnComboBox").SelectedItem = Field<ComboBox>(form, "columnComboBox").Items.Cast<object>().Single(c => c.ToString() == "Amount");
                var preview = Sheets(bench).Single(s => s.Name == MessagesRes.QuickVisualizer_TempSheet);
                var items = ((PivotItems)((PivotField)OnlyPivot(preview).PivotFields("Amount")).PivotItems()).Cast<PivotItem>();
                // Position is read through a cast to int, and the items are ordered by it to give
                // their laid-out sequence.
                Assert.Equal(new[] { "-40", "10", "100" }, items.OrderBy(i => (int)i.Position).Select(i => i.Name));
            }
        }

        [Fact]
        public void QuickVisualizerWithNoColumnChosenCreatesNoChart()
        {
            using (var bench = new Workbench(Ledger))
            {
                var source = bench.Sheet;
                var form = new QuickVisualizerForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                // No column has been chosen before the click.
                Field<Button>(form, "createChartButton").PerformClick();
                // Sorting on n != source.Name puts the source first (false sorts before true), so
                // the check holds whatever order Excel keeps the sheets in; the preview sheet
                // stays.
                Assert.Equal(new[] { source.Name, MessagesRes.QuickVisualizer_TempSheet }, Sheets(bench).Select(s => s.Name).OrderBy(n => n != source.Name));
                form.Close();
            }
        }

        // ---- the rules they rest on ----

        [Fact]
        public void PivotExtractionCopiesTheRecordsOfOneValueOrNothingWhenTheValueIsAbsent()
        {
            using (var bench = new Workbench(Ledger))
            {
                var source = bench.Sheet;
                var pivot = new PivotWrap(bench.App);
                // The arguments cover the same 7 rows by 3 columns, filtering Vendor on Acme; the
                // result holds the header and Ids 1, 3 and 5.
                var acme = pivot.Make(null, 7, 3, "Vendor", "Acme", false, source);
                Assert.Equal(new[] { "Id|Amount|Vendor", "1|100|Acme", "3|75|Acme", "5|20|Acme" }, Workbench.Rows(acme).Select(r => string.Join("|", r)));
                // No record carries Zeta, so the extraction returns null instead of an empty
                // sheet.
                Assert.Null(pivot.Make(null, 7, 3, "Vendor", "Zeta", false, source));
                // Each call removes its own pivot sheet: only the extract is added.
                Assert.Equal(new[] { source.Name, acme.Name }, Sheets(bench).Select(s => s.Name).OrderBy(n => n != source.Name));
            }
        }

        [Fact]
        public void SummariesRefuseToRunWithoutTheirRequiredColumns()
        {
            using (var bench = new Workbench(Ledger))
            {
                // The inputs are checked as the user sees them: on the shown form.
                var quick = new QuickSummaryForm();
                Assert.True(quick.Init(bench.Model, true, true));
                quick.Show();
                // No main column is chosen, so the quick summary refuses to run.
                Assert.False(quick.TryRun(null, true));
                quick.Close();
                var topAndBottom = new TopAndBottomForm();
                Assert.True(topAndBottom.Init(bench.Model, true, true));
                Field<ComboBox>(topAndBottom, "columnComboBox").SelectedItem = "Amount";
                // A top count of 0, with the bottom count left as it is, is refused even though a
                // column is chosen.
                Field<Control>(topAndBottom, "topCountTextBox").Text = "0";
                topAndBottom.Show();
                Assert.False(topAndBottom.TryRun(null, true));
                topAndBottom.Close();
                // One missing-input message per refusal, as the bench records each modal dialog it
                // answers.
                Assert.Equal(2, bench.Dialogs.Count(text => text.Contains(MessagesRes.BaseForm_You_missing_required_input)));
                // Neither refusal leaves a sheet behind.
                Assert.Single(Sheets(bench));
            }
        }

        [Fact]
        public void QuickSummaryClearingASlotClearsAndDisablesTheSlotsAfterIt()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new QuickSummaryForm();
                Assert.True(form.Init(bench.Model, true, true));
                var notUsed = MessagesRes.QuickSummaryForm_not_used;
                Field<ComboBox>(form, "mainColumnComboBox").SelectedItem = "Vendor";
                var slots = new[] { "column1ComboBox", "column2ComboBox", "column3ComboBox" }.Select(n => Field<ComboBox>(form, n)).ToArray();
                slots[0].SelectedItem = "Amount";
                slots[1].SelectedItem = "Id";
                // With slots 1 and 2 filled, the third slot becomes available.
                Assert.True(slots[2].Enabled);
                // Clearing the first slot cascades: every later slot is reset to the not-used
                // entry.
                slots[0].SelectedItem = notUsed;
                Assert.Equal(new object[] { notUsed, notUsed, notUsed }, slots.Select(s => s.SelectedItem));
                Assert.Equal(new[] { true, false, false }, slots.Select(s => s.Enabled));
                // The cleared first slot is marked invalid, while the slots after it are disabled.
                Assert.Equal(OwnColors.InvalidValue, slots[0].BackColor);
            }
        }

        [Fact]
        public void AdvancedSummaryOffersAGroupingColumnInOneGroupingBoxOnly()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new AdvancedSummaryForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "rowgroupColumn1ComboBox__").SelectedItem = "Vendor";
                // Skip(1) drops each box's leading entry, which is not a column.
                string[] Items(string box) => Field<ComboBox>(form, box).Items.Cast<object>().Skip(1).Select(i => i.ToString()).ToArray();
                // Vendor, now a row group, is withdrawn from the column-group and filter boxes,
                // but it stays a column that can be calculated.
                Assert.Equal(new[] { "Id", "Amount" }, Items("colgroupColumn1ComboBox__"));
                Assert.Equal(new[] { "Id", "Amount" }, Items("filter1ComboBox__"));
                Assert.Equal(new[] { "Id", "Amount", "Vendor" }, Items("calcColumn1ComboBox__"));
                // Index 0 is the leading entry, so this un-chooses the row group, and Vendor
                // becomes available in the other boxes again.
                Field<ComboBox>(form, "rowgroupColumn1ComboBox__").SelectedIndex = 0;
                Assert.Contains("Vendor", Items("colgroupColumn1ComboBox__"));
            }
        }
    }
}
