/*
 * Adds a helper to the aging form that binds an owned combo box with the Any data type through the
 * shared BindingComboBox routine.
 */
using Microsoft.Office.Interop.Excel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class AgingForm : BaseForm
    {
        /// <summary>
        /// NoInlining keeps this method from being inlined, so it stays a separate call frame.
        /// </summary>
        [MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void BindAnyComboBox(OwnComboBox box)
        {
            BindingComboBox(box, DataTypeCombo.Any, null, false);
        }
    }
}
