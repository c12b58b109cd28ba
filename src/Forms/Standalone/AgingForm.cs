/*
 * Backs a dialog that collects the settings for an aging calculation on the active sheet: numeric
 * and date columns, a reference date, aging bands, grouping and output options. OnInit caches the
 * sheet's used extent, fills the column combos, and fails early when the sheet lacks a numeric or
 * a date column. Bands are text boxes added at run time to groupBox1 and found by name, as a
 * prefix plus a band index. lastBandIndex is shared by the add, remove, validate and enable
 * handlers; only the band at that index is editable. OK hands control to TryRun.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class AgingForm : BaseForm
    {
		public List<double> bandsValues_ = new List<double>();
        /// <summary>
        /// Order matters: a combo's position in this list decides which combo it enables or
        /// disables in OnGroupColumnComboBoxSelectedIndexChanged.
        /// </summary>
        public List<OwnComboBox> groupColumnCombos_ = new List<OwnComboBox>();
        public List<RadioButton> groupColumnDescendingRadioButtons_ = new List<RadioButton>();

        private string functionCaption_;
        /// <summary>
        /// Number of the band text box that is currently editable; every earlier band is read-only.
        /// Adding stops at 7 and removing stops at 1.
        /// </summary>
        private int lastBandIndex;
        /// <summary>
        /// Set only when the sheet has at least one non-empty cell; otherwise the previous value
        /// stays.
        /// </summary>
        private int lastRowIndex_;
        private int lastColumnIndex_;

        #region IDs of auto-generated UI-controls

        /// <summary>
        /// Prefix for band text box names; the box for band n is groupBox1.Controls[template_ + n].
        /// </summary>
        readonly string template_ = "dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20292)";
        /// <summary>
        /// Prefix for the labels that show each added band's lower bound, indexed the same way as
        /// the text boxes.
        /// </summary>
        readonly string lowerBoundTemplate_ = "dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20296)";
        #endregion IDs of auto-generated UI-controls

        #region Init

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            bool result = false;
            try
            {
                #region Setup UI-storage collections

                // CountA counts non-empty cells, so an empty sheet skips the last row and column
                // lookup.
                if (function_.CountA(ActiveSheet.Cells) > 0)
                {
                    #region Cache last row and column

                    lastRowIndex_ = SheetHelper.GetLastRowIndex(ActiveSheet);
                    lastColumnIndex_ = SheetHelper.GetLastColumnIndex(ActiveSheet);

                    #endregion Cache last row and column
                }

                // Each selection is cleared before its items are removed, so the combos start
                // empty before InitGroupColumnComboBox refills them.
                groupColumnCombos_.ForEach((c) => { c.SelectedIndex = -1; });
                groupColumnCombos_.ForEach((c) => { c.Items.Clear(); });

                #endregion Setup UI-storage collections

                #region Populate lists

                BindingComboBox(qtyAndAmtFieldCombo, DataTypeCombo.Numeric, null, false);
                BindingComboBox(dateToUseCombo, DataTypeCombo.Date, null, false);
                BindingComboBox(refDateCombo, DataTypeCombo.Date, null, false);

                // Group column combos
                groupColumnCombos_.ForEach(InitGroupColumnComboBox);
                // Brings the date controls in line with the radio state set in the designer.
                // Passing null works because no sender is needed.
                DateRadioButton__CheckedChanged_1(null, null);

                #endregion Populate lists

                #region Apply preferences
                // The tool needs at least one numeric column and one date column; without them it
                // shows a message and reports failure before the picker is initialised.
                if (qtyAndAmtFieldCombo.Items.Count == 0 || dateToUseCombo.Items.Count == 0)
                {
                    ViewsHelper.ShowMessage(MessagesRes.AgingForm_You_must_have_at_least_one_numerical_and_one_date_column_to_use_this_tool);
                    return false;
                }
                else
                {
                    // Applies the enable chain from the first group combo's current selection. The
                    // sender must be an OwnComboBox because the handler casts it.
                    OnGroupColumnComboBoxSelectedIndexChanged(groupByCol1ComboBox, null);
                    // Sets the band controls' enabled state from the custom-band radio button.
                    OnCustomRadioButtonCheckedChanged(null, null);
                }
                #endregion Apply preferences

                refDatePicker.Init(model_);
                result = true;
            }
            catch (Exception exc)
            {
                // Any failure during setup is logged with the active workbook's title, and init
                // returns false.
                EventLogHelper.LogException(exc, model_.ExcelApplication.ActiveWorkbook.Title, null);
                result = false;
            }

            return result;
        }

        #endregion Init

        [MethodImpl(MethodImplOptions.NoInlining)]
		void OnGroupColumnComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
			OwnComboBox comboBox = (OwnComboBox)sender;
            // Index 0 and no selection (-1) both count as the default entry.
            bool useDefault = (comboBox.SelectedIndex <= 0);
            int comboIndex = groupColumnCombos_.IndexOf(comboBox);
            // The last combo in the list has no follower, so the handler does nothing for it.
            if (comboIndex < groupColumnCombos_.Count - 1)
            {
                if (useDefault)
                {
                    for (int i = comboIndex + 1; i < groupColumnCombos_.Count; i++)
                    {
                        // The next combo is reset to its first entry, and its parent container is
                        // disabled.
                        groupColumnCombos_[comboIndex + 1].SelectedIndex = 0;
                        groupColumnCombos_[comboIndex + 1].Parent.Enabled = false;
                    }
                }
                else
                {
                    // Only the next combo's container is enabled; combos further down keep their
                    // state.
                    groupColumnCombos_[comboIndex + 1].Parent.Enabled = true;
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnCustomRadioButtonCheckedChanged(object sender, EventArgs e)
        {
			// Every wired radio or check change comes here. Custom bands drive the add and remove
			// buttons, the period combo and the current band box.
			bool enabled = customBandValuesRadioButton.Checked;
            addBandButton.Enabled = enabled;
            removeBandButton.Enabled = enabled;
            agingPeriodCombo.Enabled = enabled;
            Control band = this.groupBox1.Controls[template_ + lastBandIndex.ToString()];
            if (enabled)
            {
                // When enabled, the current band is revalidated so its colour shows validity; when
                // disabled, it is reset to white.
                OnBandTextBoxTextChanged(null, null);
            }
            else
            {
                band.BackColor = OwnColors.White;
            };
            band.Enabled = enabled;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnAddBandButtonClick(object sender, EventArgs e)
        {
            if (lastBandIndex == 7)
            {
                ViewsHelper.ShowMessage(MessagesRes.AgingForm_Sorry_you_have_reached_the_maximum_number_of_bands);
                return;
                
            }
            // These controls are left out of the missing-input check. If the check reports missing
            // input, no band is added.
            List<Control> ignoreControls = new List<Control> { dateToUseCombo, refDatePicker, qtyAndAmtFieldCombo };
            ignoreControls.AddRange(groupColumnCombos_.ConvertAll<Control>(delegate (OwnComboBox a) { return (Control)a; }));
            if (CheckMissedInput(ignoreControls))
            {
                return;
            }

            string previousBandControlName = template_ + lastBandIndex.ToString();
            var previousBandControl = this.groupBox1.Controls[previousBandControlName];
            ((OwnTextBox)previousBandControl).ReadOnly = true;
            previousBandControl.BackColor = OwnColors.ValidValue;
            TryParseDecimal(previousBandControl.Text, out decimal previousVal);

            lastBandIndex++;
            // The form grows by 27 scaled pixels per band, and removal shrinks it by the same
            // amount.
            this.Height += DPIScaling(27);

            //Add label to the group box
            Label label = new Label()
            {
                Name = lowerBoundTemplate_ + lastBandIndex.ToString(),
                Left = lblTo.Left,
                Top = addBandButton.Top
            };
            // The lower bound is the previous upper bound plus 1 when the period combo is at index
            // 0, or the same value otherwise. For example, a previous bound of 30 at index 0 gives
            // "31" padded to five characters, followed by the "to" text.
            label.Text = ((previousVal + (agingPeriodCombo.SelectedIndex == 0 ? 1 : 0))).ToString().PadRight(5) + String.Empty + MessagesRes.AgingForm_To;
            label.AutoSize = true;
            groupBox1.Controls.Add(label);

            //Add textbox to the group box
            OwnTextBox textBox = new OwnTextBox()
            {
                Name = template_ + lastBandIndex.ToString(),
                Left = bandValuesTextBox1.Left,
                Width = bandValuesTextBox1.Width,
                Height = bandValuesTextBox1.Height,
                Top = addBandButton.Top
            };
            // A starting value is suggested by repeating the step between the last two bands:
            // bands of 30 and 60 give 90. If no control has the second-last name, a fixed fallback
            // text is parsed instead.
            if (lastBandIndex > 1)
            {
                var lastBandControlName = template_ + (lastBandIndex - 1).ToString();
                var lastBandControl = this.groupBox1.Controls[lastBandControlName];
                var secondLastBandControlName = template_ + (lastBandIndex - 2).ToString();
                var secondLastBandControl = this.groupBox1.Controls[secondLastBandControlName];
                if (TryParseDouble(lastBandControl.Text, out double lastVal))
                {
                    string secondLastText = secondLastBandControl != null
                        ? secondLastBandControl.Text
                        : "dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2296)";
                    if (TryParseDouble(secondLastText, out double secondLastVal))
                    {
                        var diff = lastVal - secondLastVal;
                        textBox.Text = Utils.DoubleToString(lastVal + diff, null);
                    }
                }
            }
            textBox.TextChanged += OnBandTextBoxTextChanged;
            groupBox1.Controls.Add(textBox);
            // Enter and Leave swap the form's AcceptButton, so pressing Enter inside a band box
            // adds a band instead of pressing OK.
            textBox.Enter += OnBandTextBoxEnter;
            textBox.Leave += OnBandTextBoxLeave;
            textBox.Focus();
            // The new box is coloured right away.
            OnBandTextBoxTextChanged(null, null);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnBandTextBoxEnter(object sender, EventArgs e)
        {
            this.AcceptButton = this.addBandButton;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnBandTextBoxLeave(object sender, EventArgs e)
        {
            this.AcceptButton = this.okButton;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnRemoveBandButtonClick(object sender, EventArgs e)
        {
            // The first band can never be removed.
            if (lastBandIndex == 1)
            {
                return;
            }

            // RemoveByKey does not dispose controls, so both are registered with DisposableList
            // before they are detached.
            DisposableList.Controls.Add(this.groupBox1.Controls[template_ + lastBandIndex.ToString()]);
            DisposableList.Controls.Add(this.groupBox1.Controls[lowerBoundTemplate_ + lastBandIndex.ToString()]);
            groupBox1.Controls.RemoveByKey(template_ + lastBandIndex.ToString());
            groupBox1.Controls.RemoveByKey(lowerBoundTemplate_ + lastBandIndex.ToString());

            this.Height -= DPIScaling(27);
            lastBandIndex--;

            // The band before the removed one becomes editable again and takes focus.
            OwnTextBox textBox = (OwnTextBox)(this.groupBox1.Controls[template_ + lastBandIndex.ToString()]);
            textBox.ReadOnly = false;
            textBox.Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnBandTextBoxTextChanged(object sender, EventArgs e)
        {
            // Only the last band is validated. It is valid when it is a positive integer at least
            // one above the previous band; with no previous band, prevVal stays -1, so any
            // positive value passes. For example, after a band of 30, an entry of 30 is invalid
            // and 31 is valid.
            var textBox = (OwnTextBox) this.groupBox1.Controls[template_ + lastBandIndex.ToString()];
            System.Drawing.Color backColor = OwnColors.InvalidValue;
            if (TryParseInt(textBox.Text, out var num) && num > 0)
            {
                int prevVal = -1;
                if (lastBandIndex > 1)
                {
                    TryParseInt(((OwnTextBox)this.groupBox1.Controls[template_ + (lastBandIndex - 1).ToString()]).Text, out prevVal);
                }
                // Bands must be ascending, so the current input must be greater than the previous band
                if (num >= prevVal + 1)
                {
                    backColor = OwnColors.ValidValue;
                }
            }
            textBox.BackColor = backColor;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnOkButtonClick(object sender, EventArgs e)
        {
            // The run is delegated to TryRun with a null first argument and true.
            TryRun(null, true);
        }
    }
}
