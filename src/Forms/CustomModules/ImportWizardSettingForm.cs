/*
 * Lets the user pick an encoding for a custom test item. OnInit fills the combo box from
 * EncodingEnum and preselects the item's stored Encoding value. The OK handler writes the chosen
 * value back to the item as a string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ImportWizardSettingForm : BaseForm
    {
        private CustomTestItem _currentItem;
        private IContainer components = null;
        
        protected override bool OnInit()
        {
            // A DetectEncoding value of 3 narrows the choices to the three entries added below;
            // any other value passes null instead of a list.
            if (Utils.ToInt(_currentItem.GetValue("DetectEncoding")) == 3)
            {
                var allValues = new List<object>();
                allValues.Add(EncodingEnum.ANSI);
                allValues.Add(EncodingEnum.ASCII);
                allValues.Add(EncodingEnum.UTF8);
                Utils.SetEnumValues(codePageinputTextBox, typeof(EncodingEnum), allValues);
            }
            else
            {
                Utils.SetEnumValues(codePageinputTextBox, typeof(EncodingEnum), null);
            }
            // Preselection comes after the list is filled, so it applies to the entries just set.
            Utils.SetEnumValue(codePageinputTextBox, Utils.ToInt(_currentItem.GetValue(config.Encoding)));
            return true;
        }

        private void okButton__Click(object sender, System.EventArgs e)
        {
            // An empty control list is passed; when the check returns true the handler returns
            // before the item is updated.
            if (CheckMissedInput(new List<Control>() {  }))
            {
                return;
            }

            // The selected entry is turned back into its enum value and stored as text under the
            // same key that OnInit reads.
            _currentItem.SetValue(config.Encoding, Utils.GetEnumValue(codePageinputTextBox.SelectedItem).ToString());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImportWizardSettingForm));
            cancelButton = new Button();
            okButton = new Button();
            codePageinputTextBox = new OwnComboBox();
            label1 = new Label();
            this.SuspendLayout();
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
            okButton.AutoEllipsis = true;
            okButton.DialogResult = DialogResult.OK;
            okButton.Name = "okButton";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += okButton__Click;
            // 
            // codePageinputTextBox
            // 
            resources.ApplyResources(codePageinputTextBox, "codePageinputTextBox");
            codePageinputTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            codePageinputTextBox.CheckEnableStatus = true;
            codePageinputTextBox.DrawMode = DrawMode.OwnerDrawFixed;
            codePageinputTextBox.DropDownStyle = ComboBoxStyle.DropDownList;
            codePageinputTextBox.EnableOnForm = true;
            codePageinputTextBox.FormattingEnabled = true;
            codePageinputTextBox.Name = "codePageinputTextBox";
            codePageinputTextBox.NeedApplyFilter = false;
            codePageinputTextBox.ValidationType = OwnComboBoxValidationType.SelectionRequired;
            codePageinputTextBox.VisibleOnForm = true;
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // ImportWizardSettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(codePageinputTextBox);
            this.Controls.Add(label1);
            this.Controls.Add(cancelButton);
            this.Controls.Add(okButton);
            this.Name = "ImportWizardSettingForm";
            this.ResumeLayout(false);

        }

        #endregion

        private Button cancelButton;
        private Button okButton;
        private OwnComboBox codePageinputTextBox;
        private Label label1;
    }
}
