using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Picture button of the test library panes that draws no focus rectangle over its image.
    /// </summary>
    public class OwnNoFocusCueButton : Button
    {
        protected override bool ShowFocusCues
        {
            get { return false; }
        }
    }
}
