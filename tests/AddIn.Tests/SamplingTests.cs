using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Sampling;
using TeamMateVSTO.Localization;
using Xunit;
using static AddIn.Tests.Workbench;

namespace AddIn.Tests
{
    public class SamplingTests
    {
        private const string Ledger = "Id,Amount,Group\n1,100,A\n2,250,B\n3,75,A\n4,300,B\n5,20,A\n6,410,B\n7,60,A\n8,90,B\n";

        private static string[] Column(Worksheet sheet, int column) =>
            Workbench.Rows(sheet).Skip(1).Select(row => row[column - 1]).ToArray();

        /// <summary>A ledger of n records: Id 1..n, Amount = 10 x Id.</summary>
        private static string Records(int n) =>
            "Id,Amount\n" + string.Join("\n", Enumerable.Range(1, n).Select(i => i + "," + i * 10)) + "\n";

        /// <summary>A random sample of 3 records with seed 42, made through the form.</summary>
        private static void Sample(Workbench bench)
        {
            var form = new RandomSampleForm();
            Assert.True(form.Init(bench.Model, true, true));
            Field<Control>(form, "ownTextBoxSamples").Text = "3";
            Field<Control>(form, "ownTextBoxStartSeed").Text = "42";
            Assert.True(form.TryRun(null, true));
        }

        [Fact]
        public void RandomSampleCopiesTheSourceRecordsToANewSheetInTheSeededOrder()
        {
            using (var bench = new Workbench(Ledger))
            {
                var source = bench.Sheet;
                Sample(bench);
                Assert.NotSame(source, bench.Sheet);
                // The record number and the sample marker rest on hidden text: every record is
                // copied, after the sort on the seeded random numbers, beside its record column.
                var ids = Column(bench.Sheet, 2);
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, ids.OrderBy(id => id).ToArray());
                Assert.NotEqual(Column(source, 1), ids);
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, Column(source, 1));
            }
        }

        [Fact]
        public void RandomSampleSheetIsOfferedForExtensionWithItsSizeAndSeed()
        {
            using (var bench = new Workbench(Ledger))
            {
                Sample(bench);
                // Extending: the sample sheet is found by its A1 comment, which gives back size and seed.
                var form = new RandomSampleForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<CheckBox>(form, "addSample").Checked = true;
                Assert.Equal(new object[] { bench.Sheet.Name }, Field<ComboBox>(form, "ownComboBoxWorksheet").Items.Cast<object>());
                Assert.Equal("3", Field<Control>(form, "ownTextBoxSamples").Text);
                Assert.Equal("42", Field<Control>(form, "ownTextBoxStartSeed").Text);
                Assert.Empty(bench.Dialogs);
            }
        }

        [Fact]
        public void RandomSampleRefusesAMissingSampleSize()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new RandomSampleForm();
                Assert.True(form.Init(bench.Model, true, true));
                // The inputs are checked as the user sees them: on the shown form.
                form.Show();
                Assert.False(form.TryRun(null, true));
                form.Close();
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.BaseForm_You_missing_required_input));
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }

        [Fact]
        public void SystematicSampleWithAFirstItemBeyondTheRecordsExtractsNothing()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new SystematicSampleForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<Control>(form, "OwnItemPeriodTextBox").Text = "3";
                Field<RadioButton>(form, "OwnFirstItemRadioButton").Checked = true;
                Field<Control>(form, "OwnItemTextBox").Text = "20";
                Assert.True(form.TryRun(null, true));
                // The working copy is removed and the user is told.
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.SystematicSampleForm_No_records_to_extract));
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }
    

        [Fact]
        public void SampleEstimationSizesTheAttributesSampleAndExtractsThatManyRecords()
        {
            // Over 2000 records: a smaller file stops at start on the hidden advice to count the population.
            using (var bench = new Workbench(Records(2100)))
            {
                var source = bench.Sheet;
                var form = new SampleEstimationForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<Control>(form, "R_acceptableTextBox").Text = "5";
                Field<Control>(form, "tolerableRateTextBox").Text = "5";
                Field<Control>(form, "expectedDeviationTextBox").Text = "1";
                // Binomial: the smallest n with P(X <= ceil(0.01 n)) <= 5 % at a 5 % rate is 93 with 1 deviation
                // (n = 92: 0.95^92 + 92 x 0.05 x 0.95^91 = 0.0521; n = 93: 0.0085 + 0.0415 = 0.04998).
                Assert.Equal("93", Field<Control>(form, "sampleTextBox").Text);
                Assert.Equal("1", Field<Control>(form, "numberErrorsTextBox").Text);
                Field<Control>(form, "startSeedTextBox").Text = "7";
                Invoke(form, "OnOkButtonClick");
                // The sample sheet holds the record number column (a formula the stand-in keeps as text) and
                // the 93 records drawn; the job then stops on its hidden comment text (the pass/fail column
                // and the comment are not written).
                var sample = (Worksheet)bench.App.ActiveWorkbook.Worksheets[bench.App.ActiveWorkbook.Worksheets.Count];
                Assert.NotSame(source, sample);
                var ids = Column(sample, 2);
                Assert.Equal(93, ids.Length);
                Assert.Equal(93, ids.Distinct().Count());
                Assert.All(Workbench.Rows(sample).Skip(1), row => Assert.Equal((int.Parse(row[1]) * 10).ToString(), row[2]));
                Assert.NotEqual(Enumerable.Range(1, 93).Select(i => i.ToString()), ids);
            }
        }

        [Fact]
        public void SampleEstimationSystematicSampleOfHalfTheRecordsTakesEverySecondOne()
        {
            using (var bench = new Workbench(Records(2100)))
            {
                var form = new SampleEstimationForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<Control>(form, "R_acceptableTextBox").Text = "5";
                Field<Control>(form, "tolerableRateTextBox").Text = "5";
                Field<Control>(form, "expectedDeviationTextBox").Text = "1";
                Field<RadioButton>(form, "systemateRadioButton").Checked = true;
                // 2,100 records in a sample of 1,050: every second record, not every one.
                Field<Control>(form, "sampleTextBox").Text = "1050";
                Invoke(form, "OnOkButtonClick");
                var sample = (Worksheet)bench.App.ActiveWorkbook.Worksheets[bench.App.ActiveWorkbook.Worksheets.Count];
                Assert.Equal(1050, Column(sample, 1).Length);
            }
        }

        [Fact]
        public void SampleEstimationOfAKnownPopulationNeedsFewerItemsThanTheBinomial()
        {
            using (var bench = new Workbench(Records(2100)))
            {
                var form = new SampleEstimationForm();
                Assert.True(form.Init(bench.Model, true, true));
                Assert.Equal("2100", Field<Control>(form, "TotalPopulationTextBox").Text);
                Field<Control>(form, "R_acceptableTextBox").Text = "5";
                Field<Control>(form, "tolerableRateTextBox").Text = "5";
                Field<Control>(form, "expectedDeviationTextBox").Text = "0";
                Assert.Equal("59", Field<Control>(form, "sampleTextBox").Text);
                // Hypergeometric, 105 deviations in 2100: P(none in 57) = 0.0516, P(none in 58) = 0.0490.
                Field<CheckBox>(form, "populationCheckBox").Checked = true;
                Assert.Equal("58", Field<Control>(form, "sampleTextBox").Text);
                Assert.Equal("0", Field<Control>(form, "numberErrorsTextBox").Text);
            }
        }
            /// <summary>The MUS form with the inputs a user types: confidence, tolerable and expected error, population value.</summary>
        private static MusForm Mus(Workbench bench, string tolerable, string expected, string population)
        {
            var form = new MusForm();
            Assert.True(form.Init(bench.Model, true, true));
            Field<Control>(form, "textBoxConfidenceLevel").Text = "95";
            Field<Control>(form, "textBoxTolerableError").Text = tolerable;
            Field<Control>(form, "textBoxExpectedError").Text = expected;
            Field<Control>(form, "textBoxPositiveTotal").Text = population;
            Invoke(form, "OnEstimateButtonClick");
            return form;
        }

        [Fact]
        public void MusSampleSizeAndIntervalFollowFromTheToleranceAndConfidence()
        {
            using (var bench = new Workbench(Ledger))
            {
                bench.StartAddIn();
                var source = Workbench.Rows(bench.Sheet);
                var form = Mus(bench, "5000", "0", "100000");
                // No misstatement expected: the smallest n with P(no error in n of 100000 monetary units, 5000
                // of them in error) <= 5 % is 59 (58: 0.0510, 59: 0.0484); the interval is 100000 / 59.
                Assert.Equal("59", Field<Control>(form, "textBoxSampleSize").Text);
                Assert.Equal(100000.0 / 59, double.Parse(Field<Control>(form, "textBoxSamplingInterval").Text, System.Globalization.CultureInfo.InvariantCulture), 6);
                // The extraction works on a copy of the source in a new workbook: a record number column
                // before the records, the sample value and high value columns after them, over every record
                // (their formulas are hidden text, so the cells stay empty). It stops where it names the high
                // values sheet, as hidden as the source copy's name. The source records stay as they were.
                Invoke(form, "OnExtractButtonClick");
                Assert.Equal(source, Workbench.Rows((Worksheet)bench.App.Workbooks[1].Worksheets[1]));
                var copy = Workbench.Rows((Worksheet)bench.App.Workbooks[2].Worksheets[1]);
                Assert.Equal(new[] { MessagesRes.MusForm_Column_TC_RECORD_NO, "Id", "Amount", "Group", MessagesRes.MusForm_Column_TC_SAMPLE_VALUE, MessagesRes.MusForm_Column_TC_HV }, copy[0]);
                Assert.Equal(source.Skip(1).Select(row => "|" + string.Join("|", row) + "||"), copy.Skip(1).Select(row => string.Join("|", row)));
            }
        }

        [Fact]
        public void MusCalculatesOnTheShownFormWhereOnlyTheInputsAreChecked()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new MusForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                // Choosing the column sums its values under a criterion that is hidden text (empty here),
                // which the stand-in's Max refuses as a number: the population value is typed instead.
                Assert.Throws<System.FormatException>(() => Field<ComboBox>(form, "comboBox_column_").SelectedItem = "Amount");
                Field<Control>(form, "textBoxConfidenceLevel").Text = "95";
                Field<Control>(form, "textBoxTolerableError").Text = "5000";
                Field<Control>(form, "textBoxExpectedError").Text = "0";
                Field<Control>(form, "textBoxPositiveTotal").Text = "100000";
                // The user leaves each box, which checks it; the results and the boxes nothing checks are skipped.
                Invoke(form, "OnConfLevelTextBoxLeave");
                Invoke(form, "OnTolerableTextBoxLeave");
                Invoke(form, "OnExpectedTextBoxLeave");
                Invoke(form, "OnEstimateButtonClick");
                Assert.Empty(bench.Dialogs);
                Assert.Equal("59", Field<Control>(form, "textBoxSampleSize").Text);
                // Apply checks every shown box: the book value, typed, turns valid, and the extraction runs
                // (to where the hidden sheet name stops it, as in the test above) in a new workbook.
                Field<Control>(form, "textBox_bookValue").Text = "100000";
                Invoke(form, "OnExtractButtonClick");
                Assert.DoesNotContain(bench.Dialogs, text => text.Contains(MessagesRes.BaseForm_You_missing_required_input));
                Assert.Equal(2, bench.App.Workbooks.Count);
            }
        }

        [Fact]
        public void MusRefusesAHighValueThresholdAboveTheInterval()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = Mus(bench, "5000", "0", "100000");
                Field<CheckBox>(form, "checkBoxHighThresholdMod").Checked = true;
                Field<Control>(form, "textBoxHighThreshold").Text = "1700";
                Invoke(form, "OnExtractButtonClick");
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.MUSForm_high));
                Assert.Equal(1, bench.App.Workbooks.Count);
            }
        }

        [Fact]
        public void MusRefusesATolerableErrorOverThePopulationOrAnExpectedErrorOverHalfOfIt()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = Mus(bench, "200000", "0", "100000");
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.MusForm_tolerable_error_is_greater_than_the_total_population_value));
                Assert.Equal(string.Empty, Field<Control>(form, "textBoxSampleSize").Text);
                form = Mus(bench, "5000", "2600", "100000");
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.MusForm_expected_error_is_greater_than_half_the_tolerable_error));
                Assert.Equal(string.Empty, Field<Control>(form, "textBoxSampleSize").Text);
            }
        }

        [Fact]
        public void MusEvaluationOfAWorkbookWithoutAMusSampleWritesNothing()
        {
            using (var bench = new Workbench(Ledger))
            {
                // The evaluation runs as it opens; it looks for the MUS sample sheet by its hidden name and
                // stops there, with the error shown and the workbook unchanged.
                Assert.False(new MusEvaluationForm().Init(bench.Model, true, true));
                Assert.Single(bench.Dialogs);
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
                Assert.Equal(9, Workbench.Rows(bench.Sheet).Count);
            }
        }

        [Fact]
        public void SampleEvaluationOfASheetWithoutTheEstimationCommentWritesNoReport()
        {
            using (var bench = new Workbench(Ledger))
            {
                // The evaluation runs as it opens; without the sample estimation's comment on A1 it has no
                // risk or tolerable rate and tells the user (in hidden text, so the box shows the error).
                Assert.False(new SampleEvaluationForm().Init(bench.Model, true, true));
                Assert.Single(bench.Dialogs);
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }
    }
}
