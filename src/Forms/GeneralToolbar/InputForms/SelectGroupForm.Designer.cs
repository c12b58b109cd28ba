using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    public partial class SelectGroupForm
    {
        private System.ComponentModel.IContainer components;
        private Button cancelButton;
        private Button okButton;
        private Label label1;
        private OwnRadioButton existRadioButton;
        private OwnTextBox newControlTextBox;
        private OwnRadioButton userRadioButton;
        private Label newControlLabel;
        private OwnComboBox ddl;
        private Panel panel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectGroupForm));
            cancelButton = new Button();
            okButton = new Button();
            label1 = new Label();
            existRadioButton = new OwnRadioButton();
            newControlTextBox = new OwnTextBox();
            userRadioButton = new OwnRadioButton();
            newControlLabel = new Label();
            ddl = new OwnComboBox();
            panel1 = new Panel();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(okButton, "okButton");
            okButton.DialogResult = DialogResult.OK;
            okButton.Name = "okButton";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(OnOkButtonClick);
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // existRadioButton
            // 
            resources.ApplyResources(existRadioButton, "existRadioButton");
            existRadioButton.EnableOnForm = true;
            existRadioButton.Name = "existRadioButton";
            existRadioButton.TabStop = true;
            existRadioButton.UseVisualStyleBackColor = true;
            existRadioButton.VisibleOnForm = true;
            existRadioButton.CheckedChanged += new System.EventHandler(existRadioButton__CheckedChanged);
            // 
            // newControlTextBox
            // 
            resources.ApplyResources(newControlTextBox, "newControlTextBox");
            newControlTextBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            newControlTextBox.EnableOnForm = true;
            newControlTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            newControlTextBox.Name = "newControlTextBox";
            newControlTextBox.Type = DataType.Text;
            newControlTextBox.UseErrorProvider = true;
            newControlTextBox.ValidationType = OwnTextBoxValidationType.TextRequired;
            newControlTextBox.VisibleOnForm = true;
            // 
            // userRadioButton
            // 
            resources.ApplyResources(userRadioButton, "userRadioButton");
            userRadioButton.EnableOnForm = true;
            userRadioButton.Name = "userRadioButton";
            userRadioButton.TabStop = true;
            userRadioButton.UseVisualStyleBackColor = true;
            userRadioButton.VisibleOnForm = true;
            // 
            // newControlLabel
            // 
            resources.ApplyResources(newControlLabel, "newControlLabel");
            newControlLabel.Name = "newControlLabel";
            // 
            // ddl
            // 
            resources.ApplyResources(ddl, "ddl");
            ddl.CheckEnableStatus = true;
            ddl.DrawMode = DrawMode.OwnerDrawFixed;
            ddl.DropDownStyle = ComboBoxStyle.DropDownList;
            ddl.EnableOnForm = true;
            ddl.FormattingEnabled = true;
            ddl.Name = "ddl";
            ddl.NeedApplyFilter = false;
            ddl.VisibleOnForm = true;
            // 
            // panel1
            // 
            resources.ApplyResources(panel1, "panel1");
            panel1.Controls.Add(existRadioButton);
            panel1.Controls.Add(userRadioButton);
            panel1.Name = "panel1";
            // 
            // SelectGroupForm
            // 
            AcceptButton = okButton;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cancelButton;
            Controls.Add(ddl);
            Controls.Add(newControlLabel);
            Controls.Add(newControlTextBox);
            Controls.Add(label1);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(panel1);
            Name = "SelectGroupForm";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
