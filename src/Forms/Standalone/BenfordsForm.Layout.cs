/*
 * Builds the Benford's-law form by hand: a column picker, four check boxes for the digit tests,
 * and a collapsible panel with the statistic options and a significance level. The constructor
 * lays out the controls, then copies digitCaptions_ into columnCaptions_. The expression-bodied
 * properties give other names to existing fields. expectedProportions_ and degreesOfFreedom_ are
 * computed again from the index arrays on every read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class BenfordsForm
    {
        // Per test, in the order of expectedProb: first digit, second digit, third digit, first two digits.
        private readonly string[] testNames_ = { MessagesRes.BenfordsForm_Sheet_Benfords_1st_Digit, MessagesRes.BenfordsForm_Sheet_Benfords_2nd_Digit, MessagesRes.BenfordsForm_Sheet_Benfords_3rd_Digit, MessagesRes.BenfordsForm_Sheet_Benfords_1st_2_Digits };
        /// <summary>
        /// The digit check boxes take their captions from this array by position, so its order must
        /// match the test order.
        /// </summary>
        private readonly string[] testTitles_ = { MessagesRes.BenfordsForm_Table_First_Digit, MessagesRes.BenfordsForm_Table_Second_Digit, MessagesRes.BenfordsForm_Table_Third_Digit, MessagesRes.BenfordsForm_Table_First_2_Digits };
        private readonly string[] dataFieldCaptions_ = { MessagesRes.BenfordsForm_Field_Count_of_1st_Digit, MessagesRes.BenfordsForm_Field_Count_of_2nd_Digit, MessagesRes.BenfordsForm_Field_Count_of_3rd_Digit, MessagesRes.BenfordsForm_Field_Count_of_1st_2_Digits };

        // The names PerformTest gives the form's fields and controls.
        private int rowCount_ => lastRowIndex_;
        private int columnCount_ => lastColumnIndex_;
        private string[] testFormulas_ => columnNameFormulas_;
        private int[] firstDigits_ => minIndex_;
        private int[] lastDigits_ => maxIndex_;
        /// <summary>
        /// Builds a new array on each read, taking one row of expectedProb per test through
        /// expectedProbIndex_.
        /// </summary>
        private double[][] expectedProportions_ => expectedProbIndex_.Select(index => expectedProb[index]).ToArray();
        // One fewer than the digit values a test counts.
        private int[] degreesOfFreedom_ => maxIndex_.Select((max, test) => max - minIndex_[test]).ToArray();
        /// <summary>
        /// Returns a new array on each read, in the same order as the layout loop for the options.
        /// </summary>
        private CheckBox[] optionCheckBoxes_ => new[] { chiSquareCheckBox, zScoreCheckBox, madCheckBox };

        public BenfordsForm()
        {
            InitializeComponent();
            columnCaptions_ = new List<string>(digitCaptions_);
        }

        // The series of the chart with that name, or null.
        private static Excel.Series GetSeries(Excel.Chart chart, string name)
        {
            // The first series whose name matches is returned.
            foreach (Excel.Series series in (Excel.SeriesCollection)chart.SeriesCollection(Type.Missing))
            {
                if (series.Name == name)
                    return series;
            }
            return null;
        }

        private void InitializeComponent()
        {
            doneButton_ = new Button();
            cancelButton_ = new Button();
            fieldComboBox = new OwnComboBox();
            columnLabel_ = new Label();
            digitsGroup_ = new OwnGroupBox();
            cd_2d_f_ = new CheckBox();
            cd_2d_l_ = new CheckBox();
            cd_6p_x_ = new CheckBox();
            cd_1d_ = new CheckBox();
            hidePanel_ = new OwnHidePanel();
            zMalaGroup_ = new GroupBox();
            chiSquareCheckBox = new CheckBox();
            zScoreCheckBox = new CheckBox();
            madCheckBox = new CheckBox();
            significanceTextBox = new OwnTextBox();
            resultLabel_ = new Label();
            tooltipLabel_ = new OwnTooltipLabel();
            digitsGroup_.SuspendLayout();
            zMalaGroup_.SuspendLayout();
            hidePanel_.SuspendLayout();
            SuspendLayout();

            columnLabel_.Location = new Point(12, 15);
            columnLabel_.Size = new Size(90, 20);
            columnLabel_.Text = "Column";
            fieldComboBox.Location = new Point(110, 12);
            fieldComboBox.Size = new Size(230, 21);
            fieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            fieldComboBox.SelectedIndexChanged += OnBenfordsColumnSelectedIndexChanged;

            CheckBox[] digitBoxes = { cd_2d_f_, cd_2d_l_, cd_6p_x_, cd_1d_ };
            for (int i = 0; i < digitBoxes.Length; i++)
            {
                digitBoxes[i].Location = new Point(10, 20 + i * 24);
                digitBoxes[i].Size = new Size(300, 20);
                digitBoxes[i].Text = testTitles_[i];
                digitBoxes[i].CheckedChanged += OnDigitsCheckBoxCheckedChanged;
                digitsGroup_.Controls.Add(digitBoxes[i]);
            }
            digitsGroup_.Location = new Point(12, 45);
            digitsGroup_.Size = new Size(330, 120);
            digitsGroup_.Text = "Digits";

            CheckBox[] optionBoxes = { chiSquareCheckBox, zScoreCheckBox, madCheckBox };
            string[] optionTexts = { MessagesRes.BenfordsForm_Chi_Squared_Statistic, MessagesRes.BenfordsForm_z_Score, MessagesRes.BenfordsForm_MAD };
            for (int i = 0; i < optionBoxes.Length; i++)
            {
                optionBoxes[i].Location = new Point(10, 20 + i * 24);
                optionBoxes[i].Size = new Size(300, 20);
                optionBoxes[i].Text = optionTexts[i];
                zMalaGroup_.Controls.Add(optionBoxes[i]);
            }
            zMalaGroup_.Location = new Point(0, 25);
            zMalaGroup_.Size = new Size(330, 95);
            zMalaGroup_.Text = "Options";
            resultLabel_.Location = new Point(0, 130);
            resultLabel_.Size = new Size(140, 20);
            resultLabel_.Text = MessagesRes.BenfordsForm_Significance_level;
            significanceTextBox.Location = new Point(150, 127);
            significanceTextBox.Size = new Size(80, 20);
            significanceTextBox.ValidationType = OwnTextBoxValidationType.NumericPositiveRequired;
            hidePanel_.Controls.Add(zMalaGroup_);
            hidePanel_.Controls.Add(resultLabel_);
            hidePanel_.Controls.Add(significanceTextBox);
            hidePanel_.Location = new Point(12, 175);
            hidePanel_.Size = new Size(330, 155);
            hidePanel_.CollapseState = true;

            tooltipLabel_.Location = new Point(12, 345);
            tooltipLabel_.Size = new Size(60, 20);
            tooltipLabel_.Text = "Help";
            doneButton_.Location = new Point(186, 340);
            doneButton_.Size = new Size(75, 23);
            doneButton_.Text = "OK";
            doneButton_.Click += OnDoneButtonClick;
            cancelButton_.Location = new Point(267, 340);
            cancelButton_.Size = new Size(75, 23);
            cancelButton_.Text = "Cancel";
            cancelButton_.DialogResult = DialogResult.Cancel;
            tooltipLabel_.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            doneButton_.Anchor = cancelButton_.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            ClientSize = new Size(356, 375);
            Controls.Add(columnLabel_);
            Controls.Add(fieldComboBox);
            Controls.Add(digitsGroup_);
            Controls.Add(hidePanel_);
            Controls.Add(tooltipLabel_);
            Controls.Add(doneButton_);
            Controls.Add(cancelButton_);
            AcceptButton = doneButton_;
            CancelButton = cancelButton_;
            Name = "BenfordsForm";
            digitsGroup_.ResumeLayout(false);
            zMalaGroup_.ResumeLayout(false);
            hidePanel_.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
