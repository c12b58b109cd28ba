using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// The form's start and the other names its code uses for the designer's controls and fields.
    /// </summary>
    public partial class AgingForm : BaseForm
    {
        public AgingForm()
        {
            InitializeComponent();
            // The designer has no choice for these two kinds of aging: they follow the bands'
            // choices in the same panel.
            radioYearsOld_ = new RadioButton { Name = "radioYearsOld_", Text = MessagesRes.AgingType_Years_old, Location = new Point(8, 193), Size = new Size(240, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            radioMonthsOld_ = new RadioButton { Name = "radioMonthsOld_", Text = MessagesRes.AgingType_Months_old, Location = new Point(8, 223), Size = new Size(240, 24), Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
            bandsPanel.Controls.Add(radioYearsOld_);
            bandsPanel.Controls.Add(radioMonthsOld_);
            // The pivot's result sheet, then the working copy of the data with the aging column.
            sheetNames_.AddRange(new[] { MessagesRes.AgingForm_Aging_results, ToolbarsRes.Aging_Text });
            columnCaptions_ = new List<string> { MessagesRes.AgingForm_Column_TC_AGING_BANDS, MessagesRes.AgingForm_Column_Total_Plus_ve_items, MessagesRes.AgingForm_Column_Total_Minus_ve_items };
            // "Today" is the as-of choice the form starts with: the picker holds its first relative date, today.
            refDatePicker.SelectedWildCard = 1;
        }

        private RadioButton radioYearsOld_;
        private RadioButton radioMonthsOld_;
        // The kind of aging chosen, as its caption (MessagesRes.AgingType_*).
        private string agingType_;

        /// <summary>
        /// Registers the group-by combos and their sort-order choice before OnInit fills them.
        /// </summary>
        private void OnPreInit(object sender, EventArgs e)
        {
            groupColumnCombos_ = new List<OwnComboBox> { groupByCol1ComboBox };
            groupColumnDescendingRadioButtons_ = new List<RadioButton> { descending1RadioButton };
            // The first band always exists: the band handlers find it in groupBox1 under the
            // band name with its index.
            lastBandIndex = 1;
            bandValuesTextBox1.Name = template_ + lastBandIndex.ToString();
            groupBox1.Controls.Add(bandValuesTextBox1);
        }

        /// <summary>
        /// Fills a group-by combo with every column after a "not used" entry at index 0.
        /// </summary>
        private void InitGroupColumnComboBox(OwnComboBox box)
        {
            BindingComboBox(box, DataTypeCombo.Any, null, true);
        }

        private OwnComboBox comboAmountColumn_ => qtyAndAmtFieldCombo;
        private OwnComboBox comboSourceDataTotalBy_ => dateToUseCombo;
        private OwnComboBox ComboBoxAsOfSelection => refDateCombo;
        private RadioButton RadioButtonDateColumn => refDateColumnRadioButton;
        private RadioButton radioStandard_ => standardBandsRadioButton;
        private RadioButton radioMonth_ => defaultBandsRadioButton;
        private RadioButton radioCustom_ => customBandValuesRadioButton;
        private int customBandsCount_ => lastBandIndex;
        private GroupBox panelCustomBands_ => groupBox1;
        private OwnComboBox comboCustomUnit_ => agingPeriodCombo;
        private int iLastRow_ => lastRowIndex_;
        private int iColumns_ => lastColumnIndex_;
        private RadioButton radioPivotOnly_ => outputOption1RadioButton;
        private CheckBox checkBoxCharts_ => outputOptionCheckBox;
        private OwnCheckBox checkBoxDeleteTempSheet_ => refDateCheckBox;
    }
}
