using System;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Text box that hides what is typed. AdminPassword is the password the user typed; clearing
    /// the box from code, as a dialog does before it closes, leaves it in place.
    /// </summary>
    public class OwnPasswordTextBox : TextBox
    {
        private string adminPassword = string.Empty;

        public OwnPasswordTextBox()
        {
            UseSystemPasswordChar = true;
        }

        public string AdminPassword
        {
            get { return adminPassword; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Only text typed while the box has focus changes the password; text set from code
            // elsewhere, such as the clearing on OK, does not.
            if (Focused)
                adminPassword = Text;
            base.OnTextChanged(e);
        }
    }
}
