/*
 * A fixed-border dialog asks for a split count from 2 to 1000, starting at 2. OK and Cancel close
 * it with the matching DialogResult, and the caller then reads SplitCount.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms
{
    public class StratificationSplitBandForm : BaseForm
    {
        private IContainer components;

        private Label splitCountLabel;

        private Button okButton;

        private Button cancelButton;

        private NumericUpDown splitCountNumericUpDown;

        /// <summary>
        /// Read after the dialog returns OK; the spinner's limits keep this between 2 and 1000.
        /// </summary>
        public int SplitCount => Convert.ToInt32(splitCountNumericUpDown.Value);

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public StratificationSplitBandForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(StratificationSplitBandForm));
            splitCountLabel = new Label();
            okButton = new Button();
            cancelButton = new Button();
            splitCountNumericUpDown = new NumericUpDown();
            ((ISupportInitialize)splitCountNumericUpDown).BeginInit();
            SuspendLayout();
            componentResourceManager.ApplyResources(splitCountLabel, DataConstants.GetString(104));
            splitCountLabel.Name = DataConstants.GetString(104);
            componentResourceManager.ApplyResources(okButton, DataConstants.GetString(19652));
            okButton.DialogResult = DialogResult.OK;
            okButton.Name = DataConstants.GetString(19652);
            okButton.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(cancelButton, DataConstants.GetString(88));
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Name = DataConstants.GetString(88);
            cancelButton.UseVisualStyleBackColor = true;
            componentResourceManager.ApplyResources(splitCountNumericUpDown, DataConstants.GetString(20284));
            splitCountNumericUpDown.Maximum = new decimal(new int[4]
            {
                1000,
                0,
                0,
                0
            });
            splitCountNumericUpDown.Minimum = new decimal(new int[4]
            {
                2,
                0,
                0,
                0
            });
            splitCountNumericUpDown.Name = DataConstants.GetString(20284);
            splitCountNumericUpDown.Value = new decimal(new int[4]
            {
                2,
                0,
                0,
                0
            });
            AcceptButton = okButton;
            componentResourceManager.ApplyResources(this, DataConstants.GetString(120));
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            Controls.Add(splitCountNumericUpDown);
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            Controls.Add(splitCountLabel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = DataConstants.GetString(20288);
            ((ISupportInitialize)splitCountNumericUpDown).EndInit();
            ResumeLayout(false);
        }
    }
}
