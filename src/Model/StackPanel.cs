/*
 * Toggles a window's redraw via WM_SETREDRAW, and subclasses TabControl to hide its tab strip at
 * run time and paint its background in the parent's color.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TeamMateVSTO.Model
{
    public static class Win32
    {
        public const int WM_SETREDRAW = 0x000b;

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, Int32 msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Redraw stays off until ResumePainting is called on the same handle.
        /// </summary>
        public static void SuspendPainting(IntPtr hWnd)
        {
            Win32.SendMessage(hWnd, WM_SETREDRAW, (IntPtr)0, (IntPtr)0);
        }

        public static void ResumePainting(IntPtr hWnd)
        {
            Win32.SendMessage(hWnd, WM_SETREDRAW, (IntPtr)1, (IntPtr)0);
        }
    }
    public class StackPanel : TabControl
    {

        /// <summary>
        /// Returning 1 without calling the base stops the tab strip taking space; in design mode
        /// tabs still show.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Hide tabs by trapping the TCM_ADJUSTRECT message
            if (m.Msg == 0x1328 && !this.DesignMode) m.Result = (IntPtr)1;
            else base.WndProc(ref m);
        }

        /// <summary>
        /// Skips base painting and fills only the clip area; with no parent nothing is drawn.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {

            if (this.Parent != null)
            {
                SolidBrush brush = new SolidBrush(this.Parent.BackColor);

                e.Graphics.FillRectangle(brush, e.ClipRectangle);
            }
        }
    }
}
