/*
 * Exercises the add-in's text, number, date and sheet tools against a workbook that Workbench
 * opens from CSV text. Most tests select a range, call ManipulateTextHelper.Run or a
 * GeneralButtonsHelper method, then read the cells back. Form-based tools (fill blanks, fix dates,
 * sheet checker, global find and replace) are driven by setting private controls through
 * Workbench.Field and calling private handlers through Invoke. The bench's timer answers modal
 * dialogs with Answer; OnModal and TypeIntoInputBox hook Workbench.OnDialog to act on a dialog
 * before that, and the returned Undo removes the hook when disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.GeneralToolbar;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    public class TextToolsTests
    {
        [Fact]
        public void UpperCaseChangesTheSelectedCellsOnly()
        {
            using (var bench = new Workbench("Name,Code\nalpha,ab1\nbeta,cd2\n"))
            {
                ((Range)bench.Sheet.Range["A2:A3"]).Select();
                // Run works on the current selection, so the range has to be selected before it is
                // called.
                var helper = bench.Model.ManipulateTextHelper;
                helper.Run(helper.ConvertToUpperCase);
                Assert.Equal("ALPHA", bench.Sheet.Range["A2"].Text);
                Assert.Equal("BETA", bench.Sheet.Range["A3"].Text);
                Assert.Equal("ab1", bench.Sheet.Range["B2"].Text);
                // The tool leaves a comment on the header cell that records the changed address.
                Assert.Contains("$A$2:$A$3", ((Range)bench.Sheet.Range["A1"]).Comment.Text());
            }
        }

        [Fact]
        public void LowerAndProperCaseChangeTheTextAndLeaveNumbers()
        {
            using (var bench = new Workbench("A,B\nMiXeD Text,JOHN smith\n12,x\n"))
            {
                var helper = bench.Model.ManipulateTextHelper;
                bench.Range("A2:A3").Select();
                helper.Run(helper.ConvertToLowerCase);
                bench.Range("B2").Select();
                helper.Run(helper.ConvertToProperCase);
                Assert.Equal("mixed text", bench.Range("A2").Text);
                // Numbers in the selection stay numeric: 12 comes back as the double 12.0, not as
                // text.
                Assert.Equal(12.0, bench.Range("A3").Value2);
                Assert.Equal("John Smith", bench.Range("B2").Text);
            }
        }

        [Fact]
        public void SpaceRemovalsTrimCollapseOrDropTheSpaces()
        {
            // Every column holds the same value (two spaces, a, two spaces, b, two spaces), so the
            // five results can be compared side by side.
            using (var bench = new Workbench("A,B,C,D,E\n  a  b  ,  a  b  ,  a  b  ,  a  b  ,  a  b  \n"))
            {
                var helper = bench.Model.ManipulateTextHelper;
                Run(bench, "A2", helper.RemoveLeadingSpaces);
                Run(bench, "B2", helper.RemoveTrailingSpaces);
                Run(bench, "C2", helper.RemoveLeadingAndTrailingSpaces);
                Run(bench, "D2", helper.RemoveAllSpaces);
                Run(bench, "E2", helper.RemoveMultipleSpaces);
                // Leading drops the front spaces, trailing the end ones, both trims both ends, all
                // removes every space, and multiple collapses each run to one space while keeping
                // the ends.
                Assert.Equal(new[] { "a  b  ", "  a  b", "a  b", "ab", " a b " }, Row(bench, 2, 5));
                // The header comment names the operation by its toolbar caption.
                Assert.Contains(ToolbarsRes.RemoveLeadingSpaces_Text, ((Range)bench.Sheet.Range["A1"]).Comment.Text());
            }
        }

        [Fact]
        public void CharacterRemovalsKeepOnlyTheAskedKindOfCharacters()
        {
            // Columns A to F share the input "ab1 c-2.5!"; G holds a tab between two letters and H
            // an accented word.
            using (var bench = new Workbench("A,B,C,D,E,F,G,H\nab1 c-2.5!,ab1 c-2.5!,ab1 c-2.5!,ab1 c-2.5!,ab1 c-2.5!,ab1 c-2.5!,a\tb,Café\n"))
            {
                var helper = bench.Model.ManipulateTextHelper;
                Run(bench, "A2", helper.RemoveNumericCharacters);
                Run(bench, "B2", helper.RemoveAlphabeticCharacters);
                Run(bench, "C2", helper.RemoveNonNumericCharacters);
                Run(bench, "D2", helper.RemoveNonNumericCharactersAndSymbol);
                Run(bench, "E2", helper.RemoveNonAlphabeticCharacters);
                Run(bench, "F2", helper.RemoveNonAlphanumericCharacters);
                Run(bench, "G2", helper.RemoveUnprintableCharacters);
                Run(bench, "H2", helper.ReplaceAccentedCharacters);
                // Removing non-numeric characters keeps only digits ("125"), while the AndSymbol
                // variant also keeps the minus and the point ("1-2.5"); removing non-alphanumerics
                // keeps the space.
                Assert.Equal(new[] { "ab c-.!", "1 -2.5!", "125", "1-2.5", "ab c", "ab1 c25", "ab", "Cafe" }, Row(bench, 2, 8));
            }
        }

        [Fact]
        public void CharacterCountRemovalsUseTheCountTypedInTheInputBox()
        {
            using (var bench = new Workbench("A,B,C\nabcdef,abcdef,abcdef\n"))
            {
                var helper = bench.Model.ManipulateTextHelper;
                // OK is the answer the bench gives the input box after TypeIntoInputBox has typed
                // 2 into it.
                bench.Answer = DialogResult.OK;
                using (TypeIntoInputBox(bench, "2"))
                {
                    Run(bench, "A2", helper.RemoveLeadingCharacters);
                    Run(bench, "B2", helper.RemoveTrailingCharacters);
                    Run(bench, "C2", helper.RemoveAllAfterXCharacters);
                }
                // With a count of 2 on "abcdef": leading drops "ab", trailing drops "ef", and
                // all-after-2 keeps "ab".
                Assert.Equal(new[] { "cdef", "abcd", "ab" }, Row(bench, 2, 3));
            }
        }

        [Fact]
        public void CharacterCountRemovalChangesNothingWhenTheInputBoxIsCancelled()
        {
            using (var bench = new Workbench("A\nabcdef\n"))
            {
                var helper = bench.Model.ManipulateTextHelper;
                // Cancel is given to the input box even though 2 was typed into it.
                bench.Answer = DialogResult.Cancel;
                using (TypeIntoInputBox(bench, "2"))
                {
                    Run(bench, "A2", helper.RemoveLeadingCharacters);
                }
                Assert.Equal("abcdef", bench.Range("A2").Text);
                // Only the input box was shown; no further message follows the cancel.
                Assert.Single(bench.Dialogs);
            }
        }

        [Fact]
        public void NumbersAndTextConvertBothWays()
        {
            // The leading apostrophe makes Excel store 12.5 as text, which the first assert
            // checks.
            using (var bench = new Workbench("A,B\n'12.5,7\nx,8\n"))
            {
                var helper = bench.Model.ManipulateTextHelper;
                Assert.Equal("12.5", bench.Range("A2").Value2);
                Run(bench, "A2:A3", helper.ConvertTextnumbersToNumbers);
                Run(bench, "B2", helper.ConvertNumbersToText);
                Assert.Equal(12.5, bench.Range("A2").Value2);
                // Non-numeric text is left as it is, and B3, outside the selection, stays a
                // number.
                Assert.Equal("x", bench.Range("A3").Value2);
                Assert.Equal("7", bench.Range("B2").Value2);
                Assert.Equal(8.0, bench.Range("B3").Value2);
            }
        }

        [Fact]
        public void DateTimeSplitsIntoTheDateOrTheTime()
        {
            using (var bench = new Workbench("A,B\n2024-03-05 18:00:00,2024-03-05 18:00:00\n"))
            {
                var helper = bench.Model.ManipulateTextHelper;
                Run(bench, "A2", helper.ConvertDateTimeToDate);
                Run(bench, "B2", helper.ConvertDateTimeToTime);
                // The date part is the OLE date at midnight; 18:00 is 0.75 of a day, compared to
                // nine decimals.
                Assert.Equal(new DateTime(2024, 3, 5).ToOADate(), bench.Range("A2").Value2);
                Assert.Equal(0.75, (double)bench.Range("B2").Value2, 9);
                Assert.EndsWith(" 18:00", bench.Range("B2").Text);
            }
        }

        [Fact]
        public void FormatToolsSetTheNumberFormatOfTheOptions()
        {
            using (var bench = new Workbench("A,B,C\n1,2,3\n"))
            {
                var helper = bench.Model.ManipulateTextHelper;
                var settings = bench.Model.Settings;
                Run(bench, "A2", helper.FormatNumber);
                Run(bench, "B2", helper.FormatCurrency);
                Run(bench, "C2", helper.FormatDate);
                // Each format tool writes the matching format string from the model's settings.
                Assert.Equal(settings.NumberFormat, bench.Range("A2").NumberFormat);
                Assert.Equal(settings.CurrencyFormat, bench.Range("B2").NumberFormat);
                Assert.Equal(settings.DateFormat, bench.Range("C2").NumberFormat);
            }
        }

        [Fact]
        public void ReversePolarityNegatesNumbersAndKeepsText()
        {
            using (var bench = new Workbench("Amount\n5\n-2.5\nn/a\n"))
            {
                bench.Range("A1:A4").Select();
                bench.Model.GeneralButtonsHelper.ReversePolarity();
                // The header text and "n/a" are kept; only the numbers change sign.
                Assert.Equal(new object[] { "Amount", -5.0, 2.5, "n/a" }, Column(bench, "A1:A4"));
            }
        }

        [Fact]
        public void ReversePolarityNegatesTheOnlyCellOfASheetWhenItHoldsANumber()
        {
            // A sheet of one cell, where the selection is also the whole used range.
            using (var bench = new Workbench("5\n"))
            {
                bench.Range("A1").Select();
                bench.Model.GeneralButtonsHelper.ReversePolarity();
                Assert.Equal(-5.0, bench.Range("A1").Value2);
            }
        }

        [Fact]
        public void MinusSignMovesFromTheEndToTheFront()
        {
            using (var bench = new Workbench("Amount\n12.5-\n7\n"))
            {
                bench.Range("A2:A3").Select();
                bench.Model.GeneralButtonsHelper.MoveMinusSignToFront();
                // "12.5-" becomes -12.5; 7 has no trailing minus and comes back unchanged as 7.0.
                Assert.Equal(new object[] { -12.5, 7.0 }, Column(bench, "A2:A3"));
            }
        }

        [Fact]
        public void ReplaceDelimitersTurnsTextNumbersIntoNumbers()
        {
            using (var bench = new Workbench("Amount\nx\n"))
            {
                // Set after loading so the apostrophe keeps the value as text with its thousands
                // comma.
                bench.Range("A2").Value2 = "'1,234.5";
                bench.Range("A2").Select();
                bench.Model.GeneralButtonsHelper.SwapDelimiters();
                Assert.Equal(1234.5, bench.Range("A2").Value2);
            }
        }

        [Fact]
        public void GeneralToolsRefuseAProtectedSheetOrHiddenRows()
        {
            using (var bench = new Workbench("Amount\n5\n6\n7\n"))
            {
                // The first call meets a protected sheet and the second a hidden row in the
                // selection; each refuses with one dialog and the values stay.
                bench.Sheet.Protect();
                bench.Range("A2:A4").Select();
                bench.Model.GeneralButtonsHelper.ReversePolarity();
                bench.Sheet.Unprotect();
                ((Range)bench.Sheet.Rows[3]).EntireRow.Hidden = true;
                bench.Model.GeneralButtonsHelper.ReversePolarity();
                Assert.Equal(new object[] { 5.0, 6.0, 7.0 }, Column(bench, "A2:A4"));
                Assert.Equal(2, bench.Dialogs.Count);
            }
        }

        [Fact]
        public void FillBlanksRepeatsTheLastValueAbove()
        {
            using (var bench = new Workbench("Group,Amount\nx,1\n,2\n,3\ny,4\n,5\n"))
            {
                bench.Range("A2:A6").Select();
                var form = new FillCellsForm();
                form.Init(bench.Model, false, true);
                // The blanks in A3, A4 and A6 take the last value above them: "x" twice, then "y".
                form.FillLastNonBlank();
                Assert.Equal(new object[] { "x", "x", "x", "y", "y" }, Column(bench, "A2:A6"));
            }
        }

        [Fact]
        public void FixDatesTurnsTextDatesOfTheMaskIntoDates()
        {
            using (var bench = new Workbench("Amount,When,Paid\n1,05.03.2024,01.04.2024\n2,31.12.2023,x\n3,later,15.01.2024\n"))
            {
                var form = new FixDatesForm();
                Assert.True(form.Init(bench.Model, true, true));
                // Field reads the form's private controls by name, searching base classes as well.
                var source = Field<ComboBox>(form, "sourceComboBox");
                source.SelectedItem = "When";
                Field<TextBox>(form, "maskTextBox").Text = "DD.MM.YYYY";
                // The text that doesn't fit the mask, "later", is left as text in B4.
                Assert.True(form.TryRun(null, true));
                Assert.Equal(new object[] { new DateTime(2024, 3, 5).ToOADate(), new DateTime(2023, 12, 31).ToOADate(), "later" }, Column(bench, "B2:B4"));

                // New-column mode: the dates go right of the data under the form's caption; the source stays.
                form = new FixDatesForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "sourceComboBox").SelectedItem = "Paid";
                Field<TextBox>(form, "maskTextBox").Text = "DD.MM.YYYY";
                Field<RadioButton>(form, "newColumnRadioButton").Checked = true;
                Assert.True(form.TryRun(null, true));
                // The new column D gets the caption in D1; "x" in C3 does not parse, so D3 stays
                // empty.
                Assert.Equal(new object[] { MessagesRes.FixDatesForm_Column_Date, new DateTime(2024, 4, 1).ToOADate(), null, new DateTime(2024, 1, 15).ToOADate() }, Column(bench, "D1:D4"));
                // In new-column mode the source text in C2 is left as it was.
                Assert.Equal("01.04.2024", bench.Range("C2").Value2);
            }
        }

        [Fact]
        public void FixDatesRefusesAMaskWithoutAYear()
        {
            using (var bench = new Workbench("Amount,When\n1,05/03\n"))
            {
                var form = new FixDatesForm();
                form.Init(bench.Model, true, true);
                Field<ComboBox>(form, "sourceComboBox").SelectedItem = "When";
                Field<TextBox>(form, "maskTextBox").Text = "DD/MM";
                form.TryRun(null, true);
                Assert.Equal<object>("05/03", bench.Range("B2").Value2);
                // The only dialog asks for a year part in the mask, and B2 keeps its text.
                Assert.Contains(MessagesRes.FixDatesForm_Please_specify_year_part_in_the_mask, bench.Dialogs.Single());
            }
        }

        [Fact]
        public void SheetCheckerListsABlankRowAndFixAllDeletesIt()
        {
            using (var bench = new Workbench("Name,Amount\na,1\n,\nb,2\n"))
            {
                var form = new SheetCheckerForm();
                // Init returns false for this sheet, which has a problem to list.
                Assert.False(form.Init(bench.Model, true, true, null));
                var errors = Field<CheckedListBox>(form, "errorListBox");
                // The one problem found is the blank row 3.
                Assert.Equal(MessagesRes.SheetCheckerForm_Blank_rows, errors.GetItemText(errors.Items.Cast<object>().Single()));
                // Invoke calls the private click handler with a null sender and empty arguments,
                // as the button would.
                Invoke(form, "OnFixAllButtonClick");
                Assert.Equal(new object[] { "a", "b" }, Column(bench, "A2:A3"));
                // Fix All closes the checker with OK once the row is deleted.
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void SheetCheckerFixAllRenamesRepeatedAndCutsLongHeadersPastABlankHeader()
        {
            var longHeader = new string('x', 300);
            using (var bench = new Workbench("Name,,Name," + longHeader + "\na,1,b,c\n"))
            {
                var form = new SheetCheckerForm();
                Assert.False(form.Init(bench.Model, true, true, null));
                Invoke(form, "OnFixAllButtonClick");
                // The repeated "Name" becomes "Name 2", the 300-character header is cut to 254,
                // and the blank header stays blank.
                Assert.Equal(new[] { "Name", "", "Name 2", longHeader.Substring(0, 254) }, Row(bench, 1, 4));
            }
        }

        [Fact]
        public void SheetCheckerPassesAClearSheetAndWarnsOfMissingHeaders()
        {
            using (var bench = new Workbench("Name,Amount\na,1\nb,2\n"))
            {
                // Text headers pass; a number in the header row fails the check with one warning.
                Assert.True(SheetCheckerForm.ValidateSheet(bench.Model, true));
                bench.Range("A1:B1").Value2 = new object[,] { { "x", 0.0 } };
                Assert.False(SheetCheckerForm.ValidateSheet(bench.Model, true));
                Assert.Single(bench.Dialogs);
            }
        }

        [Fact]
        public void GlobalReplaceAllChangesTheFoundTextInTheWorkbook()
        {
            var backups = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "addin-backup-" + Guid.NewGuid().ToString("N"))).FullName;
            // The Undo is disposed after the bench, so the backup folder is removed even when an
            // assert fails.
            using (new Undo(() => System.IO.Directory.Delete(backups, true)))
            using (var bench = new Workbench("Name,Amount\nold road,1\nnew,2\nold,3\n"))
            {
                var form = new GlobalFindAndReplaceForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<TextBox>(form, "findTextBox_").Text = "old";
                Field<TextBox>(form, "replaceTextBox_").Text = "new";
                // "Look in" as the form starts; "Backup" ticked: the book's file is copied before the replace.
                Field<CheckBox>(form, "backupFilesCheckBox_").Checked = true;
                Field<TextBox>(form, "backupFolderTextBox_").Text = backups;
                // Show rather than ShowDialog, so the test keeps running while the form is open.
                form.Show();
                // Replace All is clicked after the bench's tick (which then answers the results and any message they show).
                using (OnModal<GlobalFindAndReplaceResultForm>(bench, result => { bench.Answer = DialogResult.None; result.BeginInvoke((Action)(() => { bench.Answer = DialogResult.Cancel; Invoke(result, "OnReplaceAllButtonClick"); })); }))
                {
                    // Next opens the results form modally; the hook sets Answer to None so the
                    // bench leaves it open, then queues the Replace All click with Answer back to
                    // Cancel for any later message.
                    Field<Button>(form, "nextButton_").PerformClick();
                }
                Assert.Equal(new object[] { "new road", "new", "new" }, Column(bench, "A2:A4"));
                // The backup copy is named after the workbook and still holds the old text.
                Assert.Contains("old road", System.IO.File.ReadAllText(System.IO.Path.Combine(backups, bench.App.ActiveWorkbook.Name)));
                form.Close();
            }
        }

        [Fact]
        public void GlobalFindTellsWhenNothingMatches()
        {
            using (var bench = new Workbench("Name,Amount\nold,1\n"))
            {
                var form = new GlobalFindAndReplaceForm();
                form.Init(bench.Model, true, true);
                Field<TextBox>(form, "findTextBox_").Text = "missing";
                // The first Look in option is chosen before the search runs.
                Field<ComboBox>(form, "lookInComboBox_").SelectedIndex = 0;
                form.TryRun(null, true);
                Assert.Contains(MessagesRes.GlobalFindAndReplaceForm_No_matches_found, bench.Dialogs.Single());
            }
        }

        /// <summary>
        /// Selects the address first because Run acts on the selection.
        /// </summary>
        private static void Run(Workbench bench, string address, Action operation)
        {
            bench.Range(address).Select();
            bench.Model.ManipulateTextHelper.Run(operation);
        }

        private static string[] Row(Workbench bench, int row, int columns)
        {
            // Reads the displayed text of columns 1 to the given count in one row.
            return Enumerable.Range(1, columns).Select(c => (string)((Range)bench.Sheet.Cells[row, c]).Text).ToArray();
        }

        private static object[] Column(Workbench bench, string address)
        {
            // Value2 keeps the cell types, so numbers come back as doubles and blanks as null.
            return bench.Range(address).Cells.Cast<Range>().Select(c => c.Value2).ToArray();
        }

        /// <summary>
        /// Acts on the modal form of type T the code opens, before the bench answers it.
        /// </summary>
        private static IDisposable OnModal<T>(Workbench bench, Action<T> act) where T : Form
        {
            // Each form is acted on once, though the timer sees it on every tick until it closes.
            var done = new System.Collections.Generic.HashSet<Form>();
            bench.OnDialog = form =>
            {
                if (form is T modal && done.Add(form))
                {
                    act(modal);
                }
            };
            // Only one hook exists at a time; disposing clears it, and a later OnModal or
            // TypeIntoInputBox replaces it.
            return new Undo(() => bench.OnDialog = null);
        }

        /// <summary>
        /// Types the text into the text box of the input box the code opens, before the bench answers it.
        /// </summary>
        private static IDisposable TypeIntoInputBox(Workbench bench, string text)
        {
            bench.OnDialog = form =>
            {
                // Only text boxes placed directly on the dialog are filled; nested ones are not
                // searched.
                foreach (OwnTextBox box in form.Controls.OfType<OwnTextBox>())
                {
                    box.Text = text;
                }
            };
            return new Undo(() => bench.OnDialog = null);
        }

    }
}
