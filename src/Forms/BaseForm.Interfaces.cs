#region

using System.Windows.Forms;
using TeamMateVSTO.Model;

#endregion

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm : Form, IForm, Model.IAbortForm, iErrorProvider
    {
    }
}
