using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// The step that sorts the records by the sign of an amount field (negative, zero, positive).
    /// The test library offers no block of this kind; the caption form names its type, because
    /// its negative captions are carried into the report output names as well.
    /// </summary>
    public class NegativeZeroPositiveTest : TestForm
    {
        private IContainer components;

        private OwnLabel amountFieldLabel;

        private OwnComboBox amountFieldComboBox;

        public NegativeZeroPositiveTest()
        {
            InitializeComponent();
        }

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
            this.amountFieldLabel = new OwnLabel();
            this.amountFieldComboBox = new OwnComboBox();
            this.SuspendLayout();
            this.amountFieldLabel.AutoSize = true;
            this.amountFieldLabel.Location = new System.Drawing.Point(12, 12);
            this.amountFieldLabel.Name = "amountFieldLabel";
            this.amountFieldLabel.Size = new System.Drawing.Size(66, 13);
            this.amountFieldLabel.TabIndex = 0;
            this.amountFieldLabel.Text = "Amount field";
            this.amountFieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.amountFieldComboBox.Location = new System.Drawing.Point(12, 30);
            this.amountFieldComboBox.Name = "amountFieldComboBox";
            this.amountFieldComboBox.Size = new System.Drawing.Size(200, 21);
            this.amountFieldComboBox.TabIndex = 1;
            this.ClientSize = new System.Drawing.Size(224, 62);
            this.Controls.Add(this.amountFieldLabel);
            this.Controls.Add(this.amountFieldComboBox);
            this.Name = "NegativeZeroPositiveTest";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
