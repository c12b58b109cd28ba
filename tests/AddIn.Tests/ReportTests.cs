/*
 * Drives the add-in's report forms (linear regression, outlier, number analysis, analytical
 * review, aging and stratification) on small CSV ledgers loaded into the bench workbook. It checks
 * the sheets, cells, formulas, pivot tables and band tables they produce. Each test initializes a
 * form against the bench model, then sets its combo boxes, radio buttons or DataTable cells
 * through the Field helper. It then calls TryRun or shows the form and clicks one of its buttons.
 * Messages the forms raise are collected in bench.Dialogs and matched against localized resource
 * strings, and bench.Answer sets the reply to questions.
 */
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
    public class ReportTests
    {
        /// <summary>
        /// Eight amounts summing to 1,305; sorted they are 20, 60, 75, 90, 100, 250, 300 and 410.
        /// The band counts and totals in the stratification tests all come from this list.
        /// </summary>
        private const string Ledger = "Id,Amount,Group\n1,100,A\n2,250,B\n3,75,A\n4,300,B\n5,20,A\n6,410,B\n7,60,A\n8,90,B\n";

        [Fact]
        public void LinearRegressionWritesRSquareAndTheLeastSquaresCoefficients()
        {
            // Five points chosen so that the least squares fit has round coefficients.
            using (var bench = new Workbench("X,Y\n1,3\n2,5\n3,8\n4,9\n5,11\n"))
            {
                var source = bench.Sheet;
                var form = new LinearRegressionForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "outputInputYRangeComboBox_").SelectedItem = "Y";
                Field<ComboBox>(form, "releateDataComboBox_").SelectedItem = "X";
                Assert.True(form.TryRun(null, true));
                Assert.NotSame(source, bench.Sheet);
                // Mean X is 3, mean Y is 7.2, Sxx is 10 and Sxy is 20, so the slope is 2 and the
                // intercept is 7.2 − 2·3 = 1.2. The total sum of squares is 40.8, of which the fit
                // explains 2²·10 = 40, so R square is 40/40.8 in row 1.
                Assert.Equal(40 / 40.8, (double)((Range)bench.Sheet.Cells[1, 2]).Value2, 9);
                Assert.Equal("Intercept", ((Range)bench.Sheet.Cells[6, 1]).Text);
                Assert.Equal(1.2, (double)((Range)bench.Sheet.Cells[6, 2]).Value2, 9);
                Assert.Equal(2.0, (double)((Range)bench.Sheet.Cells[7, 2]).Value2, 9);
                // Column 4 of the slope row holds its t statistic: a residual sum of squares of
                // 0.8 over 3 degrees of freedom gives a standard error of sqrt(0.8/3/10), and 2
                // divided by that is sqrt(150) ≈ 12.2474.
                Assert.Equal(12.24744871, (double)((Range)bench.Sheet.Cells[7, 4]).Value2, 6);
            }
        }

        [Fact]
        public void OutlierRunsOnItsOwnSheetNameAndReportsWhenNoRowIsFlagged()
        {
            // Eight amounts between 9 and 12 and one at 100.
            using (var bench = new Workbench("Id,Amount\n1,10\n2,12\n3,11\n4,9\n5,10\n6,11\n7,12\n8,10\n9,100\n"))
            {
                var source = bench.Sheet;
                var form = new OutlierForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "ValueFieldOwnComboBox").SelectedItem = "Amount";
                Assert.True(form.TryRun(null, true));
                // The flag formulas rest on hidden text (empty here): no row is flagged, so the run
                // goes back to the source and says so.
                Assert.Same(source, bench.Sheet);
                // The message is matched by containment, so any other text in the dialog does not
                // matter.
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.OutlierForm_No_records_matched_your_criteria_cannot_create_report));
            }
        }

        [Fact]
        public void NumberAnalysisCountsTheNumericPositiveNegativeAndZeroValuesOnANewSheet()
        {
            // Five Amount cells: 100, −5, 0, an empty cell and 7.5.
            using (var bench = new Workbench("Id,Amount\n1,100\n2,-5\n3,0\n4,\n5,7.5\n"))
            {
                var source = bench.Sheet;
                var form = new NumberAnalysisForm();
                Assert.True(form.Init(bench.Model, true, true));
                Field<ComboBox>(form, "columnComboBox_").SelectedItem = "Amount";
                // Button.PerformClick does nothing unless the button can be selected, and that
                // needs its form shown; the same holds for the other tests that show a form before
                // clicking.
                form.Show();
                Field<Button>(form, "okButton_").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.NotSame(source, bench.Sheet);
                var rows = Workbench.Rows(bench.Sheet);
                Assert.Equal("Amount", rows[0][0]);
                // The empty cell is not numeric, which leaves 4 numeric values: 100 and 7.5
                // positive, −5 negative and 0 zero. The counts are read from column 2 of rows 2 to
                // 5.
                Assert.Equal(new[] { "4", "2", "1", "1" }, rows.Skip(1).Take(4).Select(r => r[1]).ToArray());
            }
        }

        [Fact]
        public void NumberAnalysisDoesNotRunWithoutAChosenColumn()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n2,-5\n"))
            {
                var source = bench.Sheet;
                var form = new NumberAnalysisForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                // Index −1 clears whatever column Init selected, so TryRun reaches the
                // missing-input check.
                Field<ComboBox>(form, "columnComboBox_").SelectedIndex = -1;
                Assert.False(form.TryRun(null, true));
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.BaseForm_You_missing_required_input));
                Assert.Same(source, bench.Sheet);
                // The refused run adds no sheet, so the workbook still holds only the source.
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }

        [Fact]
        public void AnalyticalReviewAddsTheDifferenceAndRatioColumnsToACopyOfTheSheet()
        {
            using (var bench = new Workbench("Account,This,Last\n1,150,100\n2,80,0\n3,90,120\n"))
            {
                var source = bench.Sheet;
                var form = new AnalyticalReviewForm();
                Assert.True(form.Init(bench.Model, true, true));
                // The column names This and Last become RC2 and RC3 in the formulas checked below.
                Field<ComboBox>(form, "accountComboBox").SelectedItem = "This";
                Field<ComboBox>(form, "foldingComboBox").SelectedItem = "Last";
                form.Show();
                Field<Button>(form, "okButton").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.NotSame(source, bench.Sheet);
                Assert.Equal(MessagesRes.AnalyticalReviewForm_Sheet_Analytical_Review, bench.Sheet.Name);
                Assert.Equal(MessagesRes.AnalyticalReviewForm_Column_TC_Abs_Diff, bench.Range("D1").Text);
                Assert.Equal(MessagesRes.AnalyticalReviewForm_Column_TC_Per_Diff, bench.Range("E1").Text);
                // The stand-in keeps formulas as text: the difference is the first column less the
                // second, the ratio is the difference over the second, 0 where the second is 0.
                Assert.Equal("=RC2-RC3", bench.Range("D4").Formula);
                // On row 4 these give 90 − 120 = −30 and −30/120 = −0.25; on row 3, where Last is
                // 0, the IF returns 0 instead of dividing by zero.
                Assert.Equal("=IF(RC3=0,0,RC4/RC3)", bench.Range("E4").Formula);
                // The two new columns exist only on the copy, and the source keeps its three.
                Assert.Equal(3, ((Range)source.UsedRange).Columns.Count);
            }
        }

        // Ages the Amount column's Date column in standard bands and returns the working copy's rows.
        private static System.Collections.Generic.List<string[]> AgeInStandardBands(Workbench bench, AgingForm form)
        {
            // The return value of TryRun is not asserted because the run stops after the bands are
            // written, as the test below explains; the rows are then read from the working copy by
            // its sheet name.
            Field<ComboBox>(form, "qtyAndAmtFieldCombo").SelectedItem = "Amount";
            Field<ComboBox>(form, "dateToUseCombo").SelectedItem = "Date";
            Field<RadioButton>(form, "standardBandsRadioButton").Checked = true;
            form.TryRun(null, true);
            return Workbench.Rows((Worksheet)bench.App.ActiveWorkbook.Worksheets[ToolbarsRes.Aging_Text]);
        }

        [Fact]
        public void AgingStandardBandsSortEachDateIntoItsBandOnTheWorkingCopy()
        {
            // Dated 87, 41 and 7 days before today, none, and 10 days after, typed in the culture's order without leading
            // zeros (Excel reads such text as dates): the as-of date is "Today", as the form starts.
            var typed = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.Replace("MM", "M").Replace("dd", "d");
            // Day(n) formats today plus n days in the adjusted short date pattern.
            string Day(int days) => System.DateTime.Today.AddDays(days).ToString(typed);
            using (var bench = new Workbench("Id,Amount,Date\n1,100," + Day(-87) + "\n2,250," + Day(-41) + "\n3,75," + Day(-7) + "\n4,300,\n5,60," + Day(10) + "\n"))
            {
                var form = new AgingForm();
                Assert.True(form.Init(bench.Model, true, true));
                // The bands are written on the working copy; the pivot after them rests on its
                // source text, which is empty here (hidden), so the run stops there.
                var rows = AgeInStandardBands(bench, form);
                Assert.Equal(MessagesRes.AgingForm_Column_TC_AGING_BANDS, rows[0][3]);
                // 87 days falls in 61–90, 41 in 31–60 and 7 in 0–30; the empty cell gets the
                // no-date band and +10 the future band. The band column is the fourth, after the
                // three source columns.
                Assert.Equal(new[] { MessagesRes.Aging_Cell_61_90_days, MessagesRes.Aging_Cell_31_60_days, MessagesRes.Aging_Cell_0_30_days, MessagesRes.Aging_Cell_No_Date_Given, MessagesRes.Aging_Cell_Future },
                    rows.Skip(1).Take(5).Select(r => r[3]).ToArray());
                // Every band is listed under the data so that the pivot shows empty bands too.
                Assert.Equal(new[] { MessagesRes.Aging_Cell_Future, MessagesRes.Aging_Cell_0_30_days, MessagesRes.Aging_Cell_31_60_days, MessagesRes.Aging_Cell_61_90_days, MessagesRes.Aging_Cell_90_days },
                    rows.Skip(6).Take(5).Select(r => r[3]).ToArray());
            }
        }

        [Fact]
        public void AgingDefaultBandsAsTheFormStartsNeedNoCustomBand()
        {
            using (var bench = new Workbench("Id,Amount,Due,Date\n1,100,2020-01-31,2020-01-05\n2,250,2020-03-31,2020-02-20\n"))
            {
                var form = new AgingForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                Field<ComboBox>(form, "qtyAndAmtFieldCombo").SelectedItem = "Amount";
                Field<ComboBox>(form, "dateToUseCombo").SelectedItem = "Date";
                // Default bands are already selected when the form starts, so no radio button is
                // set.
                Assert.True(Field<RadioButton>(form, "defaultBandsRadioButton").Checked);
                form.TryRun(null, true);
                // Default bands age by month: each date becomes the first of its month on the working copy.
                Assert.DoesNotContain(bench.Dialogs, text => text.Contains(MessagesRes.BaseForm_You_missing_required_input));
                var copy = (Worksheet)bench.App.ActiveWorkbook.Worksheets[ToolbarsRes.Aging_Text];
                // The added column follows the four source columns, so it is read at index 4 for
                // the first two records.
                Assert.Equal(new[] { "01/01/2020", "02/01/2020" }, Workbench.Rows(copy).Skip(1).Take(2).Select(r => r[4]).ToArray());
            }
        }

        [Fact]
        public void AgingAsOfAColumnShowsTheColumnBoxAndAgesEachRowToItsDate()
        {
            using (var bench = new Workbench("Id,Amount,Due,Date\n1,100,2020-01-31,2020-01-05\n2,250,2020-03-31,2020-02-20\n"))
            {
                var form = new AgingForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                // The form starts aging to a single date, so only the date picker is visible.
                Assert.True(Field<Control>(form, "refDatePicker").Visible);
                // Choosing refDateOtherRadioButton swaps the picker for the column combo box.
                Field<RadioButton>(form, "refDateOtherRadioButton").Checked = true;
                Assert.True(Field<ComboBox>(form, "refDateCombo").Visible);
                Assert.False(Field<Control>(form, "refDatePicker").Visible);
                // Each date is aged to the as-of date its row holds: 26 and 40 days.
                Field<ComboBox>(form, "refDateCombo").SelectedItem = "Due";
                Assert.Equal(new[] { MessagesRes.Aging_Cell_0_30_days, MessagesRes.Aging_Cell_31_60_days }, AgeInStandardBands(bench, form).Skip(1).Take(2).Select(r => r[4]).ToArray());
            }
        }

        [Fact]
        public void AgingBackToAsOfADateAgesEveryRowToTheDateNotToTheColumnOncePicked()
        {
            using (var bench = new Workbench("Id,Amount,Due,Date\n1,100,2020-01-31,2020-01-05\n2,250,2020-03-31,2020-02-20\n"))
            {
                var form = new AgingForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                Field<RadioButton>(form, "refDateOtherRadioButton").Checked = true;
                Field<ComboBox>(form, "refDateCombo").SelectedItem = "Due";
                // Checking refDateColumnRadioButton after a column was picked must make the run
                // age to the picker's date and ignore Due.
                Field<RadioButton>(form, "refDateColumnRadioButton").Checked = true;
                // As of 1 March 2020 the dates are 56 and 10 days old (to the Due column they would be 26 and 40).
                Field<TeamMateVSTO.Controls.OwnDatePicker>(form, "refDatePicker").Value = new System.DateTime(2020, 3, 1);
                Assert.Equal(new[] { MessagesRes.Aging_Cell_31_60_days, MessagesRes.Aging_Cell_0_30_days }, AgeInStandardBands(bench, form).Skip(1).Take(2).Select(r => r[4]).ToArray());
            }
        }

        [Fact]
        public void AgingRefusesASheetWithoutADateColumn()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n2,250\n"))
            {
                // The sheet has a numeric column but no date column, so Init refuses and shows its
                // message.
                Assert.False(new AgingForm().Init(bench.Model, true, true));
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.AgingForm_You_must_have_at_least_one_numerical_and_one_date_column_to_use_this_tool));
            }
        }

        [Fact]
        public void StratificationAsksForAnOutputBeforeItRuns()
        {
            using (var bench = new Workbench("Id,Amount\n1,100\n2,250\n3,75\n"))
            {
                var form = new TeamMateVSTO.Forms.Sampling.StratificationForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                // With no output box checked the click only warns, and the single-sheet assertion
                // confirms that nothing was written.
                Field<Button>(form, "stratifyButton").PerformClick();
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.StratificationForm_Please_Select_Output_Options));
                Assert.Equal(1, bench.App.ActiveWorkbook.Worksheets.Count);
            }
        }

        /// <summary>The stratification form on the ledger's amounts, with the bands a user types into its grid
        /// (each filled last row brings a new empty one).</summary>
        private static TeamMateVSTO.Forms.Sampling.StratificationForm Stratify(Workbench bench, params decimal[] bounds)
        {
            var form = new TeamMateVSTO.Forms.Sampling.StratificationForm();
            Assert.True(form.Init(bench.Model, true, true));
            form.Show();
            Field<ComboBox>(form, "stratifyColumnComboBox").SelectedItem = "Amount";
            Field<ComboBox>(form, "amountColumnComboBox").SelectedItem = "Amount";
            Field<RadioButton>(form, "manualBandsRadioButton").Checked = true;
            var bands = Field<System.Data.DataTable>(form, "bandsDataTable");
            // Bounds 0, 75 and 410 fill two rows: row 0 runs from 0 to 75 and row 1 from 75 to
            // 410, with column 1 as From and column 2 as To. Filling row 0 makes the grid add row
            // 1 before the loop reaches it.
            for (int band = 0; band < bounds.Length - 1; band++)
            {
                bands.Rows[band][1] = bounds[band];
                bands.Rows[band][2] = bounds[band + 1];
            }
            return form;
        }

        /// <summary>
        /// Columns 3 to 6 of a band row as text, which the tests check as the record count, percent
        /// of records, amount total and percent of amount.
        /// </summary>
        private static string[] Band(System.Data.DataTable bands, int band) =>
            bands.Rows[band].ItemArray.Skip(3).Take(4).Select(value => value.ToString()).ToArray();

        [Fact]
        public void StratificationSharesTheSampleAmongTheBandsByTheirCounts()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = Stratify(bench, 0m, 75m, 410m);
                var bands = Field<System.Data.DataTable>(form, "bandsDataTable");
                // Calculate fills the band counts that the sample split rests on.
                Field<Button>(form, "calculateButton").PerformClick();
                // 20 and 60 below 75, the other 6 records above: a sample of 4 is shared 1 and 3.
                Field<CheckBox>(form, "splitSampleAcrossGroupsCheckBox").Checked = true;
                Field<Control>(form, "splitSampleSizeTextBox").Text = "4";
                Field<Button>(form, "populateUniformSizeButton").PerformClick();
                // Column 7 holds each band's share of the sample.
                Assert.Equal(new[] { "1", "3" }, new[] { bands.Rows[0][7].ToString(), bands.Rows[1][7].ToString() });
                Assert.Contains(bench.Dialogs, text => text.Contains(string.Format(MessagesRes.StratificationForm_SampleSelected, 4)));

                // A sample of 3 gives shares of 0.75 and 2.25: the one left over after 0 and 2 goes to the
                // first band, which has the larger remainder.
                Field<Control>(form, "splitSampleSizeTextBox").Text = "3";
                Field<Button>(form, "populateUniformSizeButton").PerformClick();
                Assert.Equal(new[] { "1", "2" }, new[] { bands.Rows[0][7].ToString(), bands.Rows[1][7].ToString() });
            }
        }

        [Fact]
        public void StratificationCountsTheBandsAndWritesEachRecordsBand()
        {
            using (var bench = new Workbench(Ledger))
            {
                var source = bench.Sheet;
                var form = Stratify(bench, 0m, 100m, 410m);
                var bands = Field<System.Data.DataTable>(form, "bandsDataTable");
                // Band figures stay empty until Calculate is clicked.
                Field<Button>(form, "calculateButton").PerformClick();
                // Bands are [from, to) but the last takes its upper bound: 20, 60, 75, 90 (245 of 1,305, 19 %)
                // and 100, 250, 300, 410 (1,060, 81 %); each holds 4 of the 8 records.
                Assert.Equal(new[] { "4", "50", "245.00", "19" }, Band(bands, 0));
                Assert.Equal(new[] { "4", "50", "1,060.00", "81" }, Band(bands, 1));

                Field<CheckBox>(form, "keepDataSheetCheckBox").Checked = true;
                Field<CheckBox>(form, "createPivotCheckBox").Checked = true;
                Field<Button>(form, "stratifyButton").PerformClick();
                var data = (Worksheet)bench.App.ActiveWorkbook.Worksheets[MessagesRes.StratificationForm_Sheet_Stratification_WK];
                var rows = Workbench.Rows(data);
                // The working copy keeps the source's three columns and adds the band column.
                Assert.Equal(new[] { "Id", "Amount", "Group", MessagesRes.StratificationForm_Column_TC_STRATA_BAND }, rows[0]);
                string low = "0 " + MessagesRes.StratificationForm_To + " 100", high = "100 " + MessagesRes.StratificationForm_To + " 410";
                // Bands in source order: 100 sits on the high band's lower bound and goes high,
                // and 410, the top band's upper bound, also goes high.
                Assert.Equal(new[] { high, high, low, high, low, high, low, low }, rows.Skip(1).Select(row => row[3]).ToArray());
                var pivot = (PivotTable)((Worksheet)bench.App.ActiveWorkbook.Worksheets[MessagesRes.StratificationForm_Stratification]).PivotTables(1);
                // The band column is the pivot's row field.
                Assert.Equal(XlPivotFieldOrientation.xlRowField, ((PivotField)pivot.PivotFields(MessagesRes.StratificationForm_Column_TC_STRATA_BAND)).Orientation);
                // Per band, its record count, then the sum, min, max, average and deviation of its amounts.
                var table = Workbench.Rows((Worksheet)pivot.Parent);
                Assert.Equal(MessagesRes.StratificationForm_No_of_Items, table[0][1]);
                // Low band: 4 records summing 245, with min 20, max 90 and mean 61.25. Squared
                // deviations total 2718.75, so the sample deviation is sqrt(2718.75/3) =
                // sqrt(906.25) ≈ 30.104.
                Assert.Equal(new[] { low, "4", "245", "20", "90", "61.25", "30.10398645" }, table[1]);
                // The source still has its header and eight records, so the band column went only
                // to the copy.
                Assert.Equal(9, Workbench.Rows(source).Count);
            }
        }

        [Fact]
        public void StratificationBandCountSplitsTheAmountsIntoBandsOfEqualWidth()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = new TeamMateVSTO.Forms.Sampling.StratificationForm();
                Assert.True(form.Init(bench.Model, true, true));
                form.Show();
                Field<ComboBox>(form, "stratifyColumnComboBox").SelectedItem = "Amount";
                Field<ComboBox>(form, "amountColumnComboBox").SelectedItem = "Amount";
                // Band count is the option the form starts with.
                Assert.True(Field<RadioButton>(form, "bandCountRadioButton").Checked);
                Field<TextBox>(form, "bandCountTextBox").Text = "2";
                Field<Button>(form, "generateBandsButton").PerformClick();
                Field<Button>(form, "calculateButton").PerformClick();
                // 20 to 410 in two bands of 195: 20, 60, 75, 90, 100 (345 of 1,305, 26 %) and 250, 300, 410 (960, 74 %).
                var bands = Field<System.Data.DataTable>(form, "bandsDataTable");
                // A width of (410 − 20)/2 = 195 gives the bounds 20, 215 and 410, with the second
                // band starting where the first ends.
                Assert.Equal(new object[] { 20m, 215m, 215m, 410m }, new[] { bands.Rows[0][1], bands.Rows[0][2], bands.Rows[1][1], bands.Rows[1][2] });
                // 5 of 8 is 62.5 %, shown as 62, and 3 of 8 is 37.5 %, shown as 38; both halves
                // are rounded to the even neighbour.
                Assert.Equal(new[] { "5", "62", "345.00", "26" }, Band(bands, 0));
                Assert.Equal(new[] { "3", "38", "960.00", "74" }, Band(bands, 1));
            }
        }

        [Fact]
        public void StratificationRefusesAGapBetweenBandsAndStretchesTheTopBandToTheLargestAmount()
        {
            using (var bench = new Workbench(Ledger))
            {
                var form = Stratify(bench, 0m, 100m, 300m);
                var bands = Field<System.Data.DataTable>(form, "bandsDataTable");
                // The second band now starts at 150 while the first ends at 100.
                bands.Rows[1][1] = 150m;
                Field<Button>(form, "calculateButton").PerformClick();
                Assert.Contains(bench.Dialogs, text => text.Contains(MessagesRes.StratificationForm_From_value_must_equal_the_To_value_from_the_previous_band));
                // The refused calculation leaves even the first band's figures empty.
                Assert.Equal(new[] { "", "", "", "" }, Band(bands, 0));

                // The top band ends below 410: asked, and on OK it is stretched to take it.
                bands.Rows[1][1] = 100m;
                // OK is the answer to the question about the top band.
                bench.Answer = DialogResult.OK;
                Field<Button>(form, "calculateButton").PerformClick();
                var asked = MessagesRes.StratificationForm_The_top_strata_band_To_value_is_less_than_the_maximum_value_in_the_population;
                // The resource text holds a {0} placeholder for the maximum, so only the text
                // before it is matched.
                Assert.Contains(bench.Dialogs, text => text.Contains(asked.Remove(asked.IndexOf("{0}"))));
                // Stretched to 410, the top band holds 100, 250, 300 and 410, the same figures as
                // the 100-to-410 band in the test above.
                Assert.Equal(410m, bands.Rows[1][2]);
                Assert.Equal(new[] { "4", "50", "1,060.00", "81" }, Band(bands, 1));
            }
        }
    }
}
