/*
 * Dialog for choosing how aging is grouped: one of three fixed types, or a custom list of up to
 * seven numeric band limits. Each custom band is a row with a label and a text box. Rows are
 * created and removed at run time and found by name, as a constant prefix plus a 1-based index.
 * numBands holds the index of the last row. Callers set BandsValues before AgingType, which
 * selects the matching radio button and rebuilds the custom rows; after OK, AgingType and
 * BandsValues hold the user's choice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
    public class DefineAgingBandsForm : BaseForm
    {
        /// <summary>
        /// Count of band rows shown, which is also the index of the last one; the add and remove
        /// handlers keep it between 1 and 7.
        /// </summary>
        private int numBands = 1;
        private const string bandLabel = "bandLabel";
        private const string bandTextBox = "bandTextBox";

        private AgingType agingType; //backingfield
        private AgingType agingTypeParam;
        private List<double> bandsValues;
        /// <summary>
        /// Form height when one band row is shown; each extra row adds 27 DPI-scaled pixels.
        /// </summary>
        private int topOffset;

        public AgingType AgingType
        {
            get => agingType;
            set
            {
                agingType = value;
                // The enum default and None both fall back to the Standard option.
                if (agingType == default(AgingType) || agingType == AgingType.None)
                {
                    standardRadioButton.Checked = true;
                }

                if (agingType == AgingType.Month) { monthRadioButton.Checked = true; }
                if (agingType == AgingType.MonthsOld) { monthsOldRadioButton.Checked = true; }
                // Removes rows until one is left, then writes each stored value into the last row
                // and adds a row after every value but the final one, so three values give three
                // rows. BandsValues must already be set, or reading Count throws.
                if (agingType == AgingType.Custom)
                {
                    customRadioButton.Checked = true;
                    while (numBands > 1) { OnRemoveBandButtonClick(null, null); }
                    numBands = 1;
                    for (int i = 0; i < BandsValues.Count; i++)
                    {
                        Controls[bandTextBox + numBands.ToString()].Text = BandsValues[i].ToString();
                        if (i < BandsValues.Count - 1) { OnAddBandButtonClick(null, null); }
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public List<double> BandsValues { get => bandsValues; set => bandsValues = value; }

        /// <summary>
        /// The add and remove buttons and the last row are editable only while Custom is selected;
        /// re-running the text check recolours the last box when Custom is chosen.
        /// </summary>
        private void OnCustomRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            bool custom = customRadioButton.Checked;
            removeBandButton.Enabled = custom;

            TextBox tb;
            tb = (TextBox)Controls[bandTextBox + numBands.ToString()];
            if (custom)
            {
                OnBandTextBoxTextChanged(null, null); //So that tbColor gets updated
            }

            tb.ReadOnly = custom == false;
            addBandButton.Enabled = custom;
        }

        private void OnAddBandButtonClick(object sender, EventArgs e)
        {
            int prevAmount;

            Label lb;
            OwnTextBox tb;

            // Seven rows is the limit.
            if (numBands == 7) { ViewsHelper.ShowMessage(MessagesRes.DefineAgingBandsForm_You_reached_the_maximum_number_of_bands); return; }

            // CheckMissedInput from the base form returning true cancels the add.
            if (CheckMissedInput(new List<Control>()))
            {
                return;
            }

            #region check the amount entered
            // The current last row is locked and its value read, so the new label starts one above
            // it, e.g. 30 gives a label beginning with 31.
            TextBox textbox;
            textbox = (TextBox)Controls[bandTextBox + numBands.ToString()];
            textbox.ReadOnly = true;
            textbox.BackColor = OwnColors.ValidValue;
            TryParseInt(textbox.Text, out prevAmount);
            #endregion
            numBands++;

            // Grows the form by one row step, e.g. three rows make it topOffset plus two scaled
            // steps of 27.
            Height = topOffset + Utils.DPIScaling(27) * (numBands - 1);

            lb = new Label { Name = bandLabel + numBands.ToString(), Left = firstBandLabel.Left, Top = addBandButton.Top, Text = (prevAmount + 1).ToString().PadRight(5) + " " + MessagesRes.DefineAgingBandsForm_To, AutoSize = true };
            Utils.ApplyFont(lb);
            Controls.Add(lb);

            tb = new OwnTextBox { Name = bandTextBox + numBands.ToString(), Left = firstBandTextBox.Left, Width = firstBandTextBox.Width, Height = firstBandTextBox.Height, Top = addBandButton.Top, ValidationType = OwnTextBoxValidationType.IntPositiveRequired };
            Utils.ApplyFont(tb);

            // Pre-fills the new box by repeating the last step: limits 30 and 60 suggest 90. With
            // one earlier row, the name with index 0 finds no control and the step base stays 0,
            // so 30 suggests 60. If a parse fails, the box is left empty.
            if (numBands > 1)
            {
                Control controlInferior = Controls[bandTextBox + (numBands - 1).ToString()];
                Control controlInferiorAdd = Controls[bandTextBox + (numBands - 2).ToString()];

                double valueControlInferior;
                double valueControlInferiorAdd = 0;

                bool parsed = TryParseDouble(controlInferior.Text, out valueControlInferior);
                if (parsed && controlInferiorAdd != null)
                {
                    parsed = TryParseDouble(controlInferiorAdd.Text, out valueControlInferiorAdd);
                }

                if (parsed)
                {
                    double number = valueControlInferior - valueControlInferiorAdd;
                    tb.Text = Utils.DoubleToString(valueControlInferior + number);
                }
            }

            tb.TextChanged += OnBandTextBoxTextChanged;

            Controls.Add(tb);
            tb.Enter += OnBandTextBoxEnter;
            tb.Leave += OnBandTextBoxLeave;

            tb.Focus();
            // Colours the new last box against the row above it.
            OnBandTextBoxTextChanged(null, null);
        }

        /// <summary>
        /// While a band box has focus, pressing Enter adds a band instead of confirming; Leave
        /// gives Enter back to OK.
        /// </summary>
        private void OnBandTextBoxEnter(object sender, EventArgs e)
        {
            AcceptButton = addBandButton;
        }

        private void OnBandTextBoxLeave(object sender, EventArgs e)
        {
            AcceptButton = okButton;
        }

        /// <summary>
        /// Never removes the last remaining row. The last text box and label are handed to
        /// DisposableList and taken off the form by name; then the form shrinks and the row above
        /// becomes editable again.
        /// </summary>
        private void OnRemoveBandButtonClick(object sender, EventArgs e)
        {
            if (numBands == 1)
            {
                return;
            }

            DisposableList.Controls.Add(Controls[bandTextBox + numBands.ToString()]);
            Controls.RemoveByKey(bandTextBox + numBands.ToString());
            DisposableList.Controls.Add(Controls[bandLabel + numBands.ToString()]);
            Controls.RemoveByKey(bandLabel + numBands.ToString());
            numBands--;

            Height = topOffset + Utils.DPIScaling(27) * (numBands - 1);
            TextBox textbox;
            textbox = (TextBox)Controls[bandTextBox + numBands.ToString()];
            textbox.ReadOnly = false;
            textbox.Focus();
        }

        /// <summary>
        /// Checks only the last row: it must parse as an integer at least one above the previous
        /// row, e.g. 61 or more after 60. With a single row the bound is -1 + 1, so any value from
        /// 0 passes.
        /// </summary>
        private void OnBandTextBoxTextChanged(object sender, EventArgs e)
        {
            OwnTextBox bottomTb = (OwnTextBox)Controls[bandTextBox + numBands.ToString()];
            System.Drawing.Color tbColor = OwnColors.InvalidValue;
            int bottomInt;
            if (TryParseInt(bottomTb.Text, out bottomInt))
            {
                double topInt = -1;
                if (numBands > 1)
                {
                    TryParseDouble(((TextBox)Controls[bandTextBox + (numBands - 1).ToString()]).Text, out topInt);
                }

                if (bottomInt >= topInt + 1)
                {
                    tbColor = OwnColors.ValidValue;
                }
            }

            bottomTb.BackColor = tbColor;
        }

        /// <summary>
        /// Writes the backing field rather than the property, so the radio buttons and rows are not
        /// rebuilt. For Custom, values are read from rows 1 to numBands in order, replacing the old
        /// list in place. Setting DialogResult closes a modally shown form.
        /// </summary>
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            int i;
            double item;
            if (CheckMissedInput(new List<Control>()))
            {
                return;
            }

            if (customRadioButton.Checked)
            {
                bandsValues.Clear();
                for (i = 1; i <= numBands; i++)
                {
                    TryParseDouble(Controls[bandTextBox + i.ToString()].Text, out item);
                    BandsValues.Add(item);
                }

                agingType = AgingType.Custom;
            }
            else if (standardRadioButton.Checked)
            {
                agingType = AgingType.Standard;
            }
            else if (monthRadioButton.Checked)
            {
                agingType = AgingType.Month;
            }
            else if (monthsOldRadioButton.Checked)
            {
                agingType = AgingType.MonthsOld;
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Maps a type to its localized name; None and any unlisted value throw.
        /// </summary>
        public static string GetAgingTypeDescription(AgingType agingType)
        {
            switch (agingType)
            {
                case AgingType.Standard: return MessagesRes.AgingType_Standard;
                case AgingType.Month: return MessagesRes.AgingType_Month;
                case AgingType.MonthsOld: return MessagesRes.AgingType_Months_old;
                case AgingType.Custom: return MessagesRes.AgingType_Custom;
                default:
                    throw new ArgumentOutOfRangeException("agingType");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container, if any, before the base form releases its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador.
        /// No se puede modificar el contenido del método con el editor de código.
        /// </summary>
        public DefineAgingBandsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard starts checked; okButton and cancelButton become the Enter and Escape actions
        /// of the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefineAgingBandsForm));
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.firstBandTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.firstBandLabel = new System.Windows.Forms.Label();
            this.customRadioButton = new System.Windows.Forms.RadioButton();
            this.monthRadioButton = new System.Windows.Forms.RadioButton();
            this.monthsOldRadioButton = new System.Windows.Forms.RadioButton();
            this.standardRadioButton = new System.Windows.Forms.RadioButton();
            this.infoLabel = new System.Windows.Forms.Label();
            this.addBandButton = new System.Windows.Forms.Button();
            this.removeBandButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "D73Sg2gKEB");
            this.okButton.Name = "D73Sg2gKEB";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "e0XSDstLZX");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "e0XSDstLZX";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // firstBandTextBox
            // 
            resources.ApplyResources(this.firstBandTextBox, "LJMSXbxRsG");
            this.firstBandTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.firstBandTextBox.EnableOnForm = true;
            this.firstBandTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.firstBandTextBox.Name = "LJMSXbxRsG";
            this.firstBandTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.firstBandTextBox.UseErrorProvider = true;
            this.firstBandTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.firstBandTextBox.VisibleOnForm = true;
            this.firstBandTextBox.TextChanged += new System.EventHandler(this.OnBandTextBoxTextChanged);
            this.firstBandTextBox.Enter += new System.EventHandler(this.OnBandTextBoxEnter);
            this.firstBandTextBox.Leave += new System.EventHandler(this.OnBandTextBoxLeave);
            // 
            // firstBandLabel
            // 
            resources.ApplyResources(this.firstBandLabel, "zbGSJutrCi");
            this.firstBandLabel.Name = "zbGSJutrCi";
            // 
            // customRadioButton
            // 
            resources.ApplyResources(this.customRadioButton, "tNtS9sRNrE");
            this.customRadioButton.Name = "tNtS9sRNrE";
            this.customRadioButton.UseVisualStyleBackColor = true;
            this.customRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // monthRadioButton
            // 
            resources.ApplyResources(this.monthRadioButton, "slcSknUWYn");
            this.monthRadioButton.Name = "slcSknUWYn";
            this.monthRadioButton.UseVisualStyleBackColor = true;
            // 
            // monthsOldRadioButton
            // 
            resources.ApplyResources(this.monthsOldRadioButton, "A36Sisawgh");
            this.monthsOldRadioButton.Name = "A36Sisawgh";
            this.monthsOldRadioButton.UseVisualStyleBackColor = true;
            // 
            // standardRadioButton
            // 
            this.standardRadioButton.Checked = true;
            resources.ApplyResources(this.standardRadioButton, "TlBSU9bnC0");
            this.standardRadioButton.Name = "TlBSU9bnC0";
            this.standardRadioButton.TabStop = true;
            this.standardRadioButton.UseVisualStyleBackColor = true;
            // 
            // infoLabel
            // 
            resources.ApplyResources(this.infoLabel, "UaRSdiNFAA");
            this.infoLabel.Name = "UaRSdiNFAA";
            // 
            // addBandButton
            // 
            resources.ApplyResources(this.addBandButton, "ptKSbQw455");
            this.addBandButton.Name = "ptKSbQw455";
            this.addBandButton.UseVisualStyleBackColor = true;
            this.addBandButton.Click += new System.EventHandler(this.OnAddBandButtonClick);
            // 
            // removeBandButton
            // 
            resources.ApplyResources(this.removeBandButton, "KGFSzEowEy");
            this.removeBandButton.Name = "KGFSzEowEy";
            this.removeBandButton.UseVisualStyleBackColor = true;
            this.removeBandButton.Click += new System.EventHandler(this.OnRemoveBandButtonClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.standardRadioButton);
            this.panel1.Controls.Add(this.monthsOldRadioButton);
            this.panel1.Controls.Add(this.monthRadioButton);
            this.panel1.Controls.Add(this.customRadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // DefineAgingBandsForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.firstBandTextBox);
            this.Controls.Add(this.firstBandLabel);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.addBandButton);
            this.Controls.Add(this.removeBandButton);
            this.Controls.Add(this.okButton);
            this.Name = "DefineAgingBandsForm";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.RadioButton standardRadioButton;
        private System.Windows.Forms.RadioButton monthsOldRadioButton;
        private System.Windows.Forms.RadioButton monthRadioButton;
        private System.Windows.Forms.RadioButton customRadioButton;
        private System.Windows.Forms.Label firstBandLabel;
        private TeamMateVSTO.Controls.OwnTextBox firstBandTextBox;
        private System.Windows.Forms.Button addBandButton;
        private System.Windows.Forms.Button removeBandButton;
        /// <summary>
        /// Holds the four radio buttons, so checking one clears the other three.
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        #endregion
    }
}
