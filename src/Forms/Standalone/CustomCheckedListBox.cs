/*
 * Paints each row of a checked list box with a background that reflects the state of the
 * CustomColumn it holds. A row is light gray when its column is disabled. It is also gray when its
 * column is unavailable, or, with IsDesignMode set, when it has no checked test. Other rows get
 * the window color. The chosen color goes to the base painter through rebuilt draw arguments.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public class CustomCheckedListBox : System.Windows.Forms.CheckedListBox
    {
        public bool IsDesignMode = false;
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Color BackColor = SystemColors.Window;

            if (e.Index >= 0)
            {
                // An index past the end of Items draws nothing, which avoids an out-of-range
                // lookup.
                if (e.Index >= Items.Count)
                {
                    return;
                }

                var item = Items[e.Index] as CustomColumn;

                // In design mode a missing test counts the same as an unchecked one, so the row
                // turns gray.
                if (this.IsDesignMode)
                {                    
                    BackColor = item.IsEnabled && item.test != null && item.test.IsChecked ? SystemColors.Window : System.Drawing.Color.LightGray;

                } else
                {
                    BackColor = item.IsEnabled && item.IsAvailable ? SystemColors.Window : System.Drawing.Color.LightGray;
                }
            }
            else
            {
                BackColor = e.ForeColor;
            }

            // DrawItemEventArgs exposes BackColor read-only, so a new instance is the way to pass
            // the chosen color to base.OnDrawItem.
            e = new DrawItemEventArgs(e.Graphics,
                                      e.Font,
                                      e.Bounds,
                                      e.Index,
                                      e.State,
                                      e.ForeColor,
                                      BackColor);
            base.OnDrawItem(e);
        }
    }
}
