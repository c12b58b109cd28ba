using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ImportWizardSettingForm
    {
        /// <summary>Opens the dialog on the encoding stored on the given test item.</summary>
        public ImportWizardSettingForm(CustomTestItem currentItem)
        {
            InitializeComponent();
            _currentItem = currentItem;
        }
    }
}
