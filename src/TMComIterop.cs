using System.Runtime.InteropServices;
using TeamMateVSTO.Model;

namespace TeamMateVSTO
{
    /// <summary>
    /// The automation object the add-in hands to other programs (ThisAddIn.RequestComAddInAutomationService).
    /// </summary>
    [ComVisible(true)]
    public class TMComIterop
    {
        private readonly AddInModel model_;

        public TMComIterop(AddInModel model)
        {
            model_ = model;
        }
    }
}
