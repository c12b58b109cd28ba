using System;
using System.Collections.Generic;
using System.Linq;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class BenfordTest : TestForm
    {
        /// <summary>
        /// Adds one digit column per selected test to the destination data; Run later reads these
        /// columns, so this must complete first. Returns early, leaving only some columns added,
        /// whenever Cancel() reports true.
        /// </summary>
        public override void PrepareRun()
        {
            string strAddedText_sec;
            int NumberOfMinus_0;
            int NumberOfMinus_1;
            string strAddedText_first;
            int ColumnIndex_first;
            int oColumnIndex;

            // The order here fixes the index used below: 0 first digit, 1 second digit, 2 third
            // digit, 3 first two digits.
            columnCaptions_.Add(test.GetText(TbSZKrmLXhU));
            columnCaptions_.Add(test.GetText(ApIZK5VVadU));
            columnCaptions_.Add(test.GetText(o7OZKD6rgOn));
            columnCaptions_.Add(test.GetText(QWiZKgJejDh));

            lEwZKBf7PRf.Add(test.GetText(wG4ZKmQm6YE));
            lEwZKBf7PRf.Add(test.GetText(TpWZKdkSwd1));
            lEwZKBf7PRf.Add(test.GetText(lhVZKUpilAM));
            lEwZKBf7PRf.Add(test.GetText(BJoZKiq2j0I));

            var destinationRange = module_.GetDestinationData(test);
            using (var dataProviderPK = new AnyValuesCM(destinationRange, false, false))
            {
                LastRow = dataProviderPK.Lenght;
                LastColumn = dataProviderPK.SourceData.LastCol;
                if (Cancel()) return;

                var amountColumnName = test.GetValue(VrhZKqMBFy2);
                // FirstOrDefault yields null when no field caption matches the chosen amount
                // column, and that null goes straight into GetIndexColumn.
                ColumnIndex_first = dataProviderPK.GetIndexColumn(AnyFields.FirstOrDefault(b => b.ColCaptionControl.Name == amountColumnName));
                if (Cancel()) return;

                // Counts rows whose amount text is null or empty; the count restarts at zero on
                // every run.
                sXjZKnZgERN = 0;
                int rowIndex;
                rowIndex = 1;
                // Rows are addressed from 1 through Lenght inclusive, so the loop bound uses <=
                // rather than <.
                while (rowIndex <= dataProviderPK.Lenght)
                {
                    if (string.IsNullOrEmpty(dataProviderPK[rowIndex, ColumnIndex_first].ToString()))
                        sXjZKnZgERN++;
                    rowIndex += 1;
                }

                // The first-digit loop has no periodic Cancel() check, unlike the other three, so
                // it always runs to the last row once started.
                if (GetBoolValueControl(P89ZKPPOerS))
                {
                    strAddedText_first = columnCaptions_[0];
                    oColumnIndex = dataProviderPK.AddColumn(strAddedText_first
                                , DataTypeTest.Numeric);
                    NumberOfMinus_1 = 1;
                    while (NumberOfMinus_1 <= dataProviderPK.Lenght)
                    {
                        dataProviderPK[NumberOfMinus_1, oColumnIndex] =
                            FormulaBensFirstDigit(dataProviderPK[NumberOfMinus_1, ColumnIndex_first]
                                .ToString());
                        NumberOfMinus_1 += 1;
                    }
                }

                if (GetBoolValueControl(EjTZKleMUcI))
                {
                    strAddedText_sec = columnCaptions_[1];
                    oColumnIndex = dataProviderPK.AddColumn(strAddedText_sec
                            , DataTypeTest.Numeric);
                    NumberOfMinus_0 = 1;
                    while (NumberOfMinus_0 <= dataProviderPK.Lenght)
                    {
                        // Cancel() is checked only every 1000 rows, e.g. at rows 1000, 2000 and
                        // 3000, which keeps the check rare on large ranges while still allowing a
                        // stop.
                        if (NumberOfMinus_0 % 1000 == 0 && Cancel()) return;
                        dataProviderPK[NumberOfMinus_0, oColumnIndex] =
                            FormulaBensSecondDigit(dataProviderPK[NumberOfMinus_0, ColumnIndex_first]
                                .ToString());
                        NumberOfMinus_0 += 1;
                    }
                }

                if (GetBoolValueControl(VeiZKOncNad))
                {
                    strAddedText_first = columnCaptions_[2];
                    oColumnIndex = dataProviderPK.AddColumn(strAddedText_first
                            , DataTypeTest.Numeric);
                    NumberOfMinus_0 = 1;
                    while (NumberOfMinus_0 <= dataProviderPK.Lenght)
                    {
                        if (NumberOfMinus_0 % 1000 == 0 && Cancel()) return;
                        dataProviderPK[NumberOfMinus_0, oColumnIndex] =
                            FormulaBensThirdDigit(dataProviderPK[NumberOfMinus_0, ColumnIndex_first]
                                .ToString());
                        NumberOfMinus_0 += 1;
                    }
                }

                if (GetBoolValueControl(qg3ZKfXPgiF))
                {
                    strAddedText_sec = columnCaptions_[3];
                    oColumnIndex = dataProviderPK.AddColumn(strAddedText_sec
                            , DataTypeTest.Numeric);
                    NumberOfMinus_0 = 1;
                    while (NumberOfMinus_0 <= dataProviderPK.Lenght)
                    {
                        if (NumberOfMinus_0 % 1000 == 0 && Cancel()) return;
                        dataProviderPK[NumberOfMinus_0, oColumnIndex] =
                            FormulaBensTwoToOneDigit(dataProviderPK[NumberOfMinus_0, ColumnIndex_first]
                                .ToString());
                        NumberOfMinus_0 += 1;
                    }
                }

                // The result of this final check is ignored because nothing else is left to skip.
                Cancel();
            }
        }

        /// <summary>
        /// Returns the sheet of each test that is not selected. The four flags are tested in a
        /// different order than in PrepareRun, so the list order is first, first-two, second, then
        /// third digit.
        /// </summary>
        public override List<String> GetLockedSheet()
        {
            var LockedSheet = new List<String>();
            if (!GetBoolValueControl(P89ZKPPOerS)) LockedSheet.Add(test.GetText(wG4ZKmQm6YE));
            if (!GetBoolValueControl(qg3ZKfXPgiF)) LockedSheet.Add(test.GetText(BJoZKiq2j0I));
            if (!GetBoolValueControl(EjTZKleMUcI)) LockedSheet.Add(test.GetText(TpWZKdkSwd1));
            if (!GetBoolValueControl(VeiZKOncNad)) LockedSheet.Add(test.GetText(lhVZKUpilAM));
            return LockedSheet;
        }

        public override void Run()
        {
            var destinationRange = module_.GetDestinationData(test);
            using (var dataProviderPK = new AnyValuesCM(destinationRange, false, false))
            {
                // Reads the destination range a second time only to activate its sheet before the
                // tests write their output.
                SheetHelper.SetActiveSheet(module_.GetDestinationData(test).Sheet);
                int oColumnIndex;
                pGlZKFI65Y5 = dataProviderPK.SourceData.TypeSource;
                o0iZKGcKNUK = dataProviderPK.SourceData.LastCol;
                HVvZKwrJE2L = dataProviderPK.Lenght;
                var amountColumnName = test.GetValue(VrhZKqMBFy2);
                oColumnIndex = dataProviderPK.GetIndexColumn(AnyFields.FirstOrDefault(b => b.ColCaptionControl.Name == amountColumnName));
                if (Cancel()) return;
                // The second argument is the same test index used for columnCaptions_, so each
                // PerformTest call matches the column that PrepareRun added.
                if (GetBoolValueControl(P89ZKPPOerS))
                {
                    PerformTest(oColumnIndex, 0, dataProviderPK);
                }
                if (GetBoolValueControl(EjTZKleMUcI))
                {
                    PerformTest(oColumnIndex, 1, dataProviderPK);
                }
                if (GetBoolValueControl(VeiZKOncNad))
                {
                    PerformTest(oColumnIndex, 2, dataProviderPK);
                }
                if (GetBoolValueControl(qg3ZKfXPgiF))
                {
                    PerformTest(oColumnIndex, 3, dataProviderPK);
                }
            }
        }

        /// <summary>
        /// Calling the handler with null sender and args applies the current Z-test radio state to
        /// the form. The significance level defaults to 0.05 only when the box is empty, and is
        /// formatted with the model culture so the decimal separator matches how it is parsed.
        /// </summary>
        public override void UpdateForm()
        {
            ZTestRadioButton_T_CheckedChanged(null, null);
            if (string.IsNullOrEmpty(SignificanceLevelTextBox_T.Text))
                SignificanceLevelTextBox_T.Text = global::TeamMateVSTO.Model.Utils.DoubleToString(0.05, global::TeamMateVSTO.Model.Utils.CultureInfo);
        }
    }
}
