using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class FormulaBuilderForm
    {
        /// <summary>
        /// Builds or edits the given formula.
        /// </summary>
        public FormulaBuilderForm(FormulaItem item)
        {
            formulaItem = item;
            InitializeComponent();
            // The designer's row is row 1 of the names the code looks the rows' controls up by.
            inputTextBox_s.Name = _userInputStrings[0] + "1";
            insertLabel_s.Name = _userInputStrings[1] + "1";
            cbIONcolumn.Name = _userInputStrings[2] + "1";
            removeButton_s.Name = _userInputStrings[3] + "1";
        }
    }
}
