/*
 * Exercises the check tools and general toolbar commands against a Workbench built from CSV text,
 * whose first line becomes row 1 of the sheet. Each form test creates the form and passes its Init
 * with the bench's model. It then sets controls reached by their field names, runs the OK handler
 * through Invoke, and reads the sheet back through Rows or Filled. Messages the code shows gather
 * in bench.Dialogs. The toolbar tests select a range and call a GeneralButtonsHelper method
 * directly. Formulas and AnswerInputBoxes change shared state and return an IDisposable that
 * undoes the change when the using block ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.GeneralToolbar;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    public class CheckToolsTests
    {
        [Fact]
        public void SpecificCommentsKeepsTheRowsThatHoldAWordAndNamesTheWord()
        {
            // Row 2 holds no "cash" and drops out. Row 3's "Cash" counts, so the search ignores
            // case, and the found column names the word as it was added.
            using (var bench = new Workbench("Id,Note\n1,paid in cash\n2,ok\n3,Cash refund\n"))
            {
                var form = new SpecificCommentsForm();
                Assert.True(form.Init(bench.Model, true, true));
                AddWord(form, "cash");
                Invoke(form, "OnOkButtonClick");
                // Only the first three columns are compared, joined with "|", and Filled leaves
                // out the empty rows.
                var rows = Filled(bench.Sheet).Select(r => string.Join("|", r.Take(3))).ToList();
                Assert.Equal(new[] { "Id|Note|" + MessagesRes.SpecificCommentsForm_Column_TC_COMMENT_FOUND, "1|paid in cash|cash", "3|Cash refund|cash" }, rows);
            }
        }

        [Fact]
        public void SpecificCommentsExactMatchFindsOnlyCellsThatAreTheWord()
        {
            using (var bench = new Workbench("Id,Note\n1,cash\n2,paid in cash\n"))
            {
                var form = new SpecificCommentsForm();
                Assert.True(form.Init(bench.Model, true, true));
                AddWord(form, "CASH");
                // With exact match the whole cell must be the word, case aside: "cash" is kept and
                // "paid in cash" is dropped. The found column reads "cash" though "CASH" was
                // typed.
                Field<OwnRadioButton>(form, "exactMatchRadioButton").Checked = true;
                Invoke(form, "OnOkButtonClick");
                Assert.Equal(new[] { "1", "cash", "cash" }, Filled(bench.Sheet).Skip(1).Single().Take(3));
            }
        }

        [Fact]
        public void SpecificCommentsRefusesASearchRangeOfSeveralAreas()
        {
            using (var bench = new Workbench("Id,Note\n1,cash\n"))
            {
                var form = new SpecificCommentsForm();
                Assert.True(form.Init(bench.Model, true, true));
                AddWord(form, "cash");
                Field<RadioButton>(form, "whereRangeRadioButton").Checked = true;
                // These are two areas joined by a comma. The form refuses them with its message
                // and adds no sheet, so the workbook still holds one.
                Field<OwnTextBox>(form, "rangeTextBox").Text = "A1:A2,B1:B2";
                Invoke(form, "OnOkButtonClick");
                Assert.Contains(MessagesRes.OptionsForm_Multiple_ranges, bench.Dialogs.Single());
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }

        [Fact]
        public void OutOfMaskReportsTheRecordsWhosePatternDiffersFromTheMask()
        {
            using (var bench = new Workbench("Code,Amount\nAB12,1\nAB1,2\nCD34,3\n9X99,4\n"))
            {
                var form = new OutOfMaskForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<OwnComboBox>(form, "columComboBox_").SelectedItem = "Code";
                // The inputs are checked as the user sees them: on the shown form an empty mask is refused,
                // the mask proposed from the first record, in the form's own marks, is taken.
                form.Show();
                var mask = Field<OwnTextBox>(form, "maskTextBox_");
                // The mask is read from the shown form before it is cleared, so the proposal
                // itself is checked too.
                Assert.Equal("CCNN", mask.Text);
                mask.Text = "";
                Invoke(form, "OnOkButtonClick");
                Assert.Contains(MessagesRes.BaseForm_You_missing_required_input, bench.Dialogs.Single());
                // The refused run adds no sheet.
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
                mask.Text = "CCNN";
                Invoke(form, "OnOkButtonClick");
                form.Close();
                // AB12 and CD34 fit the mask proposed from AB12. AB1 is a character short and 9X99
                // has other kinds of character in its first places, so only these two rows follow
                // the header.
                Assert.Equal(new[] { "AB1", "9X99" }, Workbench.Rows(bench.Sheet).Skip(1).Select(r => r[0]));
                Assert.DoesNotContain(bench.App.ActiveWorkbook.Worksheets.Cast<Worksheet>(), s => s.Name.StartsWith("rnd"));
            }
        }

        [Fact]
        public void OutOfMaskTellsWhenEveryRecordMatches()
        {
            using (var bench = new Workbench("Code,Amount\nAB12,1\nCD34,3\n"))
            {
                var form = new OutOfMaskForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<OwnComboBox>(form, "columComboBox_").SelectedItem = "Code";
                // The form is not shown and no mask is typed. Both records fit, so only the
                // message comes back and the sheet keeps its own header row.
                Invoke(form, "OnOkButtonClick");
                Assert.Contains(MessagesRes.OutOfMaskForm_All_records_matched_the_specified_pattern_cannot_create_report, bench.Dialogs.Single());
                Assert.Equal(new[] { "Code", "Amount" }, Workbench.Rows(bench.Sheet).First());
            }
        }

        [Fact]
        public void AdvancedCharacterRemovalRemovesTheTickedCharactersFromTheSelection()
        {
            using (var bench = new Workbench("Code,Note,Amount\nA-1 x,b-2,1\nC-3,d-4,2\n"))
            {
                // Only the selection is cleaned: B2 lies outside it and keeps its "-".
                bench.Range("A2:A3").Select();
                var form = new AdvancedCharacterRemovalForm();
                Assert.True(form.Init(bench.Model, true, true));
                // The checkbox map is keyed by character code, and the char '-' converts to int,
                // so it indexes the map directly.
                Field<Dictionary<int, CheckBox>>(form, "_charactersGroupCheckBoxMap")['-'].Checked = true;
                Invoke(form, "OnOkButtonClick");
                Assert.Equal(new object[] { "A1 x", "C3", "b-2" }, new[] { "A2", "A3", "B2" }.Select(a => bench.Range(a).Value2));
            }
        }

        [Fact]
        public void AdvancedCharacterRemovalKeepsCharactersAbove255AndAQuickButtonTogglesItsGroup()
        {
            using (var bench = new Workbench("Code,Amount\nab 1€!,1\n"))
            {
                bench.Range("A2").Select();
                var form = new AdvancedCharacterRemovalForm();
                Assert.True(form.Init(bench.Model, true, true));
                // All ticks every group, Spaces then unticks the space group, and Symbols pressed
                // twice leaves its group ticked again. So "ab 1€!" loses a, b, 1 and "!", keeps
                // the space, and keeps € as a character above 255.
                Invoke(form, "OnAllSelectionButtonClick");
                Invoke(form, "OnSpacesSelectionButtonClick");
                Invoke(form, "OnSymbolsSelectionButtonClick");
                Invoke(form, "OnSymbolsSelectionButtonClick");
                Invoke(form, "OnOkButtonClick");
                Assert.Equal(" €", bench.Range("A2").Value2);
            }
        }

        [Fact]
        public void AdvancedCharacterRemovalTurnsNamedEntitiesIntoNumericOnes()
        {
            using (var bench = new Workbench("Code\na\n"))
            {
                var form = new AdvancedCharacterRemovalForm();
                // A named entity becomes its decimal numeric form, "&eacute;" giving "&#233;" and
                // "&amp;" giving "&#38;", while the text around them stays as it is.
                Assert.Equal("caf&#233; &#38; tea", form.EntityToUnicode("caf&eacute; &amp; tea"));
            }
        }

        [Fact]
        public void CustomFormulaPutsTheChosenFormulaWithItsInputCellIntoTheOutputCell()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n"))
            using (Formulas(bench, new FormulaItem { Name = "Double", Formula = "[x]*2", Fields = new List<InputFieldFormulaItem> { new InputFieldFormulaItem { Name = "x" } } }))
            using (AnswerInputBoxes(bench, "B2", "D2"))
            {
                // The boxes are answered once typed into, not by the bench.
                bench.Answer = DialogResult.None;
                var form = new CustomFormulaForm();
                Assert.True(form.Init(bench.Model, true, true));
                // The first box takes B2 as the input cell for x and the second takes D2 as the
                // output, giving =B2*2 in D2. C2, between them, stays empty.
                Invoke(form, "OnOkButtonClick");
                Assert.Equal("=B2*2", bench.Range("D2").Formula);
                Assert.Null(bench.Range("C2").Value2);
            }
        }

        [Fact]
        public void CustomFormulaInsertsNothingWhenTheRangePickIsCancelled()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n"))
            using (Formulas(bench, new FormulaItem { Name = "Ten", Formula = "=10" }))
            {
                var form = new CustomFormulaForm();
                Assert.True(form.Init(bench.Model, true, true));
                // Nothing types an address into the range box, so the pick ends without one. The
                // sheet keeps its header and its two rows.
                Invoke(form, "OnOkButtonClick");
                Assert.Equal(new[] { "Id", "Amount" }, Workbench.Rows(bench.Sheet).First());
                Assert.Equal(2, Workbench.Rows(bench.Sheet).Count);
            }
        }

        [Fact]
        public void CustomFormulaRefusesToOpenWithoutFormulasInTheOptions()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n"))
            using (Formulas(bench))
            {
                // With an empty formula list, Init fails and shows why, so the form does not open.
                Assert.False(new CustomFormulaForm().Init(bench.Model, true, true));
                Assert.Contains(MessagesRes.CustomFormulaForm_NoFormulaInOptions, bench.Dialogs.Single());
            }
        }

        [Fact]
        public void FormulasToValuesLeavesTheSelectionWithoutFormulas()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n2,200\n"))
            {
                bench.Range("C2").Formula = "=B2*2";
                bench.Range("C2:C3").Select();
                // Only C2 held a formula. A2 and B2 still read as the numbers 1 and 100, so the
                // cells outside the selection are left as they were.
                bench.Model.GeneralButtonsHelper.ConvertToValues();
                Assert.False((bool)bench.Range("C2").HasFormula);
                Assert.Equal(new object[] { 1d, 100d }, new[] { "A2", "B2" }.Select(a => bench.Range(a).Value2));
            }
        }

        [Fact]
        public void TickAndCrossMarkEachSelectedCellInWingdings()
        {
            using (var bench = new Workbench("Id,Done\n1,\n2,\n"))
            {
                bench.Range("B2").Select();
                bench.Model.GeneralButtonsHelper.Tick();
                bench.Range("B3").Select();
                bench.Model.GeneralButtonsHelper.Cross();
                // The tick writes "a" and the cross writes "r", and the font of B3 is checked to
                // be Wingdings 2.
                Assert.Equal(new object[] { "a", "r" }, new[] { "B2", "B3" }.Select(a => bench.Range(a).Value2));
                Assert.Equal("Wingdings 2", bench.Range("B3").Font.Name);
            }
        }

        [Fact]
        public void CopyWorksheetToNewWorkbookOpensABookHoldingTheSheet()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n2,200\n"))
            {
                var source = bench.App.ActiveWorkbook;
                // The copy opens as a second, active workbook, and its row 2 holds the first data
                // row.
                bench.Model.GeneralButtonsHelper.CopyWorksheetToNewWorkbook();
                Assert.Equal(2, bench.App.Workbooks.Count);
                Assert.NotSame(source, bench.App.ActiveWorkbook);
                Assert.Equal(new[] { "1", "100" }, Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.ActiveSheet)[1].Take(2));
            }
        }

        [Fact]
        public void ExtractVisibleCopiesOnlyTheShownRowsToANewSheet()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n2,200\n3,300\n"))
            {
                // Hides the row with Id 2.
                bench.Range("A3").EntireRow.Hidden = true;
                bench.Model.GeneralButtonsHelper.ExtractVisible();
                Assert.Equal(2, bench.App.ActiveWorkbook.Worksheets.Count);
                // Only Ids 1 and 3 follow the header on the new, active sheet.
                Assert.Equal(new[] { "1", "3" }, Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.ActiveSheet).Skip(1).Select(r => r[0]));
            }
        }

        [Fact]
        public void BorderButtonsDrawTheirEdgesOnTheSelection()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n2,200\n3,300\n"))
            {
                bench.Range("A2:B2").Select();
                bench.Model.GeneralButtonsHelper.TopBorder();
                bench.Range("A3:B3").Select();
                bench.Model.GeneralButtonsHelper.TopBottomBorder();
                bench.Range("A4:B4").Select();
                bench.Model.GeneralButtonsHelper.TopDBottomBorder();
                // LineStyle comes back as object, so each expected enum value is cast to object
                // too and both sides go through the same Assert.Equal overload.
                Func<string, XlBordersIndex, object> line = (a, edge) => bench.Range(a).Borders[edge].LineStyle;
                Assert.Equal((object)XlLineStyle.xlContinuous, line("A2:B2", XlBordersIndex.xlEdgeTop));
                Assert.NotEqual((object)XlLineStyle.xlContinuous, line("A2:B2", XlBordersIndex.xlEdgeBottom));
                Assert.Equal((object)XlLineStyle.xlContinuous, line("A3:B3", XlBordersIndex.xlEdgeBottom));
                Assert.Equal((object)XlLineStyle.xlDouble, line("A4:B4", XlBordersIndex.xlEdgeBottom));
            }
        }

        [Fact]
        public void WrapTurnsTheSelectionsWrappingOnAndOff()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n"))
            {
                bench.Range("A2:B2").Select();
                // The same call sets wrapping on a range without it, then clears it on the second
                // call.
                bench.Model.GeneralButtonsHelper.WrapCells();
                Assert.Equal(true, bench.Range("A2:B2").WrapText);
                bench.Model.GeneralButtonsHelper.WrapCells();
                Assert.Equal(false, bench.Range("A2:B2").WrapText);
            }
        }

        [Fact]
        public void ClearFormatClearsTheFormatsBesideAndBelowTheData()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n"))
            {
                // The data covers A1:B2: B2 lies inside it, E1 to its right and A5 below it.
                bench.Range("B2").NumberFormat = "0.00";
                bench.Range("E1").NumberFormat = "0.00";
                bench.Range("A5").NumberFormat = "0.00";
                // Fonts are kept for the cells they are set on: those inside the cleared ranges go with them.
                foreach (var address in new[] { "A1:B1", "E1", "A5:B5" })
                {
                    bench.Range(address).Font.Bold = true;
                }
                bench.Model.GeneralButtonsHelper.ClearFormat();
                // The format inside the data remains, while those beside and below return to
                // General, and bold follows the same split.
                Assert.Equal(new object[] { "0.00", "General", "General" }, new[] { "B2", "E1", "A5" }.Select(a => bench.Range(a).NumberFormat));
                Assert.Equal(new object[] { true, false, false }, new[] { "A1:B1", "E1", "A5:B5" }.Select(a => bench.Range(a).Font.Bold));
            }
        }

        [Fact]
        public void QuickExtractCopiesTheRowsHoldingTheSelectedValueToASheetNamedByIt()
        {
            using (var bench = new Workbench("Id,Vendor\n1,Acme\n2,Beta\n3,Acme\n4,Beta\n"))
            {
                var source = bench.Sheet;
                // B3 holds "Beta", so rows 2 and 4 go to a sheet named after that value.
                bench.Range("B3").Select();
                bench.Model.GeneralButtonsHelper.FilterBySelectionQuickExtract();
                var extract = (Worksheet)bench.App.ActiveWorkbook.ActiveSheet;
                Assert.Equal("Beta", extract.Name);
                Assert.Equal(new[] { "Id|Vendor", "2|Beta", "4|Beta" }, Filled(extract).Select(r => string.Join("|", r.Take(2))));
                // The note on A1 names the source book and sheet and the filter that chose the
                // rows.
                var note = ((Range)extract.Cells[1, 1]).Comment.Text();
                Assert.Contains(bench.App.ActiveWorkbook.Name + " / " + source.Name, note);
                Assert.Contains("'Vendor Beta'", note);
                // No filter is left on the source sheet after the extract.
                Assert.False((bool)source.AutoFilterMode);
            }
        }

        /// <summary>
        /// Swaps the model's formula list for the given items, or for an empty list when none are
        /// given. On dispose it restores the earlier list, so the shared settings don't carry into
        /// later tests.
        /// </summary>
        private static IDisposable Formulas(Workbench bench, params FormulaItem[] items)
        {
            var kept = bench.Model.Settings.formulaItems;
            bench.Model.Settings.formulaItems = items.ToList();
            return new Undo(() => bench.Model.Settings.formulaItems = kept);
        }

        /// <summary>
        /// Types the addresses, one a box, into the input boxes the code opens, and answers each with OK.
        /// </summary>
        private static IDisposable AnswerInputBoxes(Workbench bench, params string[] addresses)
        {
            // Addresses are taken in order, across boxes and across forms.
            var next = new Queue<string>(addresses);
            // A form is answered once. Later calls for the same form return at once, so the
            // remaining addresses wait for the next box.
            var done = new HashSet<Form>();
            bench.OnDialog = form =>
            {
                if (!done.Add(form))
                {
                    return;
                }
                // The Where is evaluated as the loop runs, so boxes met after the queue empties
                // keep their text. A form whose box got an address closes with OK.
                foreach (TextBox box in form.Controls.OfType<TextBox>().Where(b => next.Count > 0))
                {
                    box.Text = next.Dequeue();
                    form.DialogResult = DialogResult.OK;
                }
            };
            // Disposing unhooks the handler, so later dialogs go back to the bench.
            return new Undo(() => bench.OnDialog = null);
        }

        private static IEnumerable<string[]> Filled(Worksheet sheet)
        {
            // A row counts when any cell holds text, so rows made only of empty strings are left
            // out.
            return Workbench.Rows(sheet).Where(r => r.Any(c => c.Length > 0));
        }

        private static void AddWord(SpecificCommentsForm form, string word)
        {
            // Types the word into the add box and presses Add, as the user does before OK.
            Field<OwnTextBox>(form, "addWordTextBox").Text = word;
            Invoke(form, "OnAddWordButtonClick");
        }

    }
}
