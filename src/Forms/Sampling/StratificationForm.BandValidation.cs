/*
 * Checks the stratification band table before use, one rule at a time, and stops at the first rule
 * that fails, after showing a message. Column 1 of each row holds the From value and column 2
 * holds the To value. Date bands have their To values moved to the end of the day first. The
 * bottom and top bands can then be stretched to the population's minimum and maximum.
 */
#pragma warning disable 1591

namespace TeamMateVSTO.Forms.Sampling
{
    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using TeamMateVSTO.Localization;
    using TeamMateVSTO.Model;

    public partial class StratificationForm : BaseForm
    {
        /// <summary>
        /// Returns true only when every check passes. Some checks rewrite cells of bandsDataTable
        /// in place, and those changes stay even when a later check returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateBands()
        {
            // Validate the stratification bands
            int numRows = this.bandsDataTable.Rows.Count - 1;
            // With one row in the table, numRows is 0 and this branch reports that no bands were
            // entered.
            if (numRows == 0)
            {
                ViewsHelper.ShowMessage(
                    TeamMateVSTO.Localization.MessagesRes.StratificationForm_Please_enter_some_strata_bands);
                this.bandStatsCalculated = false;
                return false;
            }

            // All From cells are checked for missing values before any To cell is checked.
            for (int i = 0; i < numRows; i++)
            {
                if (this.bandsDataTable.Rows[i][1] == System.DBNull.Value)
                {
                    ViewsHelper.ShowMessage(string.Format(TeamMateVSTO.Localization.MessagesRes.StratificationForm_One_of_the_strata_band_values_appears_to_be_missing, TeamMateVSTO.Localization.MessagesRes.StratificationForm_From));
                    return false;
                }
            }

            for (int i = 0; i < numRows; i++)
            {
                if (this.bandsDataTable.Rows[i][2] == System.DBNull.Value)
                {
                    this.progress_.Stop();
                    ViewsHelper.ShowMessage(string.Format(TeamMateVSTO.Localization.MessagesRes.StratificationForm_One_of_the_strata_band_values_appears_to_be_missing, TeamMateVSTO.Localization.MessagesRes.StratificationForm_To));
                    return false;
                }
            }

            // Date values are stored as OLE Automation day numbers.
            if (this.dateColumn)
            {
                for (int i = 0; i < numRows; i++)
                {
                    // move the To value to the end of its day before saving
                    DateTime to = DateTime.FromOADate(Utils.ToDouble(this.bandsDataTable.Rows[i][2], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null));
                    // For example, a To value of 45000.75 keeps its date part 45000, becomes
                    // 45001, and is stored as 45000.99999. Running this again on 45000.99999 gives
                    // the same result.
                    var to_modified = new DateTime(to.Year, to.Month, to.Day).AddDays(1); // increase date to beginning of the next day
                    this.bandsDataTable.Rows[i][2] = to_modified.ToOADate() - 0.00001;
                }
            }

            // Starts at 1 so that each band is compared with the band before it. A difference
            // above 0.00001 counts as a gap or an overlap.
            for (int i = 1; i < numRows; i++)
            {
                //test if there is a gap or overlap in strata bands
                if (Math.Abs((decimal)this.bandsDataTable.Rows[i][1] - (decimal)this.bandsDataTable.Rows[i - 1][2]) > 0.00001M)
                {
                    ViewsHelper.ShowMessage(this.dateColumn
                        ? TeamMateVSTO.Localization.MessagesRes.StratificationForm_From_date_must_equal_the_To_date_from_the_previous_band_plus_one_day
                        : TeamMateVSTO.Localization.MessagesRes.StratificationForm_From_value_must_equal_the_To_value_from_the_previous_band);
                    return false;
                }
            }

            for (int i = 0; i < numRows; i++)
            {
                // A From value equal to its To value passes. For example, From 5 and To 5 pass,
                // but From 5.00001 and To 5 fail.
                if ((decimal)this.bandsDataTable.Rows[i][1] >= (decimal)this.bandsDataTable.Rows[i][2] + 0.00001M)
                {
                    ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.StratificationForm_To_value_must_be_greater_than_the_From_value);
                    return false;
                }
            }

            // If the user chooses OK, the bottom From value is lowered to columnMinimum so that
            // the bands cover the whole population.
            if ((decimal)this.bandsDataTable.Rows[0][1] > this.columnMinimum + 0.00001M)
            {
                if (ViewsHelper.ShowMessage(
                        TeamMateVSTO.Localization.MessagesRes.StratificationForm_The_bottom_strata_band_From_value_is_greater_than_the_minimum_value_in_the_population,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return false;
                }

                this.bandsDataTable.Rows[0][1] = this.columnMinimum;
            }

            // Mirrors the bottom check: on OK, the top To value is raised to columnMaximum.
            if ((decimal)this.bandsDataTable.Rows[numRows - 1][2] < this.columnMaximum - 0.00001M)
            {
                if (ViewsHelper.ShowMessage(
                        TeamMateVSTO.Localization.MessagesRes.StratificationForm_The_top_strata_band_To_value_is_less_than_the_maximum_value_in_the_population,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return false;
                }

                this.bandsDataTable.Rows[numRows - 1][2] = this.columnMaximum;
            }

            // Any cells changed above have already been written back to bandsDataTable.
            return true;
        }
    }
}
