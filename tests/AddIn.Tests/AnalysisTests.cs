/*
 * Runs the add-in's analysis forms end to end on a Workbench built from comma-separated text,
 * where each "\n" ends a sheet row. Each test calls the form's Init with the bench's model, sets
 * the form's private controls by name through Field, calls TryRun and then checks what was left
 * behind: the sheets added to the active workbook, the texts of the dialogs shown, cell colours,
 * hyperlinks, a command bar popup or the clipboard. Control choices are always made after Init and
 * before TryRun. When a run is expected to produce output, bench.Answer is set to DialogResult.OK
 * first. When a run is refused, the test checks that the workbook still has one sheet.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    public class AnalysisTests
    {
        [Fact]
        public void BenfordsLawRefusesASheetWithoutANumericColumn()
        {
            // Neither column is numeric ("A1", "B2" and "C3" are text), so Init fails after
            // showing exactly one dialog and adds no sheet.
            using (var bench = new Workbench("Id,Vendor\nA1,Acme\nB2,Beta\nC3,Gamma\n"))
            {
                var form = new BenfordsForm();
                Assert.False(form.Init(bench.Model, true, true));
                Assert.Single(bench.Dialogs);
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }

        [Fact]
        public void BenfordsLawOpensOnASheetHoldingOneNumber()
        {
            using (var bench = new Workbench("42\n"))
            {
                // The flag collects, across every dialog shown, whether any of them was an
                // ErrorForm. The dialog texts are joined into the failure message of the next
                // assert.
                bool error = false;
                bench.OnDialog = dialog => error |= dialog is TeamMateVSTO.Forms.Common.ErrorForm;
                Assert.True(new BenfordsForm().Init(bench.Model, true, true), string.Join("\n", bench.Dialogs));
                Assert.False(error);
            }
        }

        [Fact]
        public void SequentialInvoicesExceptionsListGapsAndSoloRecords()
        {
            // Grouped by Branch, A holds 001, 002, 005 and a later 003, so 004 is missing before
            // 005. B has a single record. C has a blank invoice, then 101, 102 and 104, so 103 is
            // missing before 104.
            using (var bench = new Workbench("Branch,Invoice\nA,INV-001\nA,INV-002\nA,INV-005\nB,X7\nA,INV-003\nC,\nC,INV-101\nC,INV-102\nC,INV-104\n"))
            {
                bench.Answer = DialogResult.OK;
                var form = new SequentialinvoicesForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<OwnComboBox>(form, "categoryComboBox").SelectedItem = "Branch";
                Field<OwnComboBox>(form, "invoiceNumberComboBox").SelectedItem = "Invoice";
                Field<RadioButton>(form, "exceptionsRadioButton").Checked = true;
                Field<CheckBox>(form, "nonSequentialCheckBox").Checked = true;
                Field<CheckBox>(form, "soloRecordCheckBox").Checked = true;
                Assert.True(form.TryRun(null, true));
                // Only the first two columns of each output row are compared, joined as
                // "Branch|Invoice".
                var rows = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.ActiveSheet).Select(r => string.Join("|", r.Take(2))).ToList();
                // C's first row has no invoice; the rows after it still give its pattern, so its gap is listed.
                Assert.Equal(new[] { "Branch|Invoice", "A|INV-005", "B|X7", "C|INV-104" }, rows);
            }
        }

        [Fact]
        public void ColumnStatisticsAddsASheetHeadedByTheSourceColumns()
        {
            // Id holds 1 to 5, Amount holds 100, 250, 100, 50 and 75, and Vendor holds only text.
            using (var bench = new Workbench("Id,Amount,Vendor\n1,100,Acme\n2,250,Beta\n3,100,Acme\n4,50,Gamma\n5,75,Beta\n"))
            {
                bench.Answer = DialogResult.OK;
                var form = new ColumnStatisticsForm();
                Assert.True(form.Init(bench.Model, true, true));
                Assert.True(form.TryRun(null, true));
                Assert.Equal(2, bench.App.ActiveWorkbook.Worksheets.Count);
                var rows = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.ActiveSheet);
                // The header row has an empty first cell over the labels, then the three source
                // column names in order.
                Assert.Equal(new[] { "", "Id", "Amount", "Vendor" }, rows.First().Take(4));
                // Each statistic row: its label, then one value per source column.
                string[] Row(string label) => rows.Single(r => r[0] == label).Skip(1).Take(3).ToArray();
                // Worked values: Id sums to 1+2+3+4+5 = 15, Amount to 100+250+100+50+75 = 575, and
                // Vendor, being all text, sums to 0. The maxima are 5, 250 and 0, and only Vendor
                // counts 5 text cells.
                Assert.Equal(new[] { "5", "5", "5" }, Row(TeamMateVSTO.Localization.MessagesRes.GeneralButtonsHelper_Statistics_Total_Cell_Count));
                Assert.Equal(new[] { "0", "0", "5" }, Row(TeamMateVSTO.Localization.MessagesRes.GeneralButtonsHelper_Statistics_Total_Text_Count));
                Assert.Equal(new[] { "15", "575", "0" }, Row(TeamMateVSTO.Localization.MessagesRes.GeneralButtonsHelper_Statistics_Sum));
                Assert.Equal(new[] { "5", "250", "0" }, Row(TeamMateVSTO.Localization.MessagesRes.GeneralButtonsHelper_Statistics_Maximum));
            }
        }

        // Excel answers an error for the deviation of one number: a column with one credit still gets its statistics.
        [Fact]
        public void ColumnStatisticsOfAColumnWithOneNegativeNumberGivesNoNegativeDeviation()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n2,-40\n3,75\n4,20\n5,60\n"))
            {
                bench.Answer = DialogResult.OK;
                var form = new ColumnStatisticsForm();
                Assert.True(form.Init(bench.Model, true, true));
                Assert.True(form.TryRun(null, true));
                var rows = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.ActiveSheet);
                // Id has no negatives and Amount has only -40, so both columns show 0 in this row
                // rather than failing.
                Assert.Equal(new[] { "0", "0" }, rows.Single(r => r[0] == TeamMateVSTO.Localization.MessagesRes.GeneralButtonsHelper_Statistics_Negative_Standard_Deviation).Skip(1).Take(2));
            }
        }

        [Fact]
        public void ColumnStatisticsLinksEachYearRowToItsYear()
        {
            using (var bench = new Workbench("Posted\n1/5/2025\n3/8/2026\n"))
            {
                bench.Answer = DialogResult.OK;
                var form = new ColumnStatisticsForm();
                Assert.True(form.Init(bench.Model, true, true));
                var tree = Field<TreeView>(form, "StaticstreeView");
                // Unchecks each top-level node and then checks only Year under DateAnalysis, so
                // that the year rows are among the output.
                foreach (TreeNode node in tree.Nodes) node.Checked = false;
                tree.Nodes["DateAnalysis"].Nodes["Year"].Checked = true;
                Assert.True(form.TryRun(null, true));
                var sheet = (Worksheet)bench.App.ActiveWorkbook.ActiveSheet;
                // FindIndex gives a 0-based index into the rows, and adding one turns it into the
                // sheet's 1-based row number; column 2 of that row holds the year's count.
                int row = Workbench.Rows(sheet).FindIndex(r => r[0] == "2026") + 1;
                // The link of the year's count carries the year, not the workbook's path.
                var link = ((Range)sheet.Cells[row, 2]).Hyperlinks.Cast<Hyperlink>().Single().ScreenTip;
                Assert.Contains("&row=2026&", link);
                Assert.DoesNotContain(bench.App.ActiveWorkbook.FullName, link);
            }
        }
            /// <summary>
            /// Gives the active workbook's first sheet with that name, or null when there is none.
            /// </summary>
            static Worksheet SheetNamed(Workbench bench, string name) =>
            bench.App.ActiveWorkbook.Worksheets.Cast<Worksheet>().FirstOrDefault(s => s.Name == name);

        [Fact]
        public void HighlightChangesColoursChangedCellsOfACopyAndListsThem()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n2,200\n"))
            {
                var latest = bench.Sheet.Name;
                // The old sheet is added after the latest one. Its only differing value is B3,
                // which is 150 here against 200 on the latest sheet.
                var old = (Worksheet)bench.App.ActiveWorkbook.Worksheets.Add(System.Type.Missing, bench.Sheet);
                old.Name = "Old";
                ((Range)old.Range["A1:B3"]).Value2 = new object[,] { { "Id", "Amount" }, { 1d, 100d }, { 2d, 150d } };
                // The latest sheet is made active again before Init, so the form opens on it
                // rather than on the added sheet.
                bench.Sheet.Activate();
                var form = new HighlightChangesForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<OwnComboBox>(form, "latestWorksheetComboBox").SelectedItem = latest;
                Field<OwnComboBox>(form, "previousWorksheetComboBox").SelectedItem = "Old";
                Field<CheckBox>(form, "optionCheckBox").Checked = false;
                Assert.True(form.TryRun(null, true));
                var changes = SheetNamed(bench, TeamMateVSTO.Localization.MessagesRes.HighlightChangesForm_Sheet_Changes);
                // Row 2 of the changes sheet holds "Sheet!Address" in column 1. Splitting it at
                // "!" gives the name of the coloured copy and the changed cell, B3.
                var place = ((string)((Range)changes.Cells[2, 1]).Text).Split('!');
                var copy = SheetNamed(bench, place[0]);
                Assert.Equal("B3", place[1]);
                // Columns 2 and 3 of the change row hold the previous value, 150, and then the
                // latest value, 200.
                Assert.Equal(new[] { "150", "200" }, new[] { (string)((Range)changes.Cells[2, 2]).Text, (string)((Range)changes.Cells[2, 3]).Text });
                // ToOle turns the RGB colour into the integer Excel keeps in Interior.Color. The
                // unchanged B2 must carry a different colour from the changed B3.
                Assert.Equal(System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(248, 105, 107)), System.Convert.ToInt32(((Range)copy.Cells[3, 2]).Interior.Color));
                Assert.NotEqual(((Range)copy.Cells[3, 2]).Interior.Color, ((Range)copy.Cells[2, 2]).Interior.Color);
            }
        }

        [Fact]
        public void HighlightChangesRefusesTheSameColourForChangedAndUnchangedCells()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n"))
            {
                var form = new HighlightChangesForm();
                Assert.True(form.Init(bench.Model, true, true));
                // With only one sheet in the workbook, index 0 in both lists picks the same sheet
                // as both latest and previous.
                Field<OwnComboBox>(form, "latestWorksheetComboBox").SelectedIndex = 0;
                Field<OwnComboBox>(form, "previousWorksheetComboBox").SelectedIndex = 0;
                Field<CheckBox>(form, "hcSecondCheckBox").Checked = true;
                Field<RadioButton>(form, "secondColorRadioButton3").Checked = true;
                // The run is refused with a single dialog naming the clash. No sheet is added, and
                // the form's DialogResult stays None.
                form.TryRun(null, true);
                Assert.Contains(TeamMateVSTO.Localization.MessagesRes.HighlightChangesForm_You_have_selected_the_same_highlighting_colour_for_both_cells_that_have_changed_and_cells_that_haven_t_changed_, bench.Dialogs.Single());
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        // The finder and mark formulas are hidden strings (empty here): the job gets as far as its
        // working copy with the helper columns, finds no row marked duplicate and says so.
        [Fact]
        public void DuplicatesWorksOnACopyWithItsHelperColumnsAndReportsWhenNoneIsMarked()
        {
            using (var bench = new Workbench("Id,Vendor\n1,Acme\n2,Beta\n3,Acme\n"))
            {
                var form = new DuplicatesForm();
                Assert.True(form.Init(bench.Model, true, true));
                // Vendor is compared alone, and the option to list all duplicates is turned off.
                Field<OwnComboBox>(form, "comboBox_column_1_").SelectedItem = "Vendor";
                Field<CheckBox>(form, "chkbox_Alldups_Lbox").Checked = false;
                form.TryRun(null, true);
                Assert.Equal(2, bench.App.ActiveWorkbook.Worksheets.Count);
                var copy = (Worksheet)bench.App.ActiveWorkbook.Worksheets[2];
                var header = Workbench.Rows(copy).First();
                // The copy keeps the source columns and appends TC_ORIG_ORDER, TC_DUPS_FINDER and
                // TC_DUPLICATE after them.
                Assert.Equal(new[] { "Id", "Vendor", "TC_ORIG_ORDER", "TC_DUPS_FINDER", "TC_DUPLICATE" }, header.Take(5));
                Assert.Contains(TeamMateVSTO.Localization.MessagesRes.DuplicatesForm_No_duplicates_found_cannot_create_report, bench.Dialogs.Single());
            }
        }

        /// <summary>
        /// Opens the number checker with Booked as the source column and Paid as the target column,
        /// without running it; both tests below start from here.
        /// </summary>
        private static ExcelAddInText.Forms.Standalone.NumberCheckerForm OpenNumberChecker(Workbench bench)
        {
            var form = new ExcelAddInText.Forms.Standalone.NumberCheckerForm();
            Assert.True(form.Init(bench.Model, true, true));
            Field<OwnComboBox>(form, "sourceCombobox").SelectedItem = "Booked";
            Field<OwnComboBox>(form, "targetCombobox").SelectedItem = "Paid";
            return form;
        }

        [Fact]
        public void NumberCheckerPutsTheTransposedAndTheSpacedRecordsOnSheetsOfTheirOwn()
        {
            using (var bench = new Workbench("Id,Booked,Paid\n1,1234,1243\n2,500,5000\n3,77,77\n4,1200,1300\n"))
            {
                var form = OpenNumberChecker(bench);
                Assert.True(form.TryRun(null, true));
                // 1234/1243 differ by two swapped digits, 500/5000 by one character more; 1200/1300 by one digit.
                var book = bench.App.ActiveWorkbook;
                // Row index 1 is the first data row under each sheet's header, and only its first
                // three cells (Id, Booked, Paid) are compared.
                Assert.Equal(new[] { "1", "1234", "1243" }, Workbench.Rows((Worksheet)book.Worksheets["Transposed digits"])[1].Take(3));
                Assert.Equal(new[] { "2", "500", "5000" }, Workbench.Rows((Worksheet)book.Worksheets["Separator or spacing"])[1].Take(3));
                // The working copy of the source is gone after the run.
                Assert.DoesNotContain(book.Worksheets.Cast<Worksheet>(), s => s.Name.StartsWith("rnd"));
            }
        }

        [Fact]
        public void NumberCheckerTellsWhenEveryPairMatchesAndLeavesNoSheet()
        {
            // Both pairs match exactly, so the run only shows the no-data message and leaves the
            // workbook with its one sheet.
            using (var bench = new Workbench("Id,Booked,Paid\n1,1234,1234\n2,500,500\n"))
            {
                var form = OpenNumberChecker(bench);
                form.TryRun(null, true);
                Assert.Contains(TeamMateVSTO.Localization.MessagesRes.NumberCheckForm_NoData, bench.Dialogs.Single());
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }

        [Fact]
        public void GapsListsEachMissingRecordBetweenTheFirstAndLast()
        {
            // The invoice numbers run 1, 2, 5, 6 and 8, so the records missing between the first
            // and the last are 3, 4 and 7.
            using (var bench = new Workbench("Invoice,Amount\nINV001,1\nINV002,2\nINV005,3\nINV006,4\nINV008,5\n"))
            {
                var form = new GapsForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<OwnComboBox>(form, "columnComboBox").SelectedItem = "Invoice";
                Field<OwnRadioButton>(form, "recordsRadioButton").Checked = true;
                // Init proposes CCCNNN as the mask for this column before any value is typed.
                Assert.Equal("CCCNNN", Field<OwnTextBox>(form, "maskTextBox").Text);
                Assert.True(form.TryRun(null, true));
                var rows = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.ActiveSheet).Select(r => r[0]).ToList();
                // Only column A is read: the missing-records heading, then one missing invoice per
                // row in ascending order.
                Assert.Equal(new[] { TeamMateVSTO.Localization.MessagesRes.SM_Missing_Records, "INV003", "INV004", "INV007" }, rows);
            }
        }

        [Fact]
        public void GapsTellsWhenNoValueFitsTheMask()
        {
            using (var bench = new Workbench("Invoice,Amount\nINV001,1\nINV002,2\n"))
            {
                var form = new GapsForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<OwnComboBox>(form, "columnComboBox").SelectedItem = "Invoice";
                Field<OwnRadioButton>(form, "recordsRadioButton").Checked = true;
                // With the mask changed to CCNNNN, no value of the column matches it, so one
                // message is shown and no sheet is added.
                Field<OwnTextBox>(form, "maskTextBox").Text = "CCNNNN";
                Assert.True(form.TryRun(null, true));
                Assert.Contains(TeamMateVSTO.Localization.MessagesRes.GapsForm_Sorry_no_any_column_value_matches_the_mask, bench.Dialogs.Single());
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }

        // Selects the range, raises the application's right-click on it as Excel does, waits for the quick statistics and
        // returns their popup in the Cell menu.
        private static Microsoft.Office.Core.CommandBarPopup RightClickForQuickStatistics(Workbench bench, string address)
        {
            var selection = bench.Range(address);
            selection.Select();
            var cancel = false;
            // An event can only be raised from inside its own class, so the delegate behind
            // SheetBeforeRightClick is read from the application's non-public field of that name
            // and invoked directly with the sheet and the selection.
            var rightClick = (AppEvents_SheetBeforeRightClickEventHandler)typeof(_Application)
                .GetField("SheetBeforeRightClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bench.App);
            rightClick(bench.Sheet, selection, ref cancel);
            var worker = Field<System.ComponentModel.BackgroundWorker>(bench.Model.QuickStats, "_worker");
            // Windows messages are pumped until the worker stops, so that its completion can be
            // delivered to this thread and the popup filled before it is read.
            while (worker.IsBusy)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            // Exactly one popup is expected among the Cell menu's controls.
            return bench.App.CommandBars["Cell"].Controls.OfType<Microsoft.Office.Core.CommandBarPopup>().Single();
        }

        [Fact]
        public void QuickStatisticsOfARightClickedSelectionFillTheCellMenuAndCopyAValue()
        {
            // A2:A7 holds 10, -4, 0, 2.5 and 10 plus the text "x". That gives a sum of 18.5 and a
            // mean of 3.7. The squared deviations are 39.69, 59.29, 13.69, 1.44 and 39.69,
            // totalling 153.8, and dividing by 5 - 1 gives a sample variance of 38.45.
            using (var bench = new Workbench("Amount\n10\n-4\n0\n2.5\n10\nx\n"))
            {
                var popup = RightClickForQuickStatistics(bench, "A2:A7");
                var buttons = popup.Controls.OfType<Microsoft.Office.Core.CommandBarButton>().ToList();
                var captions = buttons.Select(b => b.Caption).ToList();
                Assert.Contains("Sum: 18.5", captions);
                Assert.Contains("Sample variance: 38.45", captions);
                Assert.Contains("Numeric cells: 5", captions);
                Assert.Contains("Text cells: 1", captions);
                // Running the Sum button puts only the number on the clipboard, without its label.
                buttons.First(b => b.Caption == "Sum: 18.5").Execute();
                Assert.Equal("18.5", Clipboard.GetText());
            }
        }

        [Fact]
        public void QuickStatisticsOfAWholeColumnReadTheDataBelowEmptyTopRows()
        {
            // The used range starts at row 3, so it is 4 rows high while the data ends at row 6.
            using (var bench = new Workbench("\n\nAmount\n10\n20\n30\n"))
            {
                var popup = RightClickForQuickStatistics(bench, "A:A");
                var captions = popup.Controls.OfType<Microsoft.Office.Core.CommandBarButton>().Select(b => b.Caption).ToList();
                // The numbers sit in rows 4 to 6. Reading only the first four rows of the column
                // would find just 10, while all three numbers give 10+20+30 = 60; the "Amount"
                // header is counted as text.
                Assert.Contains("Sum: 60", captions);
                Assert.Contains("Numeric cells: 3", captions);
            }
        }
    }
}
