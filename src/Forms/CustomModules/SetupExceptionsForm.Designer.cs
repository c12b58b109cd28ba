namespace TeamMateVSTO.Forms.CustomModules
{
    partial class SetupExceptionsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetupExceptionsForm));
            logNumberGroupBox = new Controls.OwnGroupBox();
            numberTransactionsTextBox = new Controls.OwnTextBox();
            pagesRadioButton = new Controls.OwnRadioButton();
            fixedNumberRadioButton = new Controls.OwnRadioButton();
            exceptionRadioButton = new Controls.OwnRadioButton();
            exceptionsGroupBox = new Controls.OwnGroupBox();
            exceptionCheckBox = new Controls.OwnCheckBox();
            panel1 = new System.Windows.Forms.Panel();
            noExceptionsLabel = new System.Windows.Forms.Label();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            logNumberGroupBox.SuspendLayout();
            exceptionsGroupBox.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // logNumberGroupBox
            // 
            logNumberGroupBox.Controls.Add(numberTransactionsTextBox);
            logNumberGroupBox.Controls.Add(pagesRadioButton);
            logNumberGroupBox.Controls.Add(fixedNumberRadioButton);
            logNumberGroupBox.Controls.Add(exceptionRadioButton);
            logNumberGroupBox.EnableOnForm = false;
            resources.ApplyResources(logNumberGroupBox, "nKEZZDlqTAa.");
            logNumberGroupBox.Name = "nKEZZDlqTAa.";
            logNumberGroupBox.TabStop = false;
            logNumberGroupBox.VisibleOnForm = false;
            // 
            // numberTransactionsTextBox
            // 
            resources.ApplyResources(numberTransactionsTextBox, "P8JZZ9IrW1N.");
            numberTransactionsTextBox.BackColor = System.Drawing.Color.FromArgb(150, 255, 150);
            numberTransactionsTextBox.EnableOnForm = true;
            numberTransactionsTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            numberTransactionsTextBox.Name = "P8JZZ9IrW1N.";
            numberTransactionsTextBox.Type = Model.DataType.Numeric;
            numberTransactionsTextBox.UseErrorProvider = true;
            numberTransactionsTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequiredAndZero;
            numberTransactionsTextBox.VisibleOnForm = true;
            // 
            // pagesRadioButton
            // 
            resources.ApplyResources(pagesRadioButton, "AqrZZgRXaD1.");
            pagesRadioButton.EnableOnForm = true;
            pagesRadioButton.Name = "AqrZZgRXaD1.";
            pagesRadioButton.UseVisualStyleBackColor = true;
            pagesRadioButton.VisibleOnForm = true;
            pagesRadioButton.CheckedChanged += logNumberRadiobutton_CheckedChanged;
            // 
            // fixedNumberRadioButton
            // 
            resources.ApplyResources(fixedNumberRadioButton, "iCVZZdJs9S5.");
            fixedNumberRadioButton.EnableOnForm = true;
            fixedNumberRadioButton.Name = "iCVZZdJs9S5.";
            fixedNumberRadioButton.UseVisualStyleBackColor = true;
            fixedNumberRadioButton.VisibleOnForm = true;
            fixedNumberRadioButton.CheckedChanged += logNumberRadiobutton_CheckedChanged;
            // 
            // exceptionRadioButton
            // 
            resources.ApplyResources(exceptionRadioButton, "KEZZZU2TxB1.");
            exceptionRadioButton.Checked = true;
            exceptionRadioButton.EnableOnForm = true;
            exceptionRadioButton.Name = "KEZZZU2TxB1.";
            exceptionRadioButton.TabStop = true;
            exceptionRadioButton.UseVisualStyleBackColor = true;
            exceptionRadioButton.VisibleOnForm = true;
            exceptionRadioButton.CheckedChanged += logNumberRadiobutton_CheckedChanged;
            // 
            // exceptionsGroupBox
            // 
            resources.ApplyResources(exceptionsGroupBox, "vIxZZiexbTG.");
            exceptionsGroupBox.Controls.Add(exceptionCheckBox);
            exceptionsGroupBox.EnableOnForm = false;
            exceptionsGroupBox.Name = "vIxZZiexbTG.";
            exceptionsGroupBox.TabStop = false;
            exceptionsGroupBox.VisibleOnForm = false;
            // 
            // exceptionCheckBox
            // 
            resources.ApplyResources(exceptionCheckBox, "OtcZZkjkuij.");
            exceptionCheckBox.Checked = true;
            exceptionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            exceptionCheckBox.EnableOnForm = false;
            exceptionCheckBox.Name = "OtcZZkjkuij.";
            exceptionCheckBox.UseVisualStyleBackColor = true;
            exceptionCheckBox.VisibleOnForm = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(noExceptionsLabel);
            resources.ApplyResources(panel1, "panel1.");
            panel1.Name = "panel1.";
            // 
            // noExceptionsLabel
            // 
            resources.ApplyResources(noExceptionsLabel, "bAnZZJYcZVE.");
            noExceptionsLabel.Name = "bAnZZJYcZVE.";
            // 
            // okButton
            // 
            resources.ApplyResources(okButton, "AK1ZZXYgtkk.");
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Name = "AK1ZZXYgtkk.";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += OKbutton__Click;
            // 
            // cancelButton
            // 
            resources.ApplyResources(cancelButton, "uhRZZbIiQGn.");
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "uhRZZbIiQGn.";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // SetupExceptionsForm
            // 
            resources.ApplyResources(this, "this.");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            Controls.Add(panel1);
            Controls.Add(exceptionsGroupBox);
            Controls.Add(logNumberGroupBox);
            Name = "SetupExceptionsForm.";
            logNumberGroupBox.ResumeLayout(false);
            logNumberGroupBox.PerformLayout();
            exceptionsGroupBox.ResumeLayout(false);
            exceptionsGroupBox.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private Controls.OwnGroupBox logNumberGroupBox;
        private Controls.OwnRadioButton pagesRadioButton;
        private Controls.OwnRadioButton fixedNumberRadioButton;
        private Controls.OwnRadioButton exceptionRadioButton;
        private Controls.OwnGroupBox exceptionsGroupBox;
        private Controls.OwnCheckBox exceptionCheckBox;
        private Controls.OwnTextBox numberTransactionsTextBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label noExceptionsLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
