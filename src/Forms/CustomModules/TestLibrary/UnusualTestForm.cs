/*
 * A dialog that edits two settings on a CustomTestItem: a combination index from 0 to 3, chosen by
 * four radio buttons, and a threshold text value. OnInit(model, test, designMode) must run before
 * the form loads, because OnLoad reads the stored values from the test item to pick a radio button
 * and fill the threshold box. The extract button writes the choices back under the keys held in
 * the static fields and sets DialogResult to OK. The threshold box is range-colored only while
 * combination 1 or 3 is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class UnusualTestForm : BaseForm
    {
        public UnusualTestForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keys for the threshold and combination values on the test item; they are assigned in the
        /// static constructor.
        /// </summary>
        public static string ThresholdTextBox;
        public static string UnusualCombination;
        private CustomTestItem _test;
        /// <summary>
        /// The selected combination index, loaded in OnLoad and rewritten on extract.
        /// </summary>
        private int _UnusualCombination;
        private IContainer components;
        private Button extractButton;
        private Button cancelButton;
        private ToolTip toolTip;
        private OwnRadioButton combination0RadioButton;
        private OwnRadioButton combination1RadioButton;
        private OwnRadioButton combination2RadioButton;
        private OwnRadioButton combination3RadioButton;
        private OwnTextBox threshold_ownTextBox;
        private Label label2;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override bool OnInit()
        {
            // Defaults are combination 0 and threshold "10"; OnLoad replaces them with any stored
            // values.
            combination0RadioButton.Checked = true;
            threshold_ownTextBox.Text = "10";
            return true;
        }        

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void extractButton__Click(object sender, EventArgs e)
        {
            // If CheckMissedInput returns true, nothing is saved and the dialog stays open.
            if (CheckMissedInput(new List<Control>()))
                return;             

            // If no button is checked, the index loaded in OnLoad is written back unchanged.
            if (combination0RadioButton.Checked)
                _UnusualCombination = 0;
            if (combination1RadioButton.Checked)
                _UnusualCombination = 1;
            if (combination2RadioButton.Checked)
                _UnusualCombination = 2;
            if (combination3RadioButton.Checked)
                _UnusualCombination = 3;

            // An empty threshold is not written, so a previously stored threshold stays on the
            // test item.
            if (string.IsNullOrEmpty(this.threshold_ownTextBox.Text) == false)
                _test.SetValue(ThresholdTextBox, Utils.ValueControlToString(threshold_ownTextBox));

            _test.SetValue(UnusualCombination, _UnusualCombination);

            DialogResult = DialogResult.OK;
        }       

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool OnInit(AddInModel model_, CustomTestItem test_, bool IsDesignMode_)
        {
            Init(model_, false, false, null);
            _test = test_;            
            return true;            
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void OnLoad(EventArgs e)
        {
            // A stored index outside 0–3, such as 5, matches no branch, so the default checked
            // button stays selected.
            _UnusualCombination = Utils.ToInt(_test.GetValue(UnusualCombination));

            if (_UnusualCombination == 0)
                combination0RadioButton.Checked = true;
            if (_UnusualCombination == 1)
                combination1RadioButton.Checked = true;
            if (_UnusualCombination == 2)
                combination2RadioButton.Checked = true;
            if (_UnusualCombination == 3)
                combination3RadioButton.Checked = true;

            // Only a non-empty stored threshold replaces the default text.
            if (!string.IsNullOrEmpty(_test.GetValue(ThresholdTextBox)))
                threshold_ownTextBox.SetValue(_test.GetValue(ThresholdTextBox));               

            // The base load runs after the controls have been filled from the test item.
            base.OnLoad(e);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateForm()
        {
            threshold_ownTextBox.UpdateStatus(true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void ThresholdTextBox__CustomValidation(object sender, EventArgs e)
        {
            // The parse accepts a sign, a decimal point and group separators, so "1,000.5" is
            // accepted.
            var v = Utils.ToDouble(threshold_ownTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

            // For combinations 0 and 2, the box color is left as it is.
            if (!combination1RadioButton.Checked && !combination3RadioButton.Checked)
                return;

            // The valid range is greater than 0 and at most 100: 100 is valid, while 0 and 100.5
            // are invalid.
            threshold_ownTextBox.BackColor = v > 100 || v <= 0 ? OwnColors.InvalidValue : OwnColors.ValidValue;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void XRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            // Every change of the combination refreshes the threshold box status.
            UpdateForm();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
        {
            // components owns the tooltip.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        } 
     
        #region Windows Form Designer generated code

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnusualTestForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.extractButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.combination0RadioButton = new OwnRadioButton();
            this.combination1RadioButton = new OwnRadioButton();
            this.combination2RadioButton = new OwnRadioButton();
            this.combination3RadioButton = new OwnRadioButton();
            this.threshold_ownTextBox = new OwnTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // extractButton
            // 
            resources.ApplyResources(this.extractButton, "extractButton");
            this.extractButton.Name = "extractButton";
            this.extractButton.UseVisualStyleBackColor = true;
            this.extractButton.Click += new System.EventHandler(this.extractButton__Click);
            // 
            // combination0RadioButton
            // 
            resources.ApplyResources(this.combination0RadioButton, "combination0RadioButton");
            this.combination0RadioButton.Checked = true;
            this.combination0RadioButton.EnableOnForm = true;
            this.combination0RadioButton.Name = "combination0RadioButton";
            this.combination0RadioButton.TabStop = true;
            this.combination0RadioButton.Tag = "Combination";
            this.combination0RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.combination0RadioButton.UseVisualStyleBackColor = true;
            this.combination0RadioButton.VisibleOnForm = true;
            this.combination0RadioButton.CheckedChanged += new System.EventHandler(this.XRadioButton__CheckedChanged);
            // 
            // combination1RadioButton
            // 
            resources.ApplyResources(this.combination1RadioButton, "combination1RadioButton");
            this.combination1RadioButton.EnableOnForm = true;
            this.combination1RadioButton.Name = "combination1RadioButton";
            this.combination1RadioButton.Tag = "Combination";
            this.combination1RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.combination1RadioButton.UseVisualStyleBackColor = true;
            this.combination1RadioButton.VisibleOnForm = true;
            this.combination1RadioButton.CheckedChanged += new System.EventHandler(this.XRadioButton__CheckedChanged);
            // 
            // combination2RadioButton
            // 
            resources.ApplyResources(this.combination2RadioButton, "combination2RadioButton");
            this.combination2RadioButton.EnableOnForm = true;
            this.combination2RadioButton.Name = "combination2RadioButton";
            this.combination2RadioButton.Tag = "Combination";
            this.combination2RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.combination2RadioButton.UseVisualStyleBackColor = true;
            this.combination2RadioButton.VisibleOnForm = true;
            this.combination2RadioButton.CheckedChanged += new System.EventHandler(this.XRadioButton__CheckedChanged);
            // 
            // combination3RadioButton
            // 
            resources.ApplyResources(this.combination3RadioButton, "combination3RadioButton");
            this.combination3RadioButton.EnableOnForm = true;
            this.combination3RadioButton.Name = "combination3RadioButton";
            this.combination3RadioButton.Tag = "Combination";
            this.combination3RadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.combination3RadioButton.UseVisualStyleBackColor = true;
            this.combination3RadioButton.VisibleOnForm = true;
            this.combination3RadioButton.CheckedChanged += new System.EventHandler(this.XRadioButton__CheckedChanged);
            // 
            // threshold_ownTextBox
            // 
            resources.ApplyResources(this.threshold_ownTextBox, "threshold_ownTextBox");
            this.threshold_ownTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.threshold_ownTextBox.EnableOnForm = true;
            this.threshold_ownTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.threshold_ownTextBox.Name = "threshold_ownTextBox";
            this.threshold_ownTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.threshold_ownTextBox.UseErrorProvider = true;
            this.threshold_ownTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            this.threshold_ownTextBox.VisibleOnForm = true;
            this.threshold_ownTextBox.CustomValidation += new System.EventHandler(this.ThresholdTextBox__CustomValidation);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // UnusualTestForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.threshold_ownTextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combination2RadioButton);
            this.Controls.Add(this.combination3RadioButton);
            this.Controls.Add(this.combination1RadioButton);
            this.Controls.Add(this.combination0RadioButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.extractButton);
            this.Name = "UnusualTestForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static UnusualTestForm()
        {
            // These strings are the keys passed to GetValue and SetValue on the test item.
            ThresholdTextBox = "threshold_ownTextBox";
            UnusualCombination = "UnusualCombination";
        }
    }
}
