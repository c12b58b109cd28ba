/*
 * Dialog form in an Excel add-in that collects column choices through bound combo boxes, a year
 * end taken from the active engagement, a currency symbol and a choice among three balance display
 * options. OnInit fills and binds the combo boxes, selects the first prior-balance entry and then
 * calls UpdateControls to set enabled states and labels. UpdateControls and OnTextBoxTextChanged
 * share two flags: whether a prior-balance column is chosen, and whether the combined-balance box
 * has already been ticked automatically. The Done button passes control to TryRun, and the
 * engagements button opens engagement selection and then refreshes the year end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using System.Resources;
using TeamMateVSTO.Localization;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Controls;
namespace TeamMateVSTO.Forms
{
    public partial class LeadSchedulerForm : BaseForm
    {
        /// <summary>
        /// True when priorBalanceComboBox_ has an entry past index 0 selected. It is recomputed on
        /// every UpdateControls call and reset in OnInit.
        /// </summary>
        bool isCombinedBalancesCreditValue_ = false;

        /// <summary>
        /// One-shot latch. After the combined-balance box has been auto-ticked once, later valid
        /// values leave it alone, so a user's untick is kept. It is cleared only when the
        /// prior-balance choice returns to index 0.
        /// </summary>
        bool bBurdenChangedByUser_ = false;
        // The grand totals per value column (AddTotal).
        readonly Dictionary<string, double> columnTotals_ = new Dictionary<string, double>();

        private System.ComponentModel.IContainer components;
        private Button doneButton_;
        private Button cancelButton_;
        private Label label1_;
        private Label label2_;
        private Label label3_;
        private OwnTextBox amountOwnTextBox_;
        private OwnTextBox thousandFactor_;
        private RadioButton thousandsDistribution_;
        private RadioButton poundsDistribution_;
        private RadioButton pennyDistribution_;
        private CheckBox createCombinedBalance_;
        private OwnDatePicker yearEnd_;
        private OwnComboBox priorEndComboBox_;
        private OwnComboBox currentEndComboBox_;
        private Label label4_;
        private Label label5_;
        private OwnComboBox autoPosComboBox_;
        private Label label6_;
        private OwnComboBox strategyComboBox_;
        private OwnGroupBox groupBox1_;
        private OwnComboBox priorBalanceComboBox_;
        private Label label7_;
        private OwnComboBox thousandComboBox_;
        private Label label8_;
        private Label label9_;
        private OwnTextBox symbolOwnTextBox_;
        private Label label10_;
        private Button maintainEngagementsButton_;
        private OwnTooltipLabel tooltipLabel_;
        private Panel panel1;
        private Label label11_;
        private OwnTextBox ownTextBox1_;
        private OwnTextBox ownTextBox2_;
        private OwnTextBox ownTextBox3_;
        private OwnTextBox ownTextBox4_;
        private OwnComboBox classificationComboBox_;
        private OwnComboBox reviewColumnsFormatComboBox_;
        private Label label12_;
        private Label label13_;
        private Label label14_;
        private Panel panel2;
        private RadioButton radioButton1_;
        private RadioButton radioButton2_;
        private Label label15_;
        private Label label16_;

        public LeadSchedulerForm()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateControls()
        {
            // Index 0 is the "not used" entry that OnInit adds before binding. Any other index
            // means a real column is chosen.
            isCombinedBalancesCreditValue_ = priorBalanceComboBox_.SelectedIndex > 0;

            if (isCombinedBalancesCreditValue_)
            {
                createCombinedBalance_.Enabled = true;
                thousandFactor_.Enabled = true;
            }
            else
            {
                // Unchecking here as well as disabling keeps the option from staying active once
                // no prior-balance column is chosen.
                createCombinedBalance_.Enabled = false;
                createCombinedBalance_.Checked = false;
                thousandFactor_.Enabled = false;
                // Clearing the latch lets the next valid prior-balance choice tick the box again.
                bBurdenChangedByUser_ = false;
            }

            string suffix = symbolOwnTextBox_.Text;

            // The three radio labels are rebuilt on every call, so a change to the symbol text
            // shows at once.
            thousandsDistribution_.Text = string.Format(MessagesRes.LeadSchedulerForm_Display_balances_Thous, suffix);
            pennyDistribution_.Text = string.Format(MessagesRes.LeadSchedulerForm_Display_balances_Pence, suffix);
            poundsDistribution_.Text = string.Format(MessagesRes.LeadSchedulerForm_Display_balances_Pounds, suffix);

            // The combo box's back colour is treated as its validity state. The box is ticked only
            // on the first valid state, while the latch is clear.
            if (priorBalanceComboBox_.BackColor == OwnColors.ValidValue && bBurdenChangedByUser_ == false)
            {
                bBurdenChangedByUser_ = true;

                if (createCombinedBalance_.Checked == false)
                {
                    createCombinedBalance_.Checked = true;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void UpdateEngagement()
        {
            IEngagementData engagementData = BaseForm.model_.ActiveEngagement;

            if (engagementData == null)
            {
                return;
            }

            // The engagement's year end is copied only before the form has been initialised, so a
            // date already on the form is not overwritten on later refreshes.
            if (alreadyInit_ == false)
            {
                yearEnd_.Value = engagementData.YearEnd;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            isCombinedBalancesCreditValue_ = false;

            UpdateEngagement();

            // This entry must be added before binding so that it sits at index 0, which
            // UpdateControls treats as "not used".
            priorBalanceComboBox_.Items.Add(MessagesRes.QuickSummaryForm_not_used);

            BindingComboBox(thousandComboBox_, DataTypeCombo.Numeric, null, true);
            BindingComboBox(priorBalanceComboBox_, DataTypeCombo.Numeric, null, true);
            BindingComboBox(currentEndComboBox_, DataTypeCombo.Any, null, true);
            BindingComboBox(classificationComboBox_, DataTypeCombo.Any, null, true);
            BindingComboBox(reviewColumnsFormatComboBox_, DataTypeCombo.Any, null, true);
            BindingComboBox(priorEndComboBox_, DataTypeCombo.Any, null, true);
            BindingComboBox(strategyComboBox_, DataTypeCombo.Any, null, true);
            BindingComboBox(autoPosComboBox_, DataTypeCombo.Any, null, true);

            // Starting at index 0 means the combined-balance controls begin disabled when
            // UpdateControls runs below.
            priorBalanceComboBox_.SelectedIndex = 0;

            // Both calls pass a null EventArgs. The handler ignores its arguments and checks only
            // thousandFactor_'s colour.
            OnTextBoxTextChanged(amountOwnTextBox_, null);
            OnTextBoxTextChanged(thousandFactor_, null);

            yearEnd_.Init(BaseForm.model_);

            // The default suffix is the currency symbol of Utils.CultureInfo. UpdateControls puts
            // it into the radio labels.
            symbolOwnTextBox_.Text = Utils.CultureInfo.NumberFormat.CurrencySymbol;

            // Runs last so that enabled states and labels reflect the selections and symbol set
            // above.
            UpdateControls();

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnDoneButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        void OnMaintainEngagementsButtonClick(object sender, EventArgs e)
        {
            TeamMateVSTO.Forms.Engagement.ProjectSelectForm projectSelectForm = new TeamMateVSTO.Forms.Engagement.ProjectSelectForm();
            projectSelectForm.Init(BaseForm.model_, true, true, null);
            projectSelectForm.ShowDialog();
            // Picks up the engagement chosen in the dialog, subject to the alreadyInit_ check in
            // UpdateEngagement.
            UpdateEngagement();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void symbolOwnTextBox__TextChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void priorEndComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnTextBoxTextChanged(object sender, EventArgs e)
        {
            // Only thousandFactor_ is checked, whichever text box raised the event. A valid value
            // auto-ticks the combined-balance box once, under the same latch that UpdateControls
            // uses.
            if (thousandFactor_.BackColor == OwnColors.ValidValue && bBurdenChangedByUser_ == false)
            {
                bBurdenChangedByUser_ = true;

                if (createCombinedBalance_.Checked == false)
                {
                    createCombinedBalance_.Checked = true;
                }
            }
        }
        
    }
}
