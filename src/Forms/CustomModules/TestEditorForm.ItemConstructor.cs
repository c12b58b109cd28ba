using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class TestEditorForm
    {
        /// <summary>
        /// Edits the given test of the library.
        /// </summary>
        public TestEditorForm(TestLibraryItem item, TeamMateVSTO.Model.TestLibrary library)
        {
            testItem = item;
            model = library;
            InitializeComponent();
        }
    }
}
