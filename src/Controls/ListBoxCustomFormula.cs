using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Pop-up list of column names for OwnFormulaTextBox. Each key pressed in the list is passed to
    /// ProcessCmd first, so the text box can go on editing; a handler that sets Handled keeps the
    /// key from the list.
    /// </summary>
    public class ListBoxCustomFormula : ListBox
    {
        public event KeyEventHandler ProcessCmd;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (ProcessCmd != null)
            {
                KeyEventArgs args = new KeyEventArgs(keyData);
                ProcessCmd(this, args);
                if (args.Handled)
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
