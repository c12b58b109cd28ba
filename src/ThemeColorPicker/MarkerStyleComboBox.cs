/*
 * Owner-drawn combo box of five marker-style rows, each drawn as a horizontal slice of a strip
 * image held in the add-in's resources. A read-only property maps the selected row to an Excel
 * XlMarkerStyle. Creating the control fills the list and selects the first row, drawing crops one
 * slice per row through CropImage, and the property translates by row position only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using XlMarkerStyle = Microsoft.Office.Interop.Excel.XlMarkerStyle;

namespace ThemeColorPicker
{
    public class MarkerStyleComboBox : ComboBox
    {
        private IContainer components = null;

        public XlMarkerStyle XlMarkerStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                XlMarkerStyle result;
                // Rows 0 to 4 yield Square, Diamond, Triangle, X and Star. No selection (-1), or
                // any index outside 0 to 8, falls to Circle.
                switch (base.SelectedIndex)
                {
                    case 0:
                        {
                            result = XlMarkerStyle.xlMarkerStyleSquare;
                            break;
                        }
                    case 1:
                        {
                            result = XlMarkerStyle.xlMarkerStyleDiamond;
                            break;
                        }
                    case 2:
                        {
                            result = XlMarkerStyle.xlMarkerStyleTriangle;
                            break;
                        }
                    case 3:
                        {
                            result = XlMarkerStyle.xlMarkerStyleX;
                            break;
                        }
                    case 4:
                        {
                            result = XlMarkerStyle.xlMarkerStyleStar;
                            break;
                        }
                    case 5:
                        {
                            result = XlMarkerStyle.xlMarkerStyleDot;
                            break;
                        }
                    case 6:
                        {
                            result = XlMarkerStyle.xlMarkerStyleDash;
                            break;
                        }
                    case 7:
                        {
                            result = XlMarkerStyle.xlMarkerStyleCircle;
                            break;
                        }
                    case 8:
                        {
                            result = XlMarkerStyle.xlMarkerStylePlus;
                            break;
                        }
                    default:
                        {
                            result = XlMarkerStyle.xlMarkerStyleCircle;
                            break;
                        }
                }

                return result;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            base.Items.Clear();
            // Clearing first keeps the list at five entries if the control is created again; only
            // the row index matters for drawing and for the property.
            for (int i = 0; i < 5; i++)
            {
                base.Items.Add(i);
            }

            base.SelectedIndex = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            Image image = TeamMateVSTO.Resources.marketstyles;
            // A negative index means no item is being drawn, so nothing beyond the background is
            // painted.
            if (e.Index < 0)
            {
                return;
            }

            // Rows in the strip are 19 pixels apart, and each slice starts 6 pixels into its row
            // and is 9 pixels tall; for index 2 the slice covers y 44 to 52.
            if (e.Index * 19 <= image.Height)
            {
                Bitmap bitmap = CropImage(image, new Rectangle(0, e.Index * 19 + 6, image.Width, 9));
                // The slice is placed 3 pixels in from the left and 3 pixels below the row's top.
                e.Graphics.DrawImage(bitmap, new Point(3, e.Bounds.Y + 3));
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Bitmap CropImage(Image source, Rectangle section)
        {
            // Returns a new bitmap the size of the section, holding that region of the source
            // copied to its top-left corner and measured in pixels; the caller owns the result.
            Bitmap bitmap = new Bitmap(section.Width, section.Height);
            Graphics.FromImage(bitmap).DrawImage(source, 0, 0, section, GraphicsUnit.Pixel);
            return bitmap;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
