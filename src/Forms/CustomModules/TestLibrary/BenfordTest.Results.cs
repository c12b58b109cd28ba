/*
 * Reports a Benford digit test form's result-row count, builds its calculated output columns and
 * releases its designer components on disposal. GetCalculateColumns turns four checkbox/label
 * pairs (first digit, second digit, third digit, first two digits) into numeric calculated columns
 * in that fixed order. Each column's ID combines the test's idxControl with a running index.
 */
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using System;
    using System.Runtime.CompilerServices;

    using TeamMateVSTO.Model;

    public partial class BenfordTest : TestForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override double GetCountResultRow()
        {
            // Stays 0 when reading recordCount throws, because the empty catch below swallows the
            // exception.
            double count = 0;

            try
            {
                // The record count is widened to double to match the override's return type.
                count = this.recordCount;
            }
            catch (Exception)
            {
            }

            return count;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override System.Collections.Generic.List<CustomColumn> GetCalculateColumns()
        {
            // The index post-increments once per column, so the four columns get 1, 2, 3 and 4 in
            // list order. For example, with idxControl 5 the IDs are formatted from (5, 1) through
            // (5, 4), so they stay distinct within one test.
            int idxItemTmp01 = 1;

            System.Collections.Generic.List<CustomColumn> list = new System.Collections.Generic.List<CustomColumn>();

            // Every column is marked calculated and numeric, and Name and ColumnName share the
            // label's text. IsForceAvailable follows the matching checkbox, so an unchecked digit
            // still yields a column.
            CustomColumn q = new CustomColumn
            {
                test = test,
                Frm = this,
                IsCalc = true,
                IsForceAvailable = GetBoolValueControl(firstDigitCheckBox),
                Name = test.GetText(firstDigitColumnLabel), 
                ColumnName = test.GetText(firstDigitColumnLabel),
                Type2 = DataTypeTest.Numeric,
                ID = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(17892), test.idxControl, idxItemTmp01++),
            };
            list.Add(q);

            q = new CustomColumn
            {
                test = test,
                Frm = this,
                IsCalc = true,
                IsForceAvailable = GetBoolValueControl(secondDigitCheckBox),
                Name = test.GetText(secondDigitColumnLabel),
                ColumnName = test.GetText(secondDigitColumnLabel),
                Type2 = DataTypeTest.Numeric,
                ID = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(17892), test.idxControl, idxItemTmp01++),
            };
            list.Add(q);

            q = new CustomColumn
            {
                test = test,
                Frm = this,
                IsCalc = true,
                IsForceAvailable = GetBoolValueControl(thirdDigitCheckBox),
                Name = test.GetText(thirdDigitColumnLabel),
                ColumnName = test.GetText(thirdDigitColumnLabel),
                Type2 = DataTypeTest.Numeric,
                ID = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(17892), test.idxControl, idxItemTmp01++),
            };
            list.Add(q);

            q = new CustomColumn
            {
                test = test,
                Frm = this,
                IsCalc = true,
                IsForceAvailable = GetBoolValueControl(firstTwoDigitsCheckBox),
                Name = test.GetText(firstTwoDigitsColumnLabel),
                ColumnName = test.GetText(firstTwoDigitsColumnLabel),
                Type2 = DataTypeTest.Numeric,
                ID = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(17892), test.idxControl, idxItemTmp01++),
            };
            list.Add(q);

            // Callers get all four columns whatever the checkbox states.
            return list;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null when the designer created none, so the check avoids a null
                // dereference.
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }
    }
}
