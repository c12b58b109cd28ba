using System.Windows.Forms;

namespace TeamMateVSTO.Forms
{
    public partial class BaseForm
    {
        /// <summary>
        /// The button that Enter presses.
        /// </summary>
        protected void SetAcceptButton(IButtonControl button)
        {
            AcceptButton = button;
        }

        /// <summary>
        /// The button that Escape presses.
        /// </summary>
        protected void SetCancelButton(IButtonControl button)
        {
            CancelButton = button;
        }
    }
}
