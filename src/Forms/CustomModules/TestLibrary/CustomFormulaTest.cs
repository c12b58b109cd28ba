using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// The step that adds a column calculated by a formula. The formula names the columns it reads
    /// in square brackets, as the formula builder writes them ("[Amount] * 2"); the module form
    /// asks for those columns to check the locks and required fields of the steps they come from.
    /// </summary>
    public class CustomFormulaTest : TestForm
    {
        private IContainer components;

        private OwnLabel formulaLabel;

        private OwnFormulaTextBox formulaTextBox;

        public CustomFormulaTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The names of the columns the formula reads, in the order they first appear.
        /// </summary>
        public List<string> GetColumns()
        {
            return Regex.Matches(test == null ? formulaTextBox.Text : test.GetValue(formulaTextBox), @"\[([^\[\]]+)\]")
                .Cast<Match>().Select(x => x.Groups[1].Value).Distinct().ToList();
        }

        /// <summary>
        /// The first column of the formula found among columns, by name; null when none is.
        /// </summary>
        public CustomColumn FirstColumnInFormula(List<CustomColumn> columns)
        {
            return GetColumns().Select(name => columns.FirstOrDefault(x => x.Name == name)).FirstOrDefault(x => x != null);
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
            this.formulaLabel = new OwnLabel();
            this.formulaTextBox = new OwnFormulaTextBox();
            this.SuspendLayout();
            this.formulaLabel.AutoSize = true;
            this.formulaLabel.Location = new System.Drawing.Point(12, 12);
            this.formulaLabel.Name = "formulaLabel";
            this.formulaLabel.Size = new System.Drawing.Size(44, 13);
            this.formulaLabel.TabIndex = 0;
            this.formulaLabel.Text = "Formula";
            this.formulaTextBox.Location = new System.Drawing.Point(12, 30);
            this.formulaTextBox.Name = "formulaTextBox";
            this.formulaTextBox.Size = new System.Drawing.Size(360, 20);
            this.formulaTextBox.TabIndex = 1;
            this.ClientSize = new System.Drawing.Size(384, 62);
            this.Controls.Add(this.formulaLabel);
            this.Controls.Add(this.formulaTextBox);
            this.Name = "CustomFormulaTest";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
