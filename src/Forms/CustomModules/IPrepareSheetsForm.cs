using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// The forms that prepare a step's source sheets (designer and run, for sheets, text files and
    /// the import wizard), as the source step opens them.
    /// </summary>
    public interface IPrepareSheetsForm
    {
        void Init(CModule module, CustomTestItem test_);

        bool Init(AddInModel model, bool needCheckSheet = true, bool needSetReferenceStyle = true, dynamic sheet = null);

        DialogResult ShowDialog();
    }
}
