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
        }
    }
}
