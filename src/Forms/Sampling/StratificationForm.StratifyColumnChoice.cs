using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Sampling;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        #region Start and End

        /// <summary>
        /// Runs on every change of the stratify column: sets the band controls for the column kind,
        /// then rebuilds the grid columns from scratch.
        /// </summary>
        private void OnStratifyColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            Range range;
            maFRg1l5im = false;
            if (XE5rN7NegS != null && XE5rN7NegS.SelectedItem != null)
            {
                maFRg1l5im = isTextColumn(XE5rN7NegS.SelectedItem.ToString());
            }

            // The result of isTextColumn is kept before this null check, so maFRg1l5im is already
            // set when the method returns early.
            zR0RaOwLTU = XE5rN7NegS.SelectedItem as string;
            if (zR0RaOwLTU == null)
            {
                return;
            }

            qSbRRZbqVs = GetColumnIndexByCaptionGeneral(ActiveSheet, zR0RaOwLTU, XlFindLookIn.xlValues);

            // Data starts on row 2 of the found column and runs down to row EGORMY0yTi.
            range = ActiveSheet.Range[ActiveSheet.Cells[2, qSbRRZbqVs], ActiveSheet.Cells[EGORMY0yTi, qSbRRZbqVs]];

            // The cast to decimal throws if Min or Max returns a value outside decimal range.
            T8NRv3R4q1 = (decimal)function_.Min(range);
            b6wR6j0O1q = (decimal)function_.Max(range);
            // A column listed in qnbRQwaXJb takes the first branch even when it is also a text
            // column, so the text branch runs only for columns not in that list.
            BupR54RXvu = qnbRQwaXJb.Contains(zR0RaOwLTU);

            if (BupR54RXvu)
            {
                BLjrTf8Et6.Visible = false;
                ArMrxh4n1P.Visible = false;
                I2trmF6uC0.Visible = false;
                LUArcVVHIH.Visible = false;
                NWTrSUhxxR.Visible = true;
                octmVlBtH5.Enabled = true;
                yLir7BSWe4.Enabled = true;
                octmVlBtH5.Enabled = WwNm0pFBT5.Enabled = DDPrb1iOep.Enabled = Af2rBDhMU7.Enabled = true;
                cahm1x5R4y.Visible = false;
                cahm1x5R4y.Enabled = false;
            }
            else if (maFRg1l5im)
            {
                // Text strata hide the numeric band controls and reset each selector to the "not
                // used" entry so no values remain from an earlier column.
                BLjrTf8Et6.Visible = BLjrTf8Et6.Enabled = false;
                ArMrxh4n1P.Visible = false;
                I2trmF6uC0.Visible = false;
                LUArcVVHIH.Visible = false;
                NWTrSUhxxR.Visible = false;
                octmVlBtH5.Enabled = false;
                yLir7BSWe4.Enabled = false;
                octmVlBtH5.Enabled = WwNm0pFBT5.Enabled = DDPrb1iOep.Enabled = Af2rBDhMU7.Enabled = false;
                cahm1x5R4y.Visible = true;
                cahm1x5R4y.Enabled = true;
                // This is always true inside this branch.
                kIPmndP8YL.Enabled = maFRg1l5im;
                kIPmndP8YL.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
                DbFmKU2yST.Enabled = false;
                DbFmKU2yST.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
                yosmBhneRT.Enabled = false;
                yosmBhneRT.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
                j04mStO4NE.Enabled = false;
                j04mStO4NE.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
                AMumLhskof.Enabled = false;
                AMumLhskof.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
            }
            else
            {
                cahm1x5R4y.Visible = false;
                cahm1x5R4y.Enabled = false;
                BLjrTf8Et6.Visible = true;
                BLjrTf8Et6.BringToFront();
                ArMrxh4n1P.Visible = true;
                I2trmF6uC0.Visible = true;
                LUArcVVHIH.Visible = true;
                ArMrxh4n1P.BringToFront();
                NWTrSUhxxR.Visible = false;
                octmVlBtH5.Enabled = false;
                yLir7BSWe4.Enabled = false;
                octmVlBtH5.Enabled = WwNm0pFBT5.Enabled = DDPrb1iOep.Enabled = Af2rBDhMU7.Enabled = false;
                // Called with null arguments to apply the current band size choice to the controls
                // just shown.
                OnBandSizeRadioButtonCheckedChanged(null, null);
            }

            // Clearing runs after the branch has set the control states, so it works on the
            // controls for the current column kind.
            ClearControls(BupR54RXvu);
            // Old bands came from the previous column's range, so they are cleared before any new
            // column is added.
            OnClearBandsButtonClick(null, null);
            // This flag is reset on every column change, including a change to a text column.
            Kw2RXZTQR1 = false;

            // Named extra columns are removed before the loop below clears what is left by index.
            foreach (string name in hLiRdDoRbs)
            {
                if (E4nrYZ8Bxq.Columns.Contains(name))
                {
                    E4nrYZ8Bxq.Columns.Remove(name);
                }
            }

            // Leaves index 0, so the grid keeps its first column while all others are rebuilt
            // below.
            int n = E4nrYZ8Bxq.Columns.Count - 1;
            // Removes from the end so the remaining indexes stay valid.
            while (n > 0)
            {
                E4nrYZ8Bxq.Columns.RemoveAt(n);
                E4nrYZ8Bxq.Refresh();
                n = n - 1;
            }
            UpdateComboboxes(comboBoxes_);
            if (BupR54RXvu)
            {
                // Insert positions 1 and 2 assume that only column 0 survived the clearing loop
                // above.
                E4nrYZ8Bxq.Columns.Insert(1, new DataGridViewTextBoxColumn
                {
                    Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
                E4nrYZ8Bxq.Columns.Insert(2, new DataGridViewTextBoxColumn
                {
                    Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
                // The handler is attached on every selection of a column of this kind, so repeated
                // selections can leave it attached more than once; the numeric branch detaches one
                // copy.
                E4nrYZ8Bxq.CellFormatting += gridView__CellFormatting_;
                SetColumnsReadOnlyStatus(xclrlx2Ohv.Checked);
            }
            else if (maFRg1l5im)
            {
                // Text strata get their own headings, so the method returns before the shared
                // count, share, sum and sample columns are added and before UpdateCalc runs.
                CreateHeadingForTextStrats(this, null);
                return;
            }
            else
            {
                // Numeric range headers add the Numbers name of AmountControlType in parentheses
                // after the localized From and To captions.
                E4nrYZ8Bxq.Columns.Insert(1, new DataGridViewTextBoxColumn
                {
                    Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From + " (" + Enum.GetName(typeof(AmountControlType), AmountControlType.Numbers) + ")",
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleRight,
                        Format = "N",
                        FormatProvider = Utils.CultureInfo
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
                E4nrYZ8Bxq.Columns.Insert(2, new DataGridViewTextBoxColumn
                {
                    Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To + " (" + Enum.GetName(typeof(AmountControlType), AmountControlType.Numbers) + ")",
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleRight,
                        Format = "N",
                        FormatProvider = Utils.CultureInfo
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
                // Numeric strata use the "N" cell format instead of the custom formatting handler,
                // so it is detached here.
                E4nrYZ8Bxq.CellFormatting -= gridView__CellFormatting_;
                SetColumnsReadOnlyStatus(xclrlx2Ohv.Checked);
            }

            // The count, share, sum and sample columns are read-only because they hold computed
            // values, while the range columns follow SetColumnsReadOnlyStatus.
            E4nrYZ8Bxq.Columns.Insert(3, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Count,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Count,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Count,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });
            E4nrYZ8Bxq.Columns.Insert(4, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });
            E4nrYZ8Bxq.Columns.Insert(5, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sum,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sum,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sum,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });
            // This column has the same Name as the one at index 4, so lookups by that name reach
            // only one of the two share columns.
            E4nrYZ8Bxq.Columns.Insert(6, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });
            E4nrYZ8Bxq.Columns.Insert(7, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sample,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sample,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sample,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });

            // Because both share columns have the same Name, the repeated indexer hits the same
            // column twice; the second share column keeps its default visibility here.
            E4nrYZ8Bxq.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sum].Visible =
                E4nrYZ8Bxq.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sample].Visible =
                    E4nrYZ8Bxq.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_Count].Visible =
                        E4nrYZ8Bxq.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total].Visible =
                            E4nrYZ8Bxq.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total].Visible =
                                false;

            // maFRg1l5im is always false at this point, because the text branch has already
            // returned.
            if (!maFRg1l5im)
            {
                UpdateCalc();
            }

            // Runs last so the band setting choice is applied to the freshly built grid.
            OnBandSettingRadioButtonCheckedChanged(null, null);
        }

        #endregion Start and End
    }
}
