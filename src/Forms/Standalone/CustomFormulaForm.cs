/*
 * A modeless dialog that lists the formulas saved in the settings and inserts the chosen one into
 * the sheet. OnInit fills the combo and returns false when no formulas exist. OK calls TryRun and
 * closes the form only if Run ended with inserted_ set. Run asks for a range for each input field
 * and puts that range's address in place of its [name] placeholder. It then asks for the output
 * cell and writes the formula there. For list formulas the formula fills as many rows as the
 * longest column input.
 */
using System;
using System.Windows.Forms;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// Inserts one of the formulas kept in the options: the user picks the formula, a range for
    /// each of its inputs ([name] in the formula text) and the output cell.
    /// </summary>
    public class CustomFormulaForm : BaseForm
    {
        /// <summary>
        /// Set only at the very end of Run. Any early return, such as a cancelled input box or a
        /// rejected formula, leaves it false, so the window stays open.
        /// </summary>
        private bool inserted_;
        private Label formulaLabel_;
        private ComboBox formulaComboBox_;
        private Button okButton_;
        private Button cancelButton_;

        public CustomFormulaForm()
        {
            InitializeComponent();
        }

        protected override bool OnInit()
        {
            if (model_.Settings.formulaItems == null || model_.Settings.formulaItems.Count == 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.CustomFormulaForm_NoFormulaInOptions);
                return false;
            }
            foreach (FormulaItem item in model_.Settings.formulaItems)
                formulaComboBox_.Items.Add(item);
            // The list is known to be non-empty here, so index 0 exists.
            formulaComboBox_.SelectedIndex = 0;
            return true;
        }

        public override bool ValidateRun()
        {
            if (formulaComboBox_.SelectedIndex == -1)
            {
                ViewsHelper.ShowMessage(MessagesRes.CustomFormulaForm_Please_select);
                return false;
            }
            return true;
        }

        public override void Run()
        {
            inserted_ = false;
            var item = (FormulaItem)formulaComboBox_.SelectedItem;
            var isList = item.OutputType == OutputTypeFormulaEnum.List;
            var formula = item.Formula;
            // Stays 1 unless a column input is given. With column inputs of 10 and 25 rows it
            // becomes 25, and a list formula then fills 25 cells starting at the output cell.
            var rows = 1;
            if (item.Fields != null)
            {
                foreach (InputFieldFormulaItem field in item.Fields)
                {
                    Excel.Range input = ShowInputBox(string.Format("{0}: [{1}]", MessagesRes.CustomFormulaForm_Please_select, field.Name), true,
                        field.InputType == InputTypeFormulaEnum.SingleCell);
                    if (input == null)
                        return;
                    // A column input is referred to by its first cell, relative, so the formula
                    // moves down with the output rows.
                    if (field.InputType == InputTypeFormulaEnum.Column)
                    {
                        rows = Math.Max(rows, input.Rows.Count);
                        input = (Excel.Range)input.Cells[1, 1];
                    }
                    // Address[false, false] gives a relative address such as A2, not $A$2. Replace
                    // changes every occurrence of the placeholder, so an input used twice is
                    // filled in both places.
                    formula = formula.Replace(string.Format("[{0}]", field.Name), input.Address[false, false]);
                }
            }

            Excel.Range output = ShowInputBox(MessagesRes.CustomFormulaform_Please_select_the_cell, true, true);
            if (output == null)
                return;
            // A formula stored without the equals sign would otherwise be written into the cell as
            // plain text.
            if (!formula.StartsWith("="))
                formula = "=" + formula;

            SetStep(MessagesRes.CustomFormulaForm_Inserting_formula, true);
            Excel.Range target = isList ? output.Resize[rows, 1] : output;
            try
            {
                // ENUS formulas use English function names and separators, so they go through
                // Formula. All others are written in the user's local form and go through
                // FormulaLocal.
                if (item.Culture == CultureFormulaEnum.ENUS)
                    target.Formula = formula;
                else
                    target.FormulaLocal = formula;
            }
            catch (Exception)
            {
                // Excel throws when it rejects the formula. The user sees a message and inserted_
                // stays false.
                ViewsHelper.ShowMessage(MessagesRes.CustomFormulaForm_problemFormula);
                return;
            }
            SetCellComment(output, string.Format("{0}: {1}\n{2}", MessagesRes.CustomFormulaForm_Comment, item.Name, formula));
            inserted_ = true;
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // The window is modeless: it closes itself once the formula is in the sheet.
            if (TryRun(null, false) && inserted_)
                Close();
        }

        private void InitializeComponent()
        {
            formulaLabel_ = new Label { Text = "Formula", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(80, 20) };
            formulaComboBox_ = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new System.Drawing.Point(95, 12), Size = new System.Drawing.Size(200, 21) };
            okButton_ = new Button { Text = "OK", Location = new System.Drawing.Point(139, 50), Size = new System.Drawing.Size(75, 25) };
            okButton_.Click += OnOkButtonClick;
            cancelButton_ = new Button { Text = "Cancel", Location = new System.Drawing.Point(220, 50), Size = new System.Drawing.Size(75, 25) };
            cancelButton_.Click += (sender, e) => Close();
            AcceptButton = okButton_;
            CancelButton = cancelButton_;
            ClientSize = new System.Drawing.Size(309, 87);
            Controls.AddRange(new Control[] { formulaLabel_, formulaComboBox_, okButton_, cancelButton_ });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CustomFormulaForm";
            Text = "Custom formula";
        }
    }
}
