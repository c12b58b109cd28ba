using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TypeColor = TeamMateVSTO.Model.TypeColorEnum;

namespace TeamMateVSTO.Forms
{
    public partial class HeatMapForm : BaseForm
    {
        protected override bool OnInit()
        {
            try
            {
                // Stores the starting width, presumably as a reference when the panel is hidden or
                // shown again.
                z4CKC869QH = Width;

                kxVKf19V4r = new List<Control>
                {
                    f80KJex14Y,
                    kcjnNWy0qp,
                    gMnnUJHymI,
                    LufnP0y6Zm,
                    qAmnMftRiJ,
                    SdGLx5xijQ,
                    sxCn0LKufJ,
                    PggLNkiXdV,
                    OHHLErIgyw,
                    JAnnuluHlP,
                    eNBnFDJFOc
                };

                N5uLacJtW6.Init();

                MuyKOSjYvZ = new List<Control>
                {
                    kcjnNWy0qp,
                    gMnnUJHymI,
                    LufnP0y6Zm,
                    qAmnMftRiJ,
                    Rs3LvitDXn
                };

                i1TKMav2RF = new List<Control>
                {
                    SdGLx5xijQ,
                    sxCn0LKufJ,
                    PggLNkiXdV,
                    OHHLErIgyw,
                    V70LpCoB72
                };

                foreach (var consolidationFunctionData in NxoKP202vQ)
                {
                    UNQKzk7hNF.Items.Add(consolidationFunctionData);
                }

                // The column types are read from the active sheet, so the sheet active when the
                // dialog opens decides which columns are offered.
                var ws = (Worksheet)model_.ExcelApplication.ActiveSheet;

                DeterminingTypeColumns(ws);
                BindingComboBox(GGHKXL1qYO, DataTypeCombo.Numeric, null, false);
                // All four date pickers start on the current date and time.
                V9pnqwlweZ.Value = DateTime.Now;
                DTencN2rjV.Value = DateTime.Now;
                U85n94QNJr.Value = DateTime.Now;
                NEEnipKEhY.Value = DateTime.Now;

                Utils.SetEnumValues(TrrnAv1ew6, typeof(TypeMinEnum),
                        new List<object>
                        {
                            TypeMinEnum.LowestValue,
                            TypeMinEnum.Number,
                            TypeMinEnum.Percentile
                        }
                    );

                Utils.SetEnumValues(bOWnL2DbOu, typeof(TypeMinEnum),
                        new List<object>
                        {
                            TypeMinEnum.Number,
                            TypeMinEnum.Percentile,
                            TypeMinEnum.None
                        }
                    );

                Utils.SetEnumValues(cGPnEefYAl, typeof(TypeMinEnum),
                        new List<object>
                        {
                            TypeMinEnum.HighestValue,
                            TypeMinEnum.Number,
                            TypeMinEnum.Percentile
                        }
                    );

                // The defaults are a lowest value for the minimum, a percentile for the midpoint
                // (index 1 of its list) and a highest value for the maximum.
                TrrnAv1ew6.SelectedIndex = 0;
                bOWnL2DbOu.SelectedIndex = 1;
                cGPnEefYAl.SelectedIndex = 0;

                Utils.SetEnumValues(YPPnBFOgO9, typeof(TypeColor), null);
                Utils.SetEnumValues(LmDnKtFX5J, typeof(TypeColor), null);
                Utils.SetEnumValues(iCwnHsx6xn, typeof(TypeColor), null);
                // Different starting indexes give the three thresholds distinct default colours.
                // UpdateColor then runs so the previews match the selections before any user
                // change.
                YPPnBFOgO9.SelectedIndex = 0;
                LmDnKtFX5J.SelectedIndex = 1;
                iCwnHsx6xn.SelectedIndex = 2;
                UpdateColor(YPPnBFOgO9);
                UpdateColor(LmDnKtFX5J);
                UpdateColor(iCwnHsx6xn);

                // The handlers are called directly with null arguments to sync the dependent
                // controls with the defaults set above. They must run after the selections are
                // made.
                minTypeComboBox__SelectedIndexChanged(null, null);
                midTypeComboBox__SelectedIndexChanged(null, null);
                maxTypeComboBox__SelectedIndexChanged(null, null);
                // Starts the dialog with the hidable panel collapsed. This runs last so that all
                // controls it affects are already filled.
                hidePanel_ClickHideButton(null, null);

                return true;
            }
            catch (Exception ex)
            {
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // A true result means a required input is empty, so nothing is applied.
            if (CheckMissedInput(new List<Control>()))
                return;

            if (!ValidExecute())
            {
                // Resetting DialogResult keeps the dialog open so the user can correct the
                // thresholds instead of closing it.
                DialogResult = DialogResult.None;
                return;
            }

            // The colour pickers are passed explicitly, apart from the other inputs, and are
            // listed as maximum, minimum then midpoint.
            TryRun(new List<Control> { iCwnHsx6xn, YPPnBFOgO9, LmDnKtFX5J }, true);
        }

        /// <summary>
        /// Rejects thresholds that are out of ascending order, but only when both compared
        /// thresholds use the same type, because a number and a percentile cannot be compared
        /// directly. Pairs of different types, or any pair involving a lowest, highest or none
        /// type, pass unchecked.
        /// </summary>
        private bool ValidExecute()
        {
            var minType = (KeyValuePair<string, int>)TrrnAv1ew6.SelectedItem;
            var midType = (KeyValuePair<string, int>)bOWnL2DbOu.SelectedItem;
            var maxType = (KeyValuePair<string, int>)cGPnEefYAl.SelectedItem;

            // Type value 2 is compared here as numbers and value 3 below as percentiles. Equal
            // values fail too, so min 10 with mid 10 is rejected and only strictly increasing
            // thresholds pass.
            if (minType.Value == 2 && midType.Value == 2
                && wt9n7hyYpb.Text.ToDouble() >= t3OnnCZu0I.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_mid_min,
                    MessagesRes.HeatMapForm_midpoint, MessagesRes.HeatMapForm_minimum));
                return false;
            }

            if (minType.Value == 2 && maxType.Value == 2
                && wt9n7hyYpb.Text.ToDouble() >= yKInI9ck3Q.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_max_min,
                    MessagesRes.HeatMapForm_maximum, MessagesRes.HeatMapForm_minimum));
                return false;
            }

            if (midType.Value == 2 && maxType.Value == 2
                && t3OnnCZu0I.Text.ToDouble() >= yKInI9ck3Q.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_max_mid,
                    MessagesRes.HeatMapForm_maximum, MessagesRes.HeatMapForm_midpoint));
                return false;
            }

            if (minType.Value == 3 && midType.Value == 3
                && wt9n7hyYpb.Text.ToDouble() >= t3OnnCZu0I.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_mid_min,
                    MessagesRes.HeatMapForm_midpoint, MessagesRes.HeatMapForm_minimum));
                return false;
            }

            if (minType.Value == 3 && maxType.Value == 3
                && wt9n7hyYpb.Text.ToDouble() >= yKInI9ck3Q.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_max_min,
                    MessagesRes.HeatMapForm_maximum, MessagesRes.HeatMapForm_minimum));
                return false;
            }

            if (midType.Value == 3 && maxType.Value == 3
                && t3OnnCZu0I.Text.ToDouble() >= yKInI9ck3Q.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_max_mid,
                    MessagesRes.HeatMapForm_maximum, MessagesRes.HeatMapForm_midpoint));
                return false;
            }

            return true;
        }
    }
}
