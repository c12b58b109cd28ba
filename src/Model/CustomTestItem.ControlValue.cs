using System.Windows.Forms;

namespace TeamMateVSTO.Model
{
    public partial class CustomTestItem
    {
        /// <summary>
        /// The stored value of the control; with toControl, numbers stored in the international form
        /// come back as the control shows them in the user's culture.
        /// </summary>
        public string GetValue(Control control, bool toControl)
        {
            string value = GetValue(control);
            return toControl ? Utils.StringInternationalToValueControl(control, value) : value;
        }
    }
}
