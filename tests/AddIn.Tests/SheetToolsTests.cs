/*
 * Drives several of the add-in's sheet tools through their Windows Forms dialogs, against a
 * workbook that Workbench builds from comma-separated text. Each test opens a bench in a using
 * block so it is disposed afterwards. It fetches the form's controls by name with Field, sets them
 * as a user would, and calls Init with the bench's model before TryRun. It then checks cell text,
 * written formulas, sheet and workbook counts, or the dialog messages the bench records. The
 * shared helpers add extra sheets after bench.Sheet and open forms, showing them first where the
 * test presses buttons or reads visibility.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    public class SheetToolsTests
    {
        /// <summary>
        /// Writes row r, column c of the jagged array into Cells[r + 1, c + 1], because Excel cells
        /// are one-based. Called with no rows, it leaves the new sheet empty apart from its name.
        /// The sheet is returned so that callers can change it further, as the hidden-sheet test
        /// does with Visible.
        /// </summary>
        private static Worksheet AddSheet(Workbench bench, string name, params object[][] rows)
        {
            // Excel's Worksheets.Add takes Before then After, so passing Type.Missing and
            // bench.Sheet places the new sheet right after the bench's sheet.
            var sheet = (Worksheet)bench.App.ActiveWorkbook.Worksheets.Add(Type.Missing, bench.Sheet);
            sheet.Name = name;
            for (int r = 0; r < rows.Length; r++)
            {
                for (int c = 0; c < rows[r].Length; c++)
                {
                    ((Range)sheet.Cells[r + 1, c + 1]).Value2 = rows[r][c];
                }
            }
            return sheet;
        }

        /// <summary>
        /// Activates the given sheet before Init, so the form opens with that sheet active. It then
        /// selects every entry of the form's sheet list, so all listed sheets take part in the
        /// append.
        /// </summary>
        private static AppendSheetsForm OpenAppend(Workbench bench, Worksheet first)
        {
            first.Activate();
            var form = new AppendSheetsForm();
            Assert.True(form.Init(bench.Model, true, true));
            var list = Field<ListBox>(form, "sheetsListBox_");
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetSelected(i, true);
            }
            return form;
        }

        /// <summary>
        /// The bench holds a header and two records, and More adds a header and one record. The
        /// appended sheet should therefore hold one header row and three records, with a Source
        /// column in front.
        /// </summary>
        [Fact]
        public void AppendSheetsStacksTheSelectedSheetsUnderOneHeaderWithTheirSource()
        {
            using (var bench = new Workbench("Id,Amount\n1,10\n2,20\n"))
            {
                var first = bench.Sheet;
                AddSheet(bench, "More", new object[] { "Id", "Amount" }, new object[] { 3, 30 });
                var form = OpenAppend(bench, first);
                Assert.True(form.TryRun(null, true));
                var rows = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.Worksheets["Appended"]);
                // Counts the rows that have any non-empty cell: one header plus two first-sheet
                // records plus one More record gives 4. More's own header is not carried over as a
                // data row.
                Assert.Equal(4, rows.Count(r => r.Any(c => c != "")));
                Assert.Equal(new[] { "Source", "Id", "Amount" }, rows[0].Take(3));
                Assert.Equal(new[] { "1", "10" }, rows[1].Skip(1).Take(2));
                // The Source cell is cut at its last ']' and only the remainder is compared with
                // the sheet name, so any text before that bracket does not matter.
                Assert.Equal(new[] { "More", "3", "30" }, new[] { rows[3][0].Split(']').Last(), rows[3][1], rows[3][2] });
            }
        }

        /// <summary>
        /// The sheets differ in width, two columns against three, and the column-count check is
        /// switched on. The test does not assert the result of TryRun.
        /// </summary>
        [Fact]
        public void AppendSheetsRefusesSheetsWithDifferentColumnCountsWhenAskedToCheck()
        {
            using (var bench = new Workbench("Id,Amount\n1,10\n2,20\n"))
            {
                var first = bench.Sheet;
                AddSheet(bench, "More", new object[] { "Id", "Amount", "Note" }, new object[] { 3, 30, "x" });
                var form = OpenAppend(bench, first);
                Field<CheckBox>(form, "checkEqualityCheckBox_").Checked = true;
                form.TryRun(null, true);
                // Two sheets means only the bench's sheet and More exist, so no Appended sheet was
                // created.
                Assert.Equal(2, bench.App.ActiveWorkbook.Worksheets.Count);
                Assert.Contains(bench.Dialogs, d => d.Contains("different numbers of columns"));
            }
        }

        /// <summary>
        /// Unticking format-as-table and then ticking the column-name check must tick
        /// format-as-table again, as the next assert shows.
        /// </summary>
        [Fact]
        public void AppendSheetsCheckingColumnNamesKeepsFormatAsTableAndAppendsNoLaterHeader()
        {
            using (var bench = new Workbench("Id,Amount\n1,10\n2,20\n"))
            {
                var first = bench.Sheet;
                AddSheet(bench, "More", new object[] { "Id", "Amount" }, new object[] { 3, 30 });
                var form = OpenAppend(bench, first);
                Field<CheckBox>(form, "formatAsTableCheckBox_").Checked = false;
                Field<CheckBox>(form, "checkColumnNamesCheckBox_").Checked = true;
                Assert.True(Field<CheckBox>(form, "formatAsTableCheckBox_").Checked);
                Assert.True(form.TryRun(null, true));
                var rows = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.Worksheets["Appended"]);
                // Column 1, the one after Source, lists Id once followed by the three records 1, 2
                // and 3. This shows that More's header row was not appended a second time.
                Assert.Equal(new[] { "Id", "1", "2", "3" }, rows.Select(r => r[1]).Where(c => c != ""));
            }
        }

        /// <summary>
        /// The form is shown before use because a Windows Forms Button.PerformClick raises no click
        /// unless the button can be selected, and that requires it to be visible.
        /// </summary>
        private static CombineForm OpenCombine(Workbench bench)
        {
            var form = new CombineForm();
            Assert.True(form.Init(bench.Model, true, true));
            form.Show();
            return form;
        }

        /// <summary>
        /// The items are added in the order First, then the "-" delimiter, then Last. With three
        /// existing columns A to C, the result lands in D under the caption Combine.
        /// </summary>
        [Fact]
        public void CombineWritesTheChosenColumnsAndSeparatorIntoANewColumn()
        {
            using (var bench = new Workbench("First,Last,Amount\nAnn,Lee,10\nBob,Ray,20\n"))
            {
                var form = OpenCombine(bench);
                var columns = Field<ListBox>(form, "availableColumnsLb");
                columns.SelectedItem = "First";
                Field<Button>(form, "addSelectedButton").PerformClick();
                Field<Control>(form, "delimeterTextBox").Text = "-";
                Field<Button>(form, "addDelimeterButton__").PerformClick();
                // Clearing the selection first means only Last is selected when the add button is
                // pressed the second time.
                columns.ClearSelected();
                columns.SelectedItem = "Last";
                Field<Button>(form, "addSelectedButton").PerformClick();
                Assert.True(form.TryRun(null, true));
                Assert.Equal("Ann-Lee", bench.Range("D2").Text);
                Assert.Equal("Bob-Ray", bench.Range("D3").Text);
                Assert.Equal("Combine", bench.Range("D1").Text);
            }
        }

        /// <summary>
        /// TryRun's return value is not asserted here; the test only checks the recorded message
        /// and that D1, the first free column, stays empty.
        /// </summary>
        [Fact]
        public void CombineWithNothingChosenTellsTheUserAndWritesNothing()
        {
            using (var bench = new Workbench("First,Last,Amount\nAnn,Lee,10\nBob,Ray,20\n"))
            {
                var form = OpenCombine(bench);
                form.TryRun(null, true);
                Assert.Contains(bench.Dialogs, d => d.Contains("Please select at least one item"));
                Assert.Equal("", bench.Range("D1").Text);
            }
        }
            /// <summary>
            /// Splits Code on a custom "-" into two columns. These become C and D, the first free
            /// columns after Code and Amount.
            /// </summary>
            [Fact]
        public void SplitTextColumnWritesEachPartIntoItsOwnNewColumn()
        {
            using (var bench = new Workbench("Code,Amount\nA-1,10\nB-22,20\n"))
            {
                var form = new SplitTextColumnForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "ColumnsComboBox").SelectedItem = "Code";
                Field<RadioButton>(form, "delCustomRadioButton_").Checked = true;
                Field<Control>(form, "separator1TextBox").Text = "-";
                Field<Control>(form, "enterColumnsCountTextBox_").Text = "2";
                Assert.True(form.TryRun(null, true));
                // A-1 splits into A and 1, and B-22 splits into B and 22, so each part sits in its
                // own column of the same row.
                Assert.Equal(new[] { "A", "1" }, new[] { bench.Range("C2").Text, bench.Range("D2").Text });
                Assert.Equal(new[] { "B", "22" }, new[] { bench.Range("C3").Text, bench.Range("D3").Text });
                // Each new column is captioned with the source column's name followed by a part
                // number.
                Assert.Equal(new[] { "Code part 1", "Code part 2" }, new[] { bench.Range("C1").Text, bench.Range("D1").Text });
            }
        }

        /// <summary>
        /// Cell A2 has two lines and A3 has three. With no count given, the widest cell decides the
        /// width, so three columns C to E are made and row 2's third cell stays empty.
        /// </summary>
        [Fact]
        public void SplitTextColumnSplitsCellsAtTheirLineBreaksIntoAsManyColumnsAsTheLongestNeeds()
        {
            using (var bench = new Workbench("Code,Amount\nA,10\nB,20\n"))
            {
                bench.Range("A2").Value2 = "A\n1";
                bench.Range("A3").Value2 = "B\n22\nX";
                var form = new SplitTextColumnForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                Field<ComboBox>(form, "ColumnsComboBox").SelectedItem = "Code";
                var separators = Field<ComboBox>(form, "separator1ComboBox");
                // Finds the separator entry by comparing each item's enum value with LineBreak
                // through Utils.GetEnumValue. Single throws if no entry, or more than one,
                // matches.
                separators.SelectedItem = separators.Items.Cast<object>().Single(item => TeamMateVSTO.Model.Utils.GetEnumValue(item) == (int)TeamMateVSTO.Model.DelimiterFullEnum.LineBreak);
                // No column count given.
                Assert.True(form.TryRun(null, true));
                Assert.Equal(new[] { "A", "1", "" }, new[] { bench.Range("C2").Text, bench.Range("D2").Text, bench.Range("E2").Text });
                Assert.Equal(new[] { "B", "22", "X" }, new[] { bench.Range("C3").Text, bench.Range("D3").Text, bench.Range("E3").Text });
            }
        }

        /// <summary>
        /// Left holds Ids 1 to 3 and Right holds Ids 2 to 4, so only Ids 2 and 3 occur in both. The
        /// form is shown so that the visibility checks in the key-row test reflect a displayed
        /// form. Both sheets are then chosen, each keyed on its Id column.
        /// </summary>
        private static Join2SheetsForm OpenJoin(Workbench bench)
        {
            AddSheet(bench, "Left", new object[] { "Id", "Name" }, new object[] { 1, "Ann" }, new object[] { 2, "Bob" }, new object[] { 3, "Cy" });
            AddSheet(bench, "Right", new object[] { "Id", "City" }, new object[] { 2, "Paris" }, new object[] { 3, "Rome" }, new object[] { 4, "Oslo" });
            var form = new Join2SheetsForm();
            Assert.True(form.Init(bench.Model, false, true));
            form.Show();
            Field<ComboBox>(form, "sheet1ComboBox").SelectedItem = "Left";
            Field<ComboBox>(form, "sheet2ComboBox2").SelectedItem = "Right";
            Field<ComboBox>(form, "column1ComboBox").SelectedItem = "Id";
            Field<ComboBox>(form, "column2ComboBox").SelectedItem = "Id";
            return form;
        }

        // The join marks the rows it drops with a hidden string and writes its summary from hidden
        // formats (both empty here): it gets as far as the joined sheet's columns, then stops.
        [Fact]
        public void JoinWritesTheColumnsOfBothSheetsOnANewSheet()
        {
            using (var bench = new Workbench("A\n1\n"))
            {
                var form = OpenJoin(bench);
                form.TryRun(null, true);
                var book = bench.App.ActiveWorkbook;
                // Four sheets are expected: the bench's own sheet, Left, Right and the joined
                // result, which becomes the active sheet.
                Assert.Equal(4, book.Worksheets.Count);
                var joined = (Worksheet)bench.App.ActiveSheet;
                Assert.DoesNotContain(joined.Name, new[] { "Left", "Right" });
                // Right's Id clashes with Left's Id, so its caption is built from
                // MessagesRes.JoinSheets_Rename formatted with the name and 1. Left's Id and Name
                // and Right's City keep their names.
                Assert.Equal(new[] { "Id", "Name", string.Format(MessagesRes.JoinSheets_Rename, "Id", 1), "City" }, Workbench.Rows(joined)[0]);
            }
        }

        [Fact]
        public void JoinLeavesOutTheColumnsNotChecked()
        {
            using (var bench = new Workbench("A\n1\n"))
            {
                var form = OpenJoin(bench);
                // Item 0 of the second list is Right's Id, and item 1 of the first list is Left's
                // Name. This assumes both lists follow the column order of their sheets.
                Field<CheckedListBox>(form, "columns2CheckedListBox").SetItemChecked(0, false);
                Field<CheckedListBox>(form, "columns1CheckedListBox").SetItemChecked(1, false);
                form.TryRun(null, true);
                // With those two unticked, only Left's Id and Right's City remain in the joined
                // header.
                Assert.Equal(new[] { "Id", "City" }, Workbench.Rows((Worksheet)bench.App.ActiveSheet)[0]);
            }
        }

        [Fact]
        public void JoinOffersAnotherKeyRowOnceTheRowAboveHasAKey()
        {
            using (var bench = new Workbench("A\n1\n"))
            {
                var form = OpenJoin(bench);
                // Control.Visible also reads false while any parent is hidden, so these checks
                // depend on OpenJoin having shown the form.
                Assert.True(Field<ComboBox>(form, "resultComboBox").Visible);
                Assert.False(Field<ComboBox>(form, "resultComboBox2").Visible);
                Field<ComboBox>(form, "resultComboBox").SelectedItem = "Name";
                Assert.True(Field<ComboBox>(form, "resultComboBox2").Visible);
            }
        }

        /// <summary>
        /// Adds Alpha with a one-column header and one record, then presses the alphabetical
        /// button. The index is read from the first sheet of the workbook.
        /// </summary>
        [Fact]
        public void SheetIndexListsTheOtherSheetsWithTheirSizesAlphabetically()
        {
            using (var bench = new Workbench("Id,Amount\n1,10\n2,20\n"))
            {
                AddSheet(bench, "Alpha", new object[] { "X" }, new object[] { 1 });
                var form = new SheetIndexForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                Field<Button>(form, "alphabeticallyButton").PerformClick();
                var index = (Worksheet)bench.App.ActiveWorkbook.Worksheets[1];
                // Keeps only the rows whose fourth cell parses as an integer, which leaves the
                // sheet entries and drops any header or caption rows.
                var rows = Workbench.Rows(index).Where(r => int.TryParse(r[3], out _)).ToList();
                // Alpha has two rows and one column, so its entry reads 2 in cell 2 and 1 in cell
                // 3. The bench's sheet has three rows and two columns, giving 3 and 2.
                Assert.Contains(rows, r => r[0] == "Alpha" && r[2] == "2" && r[3] == "1");
                Assert.Contains(rows, r => r[2] == "3" && r[3] == "2");
                var names = rows.Select(r => r[0]).ToList();
                // The listed names must already be in current-culture order, so sorting them again
                // leaves the sequence unchanged.
                Assert.Equal(names.OrderBy(n => n, StringComparer.CurrentCulture), names);
            }
        }

        [Fact]
        public void SheetIndexLeavesOutHiddenSheets()
        {
            using (var bench = new Workbench("Id,Amount\n1,10\n"))
            {
                // The hidden sheet gets only a header cell. The first sheet is then activated so
                // that the sheet just added is not the active one when the form opens.
                AddSheet(bench, "Hidden", new object[] { "X" }).Visible = XlSheetVisibility.xlSheetHidden;
                ((Worksheet)bench.App.ActiveWorkbook.Worksheets[1]).Activate();
                var form = new SheetIndexForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                Field<Button>(form, "originalOrderButton").PerformClick();
                var rows = Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.Worksheets[1]);
                Assert.DoesNotContain(rows, r => r[0] == "Hidden");
                // The bench's sheet, with a header and one record over two columns, still appears
                // as 2 rows and 2 columns.
                Assert.Contains(rows, r => r[2] == "2" && r[3] == "2");
            }
        }

        /// <summary>
        /// This form is not shown, because its tests only set controls directly and call TryRun.
        /// </summary>
        private static DebitAndCreditColumnsForm OpenDebitAndCredit(Workbench bench)
        {
            var form = new DebitAndCreditColumnsForm();
            Assert.True(form.Init(bench.Model, true, true));
            return form;
        }

        // Excel's stand-in keeps formulas as text and computes none: the tests read the formulas the job
        // writes below its new captions.
        [Fact]
        public void DebitAndCreditSplitsAmountsIntoDebitAndCreditColumns()
        {
            using (var bench = new Workbench("Id,Amount\n1,150\n2,-40\n"))
            {
                var form = OpenDebitAndCredit(bench);
                // Amount is column 2, so the formulas refer to it as RC2, meaning column 2 of the
                // formula's own row. They go into C and D under captions formatted with the column
                // name.
                Field<RadioButton>(form, "radioSplitToSeparateColumns").Checked = true;
                Field<ComboBox>(form, "cboAmountColumn").SelectedItem = "Amount";
                Assert.True(form.TryRun(null, true));
                Assert.Equal(string.Format(MessagesRes.DebitAndCreditColumnsForm_Column_Debits, "Amount"), bench.Range("C1").Text);
                Assert.Equal(string.Format(MessagesRes.DebitAndCreditColumnsForm_Column_Credits, "Amount"), bench.Range("D1").Text);
                // The debit formula keeps positive amounts. The credit formula negates negative
                // ones, so -40 would show as 40, and either formula leaves "" when it does not
                // apply.
                Assert.Equal(new[] { "=if(RC2 > 0, RC2, \"\")", "=if(RC2 < 0, -RC2, \"\")" }, new[] { bench.Range("C3").Formula, bench.Range("D3").Formula });
            }
        }

        [Fact]
        public void DebitAndCreditSplitWithTheSignOptionKeepsCreditsNegative()
        {
            using (var bench = new Workbench("Id,Amount\n1,150\n2,-40\n"))
            {
                var form = OpenDebitAndCredit(bench);
                Field<RadioButton>(form, "radioSplitToSeparateColumns").Checked = true;
                Field<ComboBox>(form, "cboAmountColumn").SelectedItem = "Amount";
                Field<CheckBox>(form, "chkPlaceDebitAndCreditsSeparatedByA").Checked = true;
                Assert.True(form.TryRun(null, true));
                // With the sign option the credit formula keeps RC2 as it is, so -40 stays
                // negative. The comparison is an exact string match, so the upper-case IF here
                // must match as written.
                Assert.Equal("=IF(RC2 < 0, RC2, \"\")", bench.Range("D3").Formula);
            }
        }

        [Fact]
        public void DebitAndCreditCombinesDebitLessCreditIntoOneColumn()
        {
            // Each record has only one side filled, 100 as a debit and 30 as a credit.
            using (var bench = new Workbench("Debit,Credit\n100,\n,30\n"))
            {
                var form = OpenDebitAndCredit(bench);
                Field<RadioButton>(form, "radioCombineToOneColumn").Checked = true;
                Field<ComboBox>(form, "cboDebitColumn").SelectedItem = "Debit";
                Field<ComboBox>(form, "cboCreditColumn").SelectedItem = "Credit";
                Assert.True(form.TryRun(null, true));
                Assert.Equal("Debit Credit", bench.Range("C1").Text);
                // Excel's N turns a blank into 0, so the result is 100 - 0 = 100 for the first
                // record and 0 - 30 = -30 for the second.
                Assert.Equal("=N(RC1) - N(RC2)", bench.Range("C3").Formula);
            }
        }

        /// <summary>
        /// Every normalization test works on the Name column, column B, of its bench.
        /// </summary>
        private static TeamMateVSTO.Forms.GeneralToolbar.NormalizationForm OpenNormalization(Workbench bench)
        {
            var form = new TeamMateVSTO.Forms.GeneralToolbar.NormalizationForm();
            Assert.True(form.Init(bench.Model, true, true));
            Field<ComboBox>(form, "columnComboBox").SelectedItem = "Name";
            return form;
        }

        [Fact]
        public void NormalizationUpperCasesTheChosenColumnAndItsNoteNamesTheTickedOptions()
        {
            using (var bench = new Workbench("Id,Name\n1,ann lee\n2,Bob\n"))
            {
                string log = System.IO.Path.Combine(TeamMateVSTO.Model.AddInModel.GetAppDataPath(), "ChangeLog.txt");
                // Records how long the change log already is, so that only the text this run
                // appends is read back later. If the file is missing, the start is 0.
                int start = System.IO.File.Exists(log) ? System.IO.File.ReadAllText(log).Length : 0;
                var form = OpenNormalization(bench);
                Field<CheckBox>(form, "convertCheckBox").Checked = true;
                Field<CheckBox>(form, "removeLeadCheckBox").Checked = true;
                Assert.True(form.TryRun(null, true));
                // Upper-casing gives ANN LEE and BOB. Neither value has leading or trailing
                // spaces, so the second option changes nothing visible.
                Assert.Equal(new[] { "ANN LEE", "BOB" }, new[] { bench.Range("B2").Text, bench.Range("B3").Text });
                string note = System.IO.File.ReadAllText(log).Substring(start);
                // The appended note must name the two ticked options on consecutive lines, in this
                // order.
                Assert.Contains("\nConvert to upper case\nRemove leading characters and trailing spaces", note);
            }
        }

        /// <summary>
        /// Substitution is ticked but no group is added to the groups list, so the run must stop
        /// with the select-an-item message and leave B2 unchanged.
        /// </summary>
        [Fact]
        public void NormalizationRefusesSubstitutionWithoutAGroup()
        {
            using (var bench = new Workbench("Id,Name\n1,ann lee\n"))
            {
                var form = OpenNormalization(bench);
                Field<CheckBox>(form, "substituteCheckBox").Checked = true;
                form.TryRun(null, true);
                Assert.Contains(bench.Dialogs, d => d.Contains(MessagesRes.SplitForm_Please_select_at_least_one_item));
                Assert.Equal("ann lee", bench.Range("B2").Text);
            }
        }

        [Fact]
        public void NormalizationSubstitutionPassesOverARuleWhoseFindIsEmpty()
        {
            using (var bench = new Workbench("Id,Name\n1,1 Main St\n"))
            {
                var form = OpenNormalization(bench);
                Field<CheckBox>(form, "substituteCheckBox").Checked = true;
                // A list of the options whose first rule had its Find cell cleared in the grid.
                var list = new TeamMateVSTO.Model.PropertyNomalisation { GroupName = "Streets" };
                // Name acts as the text to find and Value as its replacement, as the expected
                // result of the St rule shows.
                list.LstRules.Add(new TeamMateVSTO.Model.DateData { Name = "", Value = "" });
                list.LstRules.Add(new TeamMateVSTO.Model.DateData { Name = "St", Value = "Street" });
                Field<ListBox>(form, "groupsListBox").Items.Add(list);
                // Runs TryRun on a background thread and waits at most 20 seconds. A run that
                // never ends then fails the test instead of hanging it, and the background flag
                // keeps the stuck thread from holding the process open.
                var run = new System.Threading.Thread(() => form.TryRun(null, true)) { IsBackground = true };
                run.Start();
                Assert.True(run.Join(20000), "the run never ended");
                // The empty-find rule is passed over and the St rule still applies, so 1 Main St
                // becomes 1 Main Street.
                Assert.Equal("1 Main Street", bench.Range("B2").Text);
            }
        }

        /// <summary>
        /// Shown so that the add-all button's PerformClick takes effect, then set to split by the
        /// Region column.
        /// </summary>
        private static SplitForm OpenSplit(Workbench bench)
        {
            var form = new SplitForm();
            Assert.True(form.Init(bench.Model, true, true));
            form.Show();
            Field<ComboBox>(form, "columnComboBox").SelectedItem = "Region";
            return form;
        }

        [Fact]
        public void SplitWritesTheRowsOfEachChosenValueToItsOwnSheet()
        {
            using (var bench = new Workbench("Region,Date\nNorth,2026-01-05\nSouth,2026-01-08\nNorth,2026-01-09\n"))
            {
                var source = bench.Sheet;
                bench.StartAddIn();
                bool error = false;
                // Any ErrorForm seen sets error. The |= keeps it true once set, even if later
                // dialogs are of other kinds.
                bench.OnDialog = dialog => error |= dialog is TeamMateVSTO.Forms.Common.ErrorForm;
                var form = OpenSplit(bench);
                Field<Button>(form, "addAllButton").PerformClick();
                Assert.True(form.TryRun(null, true));
                Assert.False(error);
                var book = bench.App.ActiveWorkbook;
                // North should get a header plus the two North records, 3 rows, and South a header
                // plus one record, 2 rows.
                var north = Workbench.Rows((Worksheet)book.Worksheets["North"]);
                // Each record as the source shows it, its date as a date.
                Assert.Equal(Workbench.Rows(source)[3], north[2].Take(2));
                Assert.Equal(3, north.Count);
                Assert.Equal(2, Workbench.Rows((Worksheet)book.Worksheets["South"]).Count);
            }
        }

        [Fact]
        public void SplitOfATwoColumnSheetWithAYearAsSecondHeaderMakesItsTables()
        {
            // The second header is a number rather than text, which the sheet checker warns about
            // before the split goes on.
            using (var bench = new Workbench("Region,2026\nNorth,10\nSouth,20\nNorth,30\n"))
            {
                bench.StartAddIn();
                bool error = false;
                bench.OnDialog = dialog => error |= dialog is TeamMateVSTO.Forms.Common.ErrorForm;
                // The sheet checker warns of the number in the header; the user goes on.
                bench.Answer = DialogResult.OK;
                var form = OpenSplit(bench);
                Field<Button>(form, "addAllButton").PerformClick();
                // Passing the recorded dialogs as the assert message shows what the add-in said
                // whenever the run fails.
                Assert.True(form.TryRun(null, true), string.Join("\n", bench.Dialogs));
                Assert.False(error, string.Join("\n", bench.Dialogs));
                var north = (Worksheet)bench.App.ActiveWorkbook.Worksheets["North"];
                Assert.Equal(3, Workbench.Rows(north).Count);
                // One ListObject means the North sheet received its rows formatted as a single
                // table.
                Assert.Equal(1, north.ListObjects.Count);
            }
        }

        /// <summary>
        /// No value is added to the split list before running.
        /// </summary>
        [Fact]
        public void SplitWithNoValueChosenTellsTheUserAndMakesNoSheet()
        {
            using (var bench = new Workbench("Region,Amount\nNorth,10\nSouth,20\n"))
            {
                var form = OpenSplit(bench);
                form.TryRun(null, true);
                Assert.Contains(bench.Dialogs, d => d.Contains(MessagesRes.BaseForm_You_missing_required_input));
                // Still only one open workbook, so the refused run created no new workbook.
                Assert.Equal(1, bench.App.Workbooks.Count);
            }
        }

        [Fact]
        public void AddDateColumnWritesTheAskedDatePartIntoANewColumn()
        {
            using (var bench = new Workbench("Date,Amount\n2024-03-05 00:00:00,10\n2023-12-31 00:00:00,20\n"))
            {
                var form = new AddDateColumnForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "sourceComboBox").SelectedItem = "Date";
                // With the year-month mask, each new cell in column C should end with the year and
                // month of its source date. EndsWith allows for any text before them.
                Field<Control>(form, "formatMaskTextBox").Text = "YYYY-MM";
                Assert.True(form.TryRun(null, true));
                Assert.EndsWith("2024-03", (string)bench.Range("C2").Text);
                Assert.EndsWith("2023-12", (string)bench.Range("C3").Text);
            }
        }

        [Fact]
        public void AddDateColumnCountsQuartersFromTheChosenFirstMonthAndLeavesBlankDatesBlank()
        {
            using (var bench = new Workbench("Date,Amount\n2024-03-05 00:00:00,10\n,20\n2024-04-01 00:00:00,30\n"))
            {
                var form = new AddDateColumnForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "sourceComboBox").SelectedItem = "Date";
                // Index 3 selects the fourth month as the start of the year. With mask Q, a March
                // date falls in the year's last quarter, 4, and an April date in its first, 1.
                Field<ComboBox>(form, "firstMonthComboBox").SelectedIndex = 3;
                Field<Control>(form, "formatMaskTextBox").Text = "Q";
                Assert.True(form.TryRun(null, true));
                Assert.EndsWith("4", (string)bench.Range("C2").Text);
                // The record with no date gets an empty cell rather than a quarter.
                Assert.Equal("", bench.Range("C3").Text);
                Assert.EndsWith("1", (string)bench.Range("C4").Text);
            }
        }

        [Fact]
        public void SheetNameThatExcelAllowsIsGivenWithoutAsking()
        {
            using (var bench = new Workbench("Id\n1\n"))
            {
                // A valid name is set directly, with no dialog recorded. The last argument is
                // passed as null.
                TeamMateVSTO.Model.BookHelper.SetSheetName(bench.Sheet, bench.Model, "Good name", null);
                Assert.Equal("Good name", bench.Sheet.Name);
                Assert.Empty(bench.Dialogs);
            }
        }

        [Fact]
        public void SheetRenameRefusesATakenOrBadNameAndTakesTheOneTyped()
        {
            using (var bench = new Workbench("Id\n1\n"))
            {
                var form = bench.Model.SheetRenameForm;
                form.Sheet = AddSheet(bench, "Other");
                // The form renames the new Other sheet while holding the first sheet's name as
                // OriginalName. IsValid is false before anything is typed.
                form.OriginalName = bench.App.ActiveWorkbook.Worksheets.Cast<Worksheet>().First().Name;
                Assert.False(form.IsValid);
                // Shown so that PerformClick on OK takes effect.
                form.Show();
                var name = Field<TextBox>(form, "nameTextBox_");
                var ok = Field<Button>(form, "okButton_");
                // Excel does not allow a colon in a sheet name, so pressing OK must show the
                // cannot-create message.
                name.Text = "Bad:name";
                ok.PerformClick();
                Assert.Contains(bench.Dialogs, d => d.Contains(MessagesRes.SheetRenameForm_Cannot_create_sheet_with_this_sheet_name));
                // A plain new name is then accepted: it becomes NewName and the form's result is
                // OK.
                name.Text = "Fresh";
                ok.PerformClick();
                Assert.Equal("Fresh", form.NewName);
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }
    }
}
