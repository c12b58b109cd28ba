/*
 * A FlowLayoutPanel whose native window is created with one extra extended style bit.
 */
using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    public class OwnFlowLayoutPanel : FlowLayoutPanel
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams CreateParams_ = base.CreateParams;

                // The OR keeps every style bit that the base class set and adds only this one.
                CreateParams_.ExStyle = CreateParams_.ExStyle | 0x2000000;

                return CreateParams_;
            }
        }
    }
}
