/*
 * Ties the WinForms controls that show one test item to that item, and keeps lock and check state
 * matching between the item and those controls. A lock change goes to the test item first, and
 * then any matching picture box gets the icon for that lock type. Per-control locks find their
 * controls by comparing numeric tags.
 */
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using System.Drawing;

namespace TeamMateVSTO.Model
{
    public class GroupControls
    {
        public CheckBox checkBox;
        /// <summary>
        /// Pool of controls searched by ControlsByTag when a per-control lock is set or read.
        /// </summary>
        public List<Control> Controls = new List<Control>();
        public GroupBox ParentGroupBox;
        public TestForm frm;
        public int idxControl;
        public PictureBox pic;
        public CustomTestItem test;
        public OwnButton PivotButton;
        public TypePivotButtonEnum TypePivotButton;

        public void SetLockTest(TypeLockButton type)
        {
            test.SetLockTest(type);
            // The picture box is optional; when it is null the test is still locked but no icon
            // changes.
            if (pic != null)
                pic.Image = GetImageLock(type);
        }

        public void SetLockControl(TypeLockButton type, object tag)
        {
            // The tag is parsed as a double and then cast, so any fraction is cut toward zero,
            // e.g. 3.9 becomes 3.
            int iTag = (int)Utils.ToDouble(tag, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

            var controles = ControlsByTag(iTag);
            foreach (var controle in controles)
            {
                test.GetProperty(controle).TypeLock = type;

                if (controle is PictureBox)
                    ((PictureBox)controle).Image = GetImageLock(type);
            }
        }

        public TypeLockButton GetLockControl(object tag)
        {
            int iTag = (int)Utils.ToDouble(tag, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

            var controles = ControlsByTag(iTag);
            foreach (var controle in controles)
            {
                if (controle is PictureBox)
                    return test.GetProperty(controle).TypeLock;
            }

            // Returned when no control with this tag passes the PictureBox check, including when
            // no control has the tag.
            return TypeLockButton.Unlocked;
        }

        public TypeLockButton GetTypeLockTest()
        {
            return test.GetTypeLockTest();
        }

        public static Image GetImageLock(TypeLockButton type)
        {
            Image imageLock = null;

            switch (type)
            {
                case TypeLockButton.Unlocked:
                    imageLock = Properties.Resources.Unlock_Icon;
                    break;
                case TypeLockButton.Locked:
                    imageLock = Properties.Resources.Lock_Icon;
                    break;
                // Any value other than Unlocked or Locked shows the not-visible icon.
                default:
                    imageLock = Properties.Resources.Not_Visible_Icon;
                    break;
            }

            return Utils.ScaleImage(imageLock);
        }

        public List<Control> ControlsByTag(object tag)
        {
            // The exact-type test drops plain PictureBox controls but keeps subclasses; the
            // non-short-circuit & evaluates both sides for every control.
            return (from x in Controls where x.GetType() != typeof(System.Windows.Forms.PictureBox) & Utils.ToInt(x.Tag) == Utils.ToInt(tag) select x).ToList();
        }

        public void SetChecked(bool value)
        {
            // Sets both the visible box and the model flag so they stay in agreement.
            checkBox.Checked = value;
            test.IsChecked = value;
        }
    }
}
