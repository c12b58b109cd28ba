using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms
{
    public partial class LeadSchedulerForm
    {
        // The controls of LeadSchedulerForm.cs under the names Run and the event handlers
        // read them by, in the order OnInit binds the column boxes.
        private OwnComboBox cmbPrimary => currentEndComboBox_;
        private OwnComboBox cmbSecondary => classificationComboBox_;
        private OwnComboBox cmbAccountNumber => reviewColumnsFormatComboBox_;
        private OwnComboBox cmbAccountName => priorEndComboBox_;
        private OwnComboBox cmbOptionalColumn1 => strategyComboBox_;
        private OwnComboBox cmbOptionalColumn2 => autoPosComboBox_;
        private OwnComboBox cmbBalance => thousandComboBox_;
        private OwnComboBox cmbPriorBalance => priorBalanceComboBox_;
        // The column captions of the schedules.
        private OwnTextBox txtAccountNumberCaption => ownTextBox1_;
        private OwnTextBox txtAccountNameCaption => ownTextBox2_;
        private OwnTextBox txtOptionalColumn1Caption => ownTextBox3_;
        private OwnTextBox txtOptionalColumn2Caption => ownTextBox4_;
        private OwnTextBox txtBalanceCaption => amountOwnTextBox_;
        private OwnTextBox txtPriorBalanceCaption => thousandFactor_;
        private OwnTextBox Money => symbolOwnTextBox_;
        private OwnDatePicker dtpPeriodDate => yearEnd_;
        // A prior balance column is chosen: the schedules compare with it.
        private bool comparePriorBalance_ => isCombinedBalancesCreditValue_;
        private CheckBox chkShowVariance => createCombinedBalance_;
        private RadioButton chkSeparateWorkbooks => radioButton2_;
        private RadioButton rbNumberFormat1 => thousandsDistribution_;
        private RadioButton rbNumberFormat2 => poundsDistribution_;
        private CheckBox chkCurrencySuffix => currencySuffixCheckBox_;
        private CheckBox currencySuffixCheckBox_;
        // The schedule items still to be written; Run clears it when it ends.
        private readonly List<object> pendingItems_ = new List<object>();

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1_ = new Label { Text = "Lead column", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(150, 20) };
            currentEndComboBox_ = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(165, 12), Size = new System.Drawing.Size(200, 21) };
            label2_ = new Label { Text = "Sub-lead column", Location = new System.Drawing.Point(12, 43), Size = new System.Drawing.Size(150, 20) };
            classificationComboBox_ = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(165, 40), Size = new System.Drawing.Size(200, 21) };
            label3_ = new Label { Text = "Account number column", Location = new System.Drawing.Point(12, 71), Size = new System.Drawing.Size(150, 20) };
            reviewColumnsFormatComboBox_ = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(165, 68), Size = new System.Drawing.Size(200, 21) };
            ownTextBox1_ = new OwnTextBox { Location = new System.Drawing.Point(375, 68), Size = new System.Drawing.Size(160, 20) };
            label4_ = new Label { Text = "Account name column", Location = new System.Drawing.Point(12, 99), Size = new System.Drawing.Size(150, 20) };
            priorEndComboBox_ = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(165, 96), Size = new System.Drawing.Size(200, 21) };
            ownTextBox2_ = new OwnTextBox { Location = new System.Drawing.Point(375, 96), Size = new System.Drawing.Size(160, 20) };
            label5_ = new Label { Text = "Optional column 1", Location = new System.Drawing.Point(12, 127), Size = new System.Drawing.Size(150, 20) };
            strategyComboBox_ = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(165, 124), Size = new System.Drawing.Size(200, 21) };
            ownTextBox3_ = new OwnTextBox { Location = new System.Drawing.Point(375, 124), Size = new System.Drawing.Size(160, 20) };
            label6_ = new Label { Text = "Optional column 2", Location = new System.Drawing.Point(12, 155), Size = new System.Drawing.Size(150, 20) };
            autoPosComboBox_ = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(165, 152), Size = new System.Drawing.Size(200, 21) };
            ownTextBox4_ = new OwnTextBox { Location = new System.Drawing.Point(375, 152), Size = new System.Drawing.Size(160, 20) };
            label7_ = new Label { Text = "Balance column", Location = new System.Drawing.Point(12, 183), Size = new System.Drawing.Size(150, 20) };
            thousandComboBox_ = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(165, 180), Size = new System.Drawing.Size(200, 21) };
            amountOwnTextBox_ = new OwnTextBox { Location = new System.Drawing.Point(375, 180), Size = new System.Drawing.Size(160, 20) };
            label8_ = new Label { Text = "Prior balance column", Location = new System.Drawing.Point(12, 211), Size = new System.Drawing.Size(150, 20) };
            priorBalanceComboBox_ = new OwnComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(165, 208), Size = new System.Drawing.Size(200, 21) };
            thousandFactor_ = new OwnTextBox { Location = new System.Drawing.Point(375, 208), Size = new System.Drawing.Size(160, 20) };
            createCombinedBalance_ = new CheckBox { Text = "Show variance", Location = new System.Drawing.Point(165, 236), Size = new System.Drawing.Size(200, 20) };
            label9_ = new Label { Text = "Period date", Location = new System.Drawing.Point(12, 267), Size = new System.Drawing.Size(150, 20) };
            yearEnd_ = new OwnDatePicker { Location = new System.Drawing.Point(165, 264), Size = new System.Drawing.Size(200, 22) };
            label10_ = new Label { Text = "Currency symbol", Location = new System.Drawing.Point(12, 295), Size = new System.Drawing.Size(150, 20) };
            symbolOwnTextBox_ = new OwnTextBox { Location = new System.Drawing.Point(165, 292), Size = new System.Drawing.Size(60, 20) };
            currencySuffixCheckBox_ = new CheckBox { Text = "Symbol after the amount", Location = new System.Drawing.Point(235, 292), Size = new System.Drawing.Size(200, 20) };
            groupBox1_ = new OwnGroupBox { Location = new System.Drawing.Point(12, 320), Size = new System.Drawing.Size(523, 95) };
            thousandsDistribution_ = new RadioButton { Location = new System.Drawing.Point(10, 18), Size = new System.Drawing.Size(500, 20) };
            poundsDistribution_ = new RadioButton { Checked = true, Location = new System.Drawing.Point(10, 42), Size = new System.Drawing.Size(500, 20) };
            pennyDistribution_ = new RadioButton { Location = new System.Drawing.Point(10, 66), Size = new System.Drawing.Size(500, 20) };
            groupBox1_.Controls.AddRange(new Control[] { thousandsDistribution_, poundsDistribution_, pennyDistribution_ });
            panel2 = new Panel { Location = new System.Drawing.Point(12, 423), Size = new System.Drawing.Size(523, 24) };
            radioButton1_ = new RadioButton { Text = "One workbook", Checked = true, Location = new System.Drawing.Point(0, 2), Size = new System.Drawing.Size(200, 20) };
            radioButton2_ = new RadioButton { Text = "Separate workbooks", Location = new System.Drawing.Point(210, 2), Size = new System.Drawing.Size(200, 20) };
            panel2.Controls.AddRange(new Control[] { radioButton1_, radioButton2_ });
            maintainEngagementsButton_ = new Button { Text = "Maintain engagements", Location = new System.Drawing.Point(12, 455), Size = new System.Drawing.Size(150, 25) };
            doneButton_ = new Button { Text = "OK", Location = new System.Drawing.Point(379, 455), Size = new System.Drawing.Size(75, 25) };
            cancelButton_ = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(460, 455), Size = new System.Drawing.Size(75, 25) };
            doneButton_.Click += OnDoneButtonClick;
            maintainEngagementsButton_.Click += OnMaintainEngagementsButtonClick;
            symbolOwnTextBox_.TextChanged += symbolOwnTextBox__TextChanged;
            priorBalanceComboBox_.SelectedIndexChanged += priorEndComboBox__SelectedIndexChanged;
            amountOwnTextBox_.TextChanged += OnTextBoxTextChanged;
            thousandFactor_.TextChanged += OnTextBoxTextChanged;
            reviewColumnsFormatComboBox_.SelectedIndexChanged += AccCode2ComboBox__SelectedIndexChanged;
            priorEndComboBox_.SelectedIndexChanged += AccName2ComboBox__SelectedIndexChanged;
            AcceptButton = doneButton_;
            CancelButton = cancelButton_;
            ClientSize = new System.Drawing.Size(547, 492);
            Controls.AddRange(new Control[] { label1_, currentEndComboBox_, label2_, classificationComboBox_, label3_, reviewColumnsFormatComboBox_, ownTextBox1_, label4_, priorEndComboBox_, ownTextBox2_, label5_, strategyComboBox_, ownTextBox3_, label6_, autoPosComboBox_, ownTextBox4_, label7_, thousandComboBox_, amountOwnTextBox_, label8_, priorBalanceComboBox_, thousandFactor_, createCombinedBalance_, label9_, yearEnd_, label10_, symbolOwnTextBox_, currencySuffixCheckBox_, groupBox1_, panel2, maintainEngagementsButton_, doneButton_, cancelButton_ });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LeadSchedulerForm";
            Text = "Lead schedules";
        }
    }
}
