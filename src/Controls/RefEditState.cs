using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// State of an OwnRefEdit while the user picks a range on the sheet: whether picking is on, and
    /// the host form's layout saved before the form shrank to the control.
    /// </summary>
    class RefEditState
    {
        public bool _sinked;
        public bool _isAreas;
        public Size _oldParentFormSize;
        public int _oldParentFormLeft;
        public int _oldParentFormTop;
        public AnchorStyles _oldParentFormAnchor;
        public Control _oldParentFormParent;
        public FormBorderStyle _oldParentFormBorderStyle;
        public bool _oldParentFormControlBoxHostVisible;
    }
}
