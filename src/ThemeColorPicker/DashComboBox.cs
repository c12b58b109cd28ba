/*
 * Owner-drawn combo box that offers seven line-dash samples and translates the chosen row to and
 * from an Office MsoLineDashStyle. Creating the control fills the list with indices 0 to 6 and
 * selects the first. Drawing casts each row index to the private DashType enum to pick a pen
 * pattern, and the MsoLineDashStyle property maps the same indices to Office values. The drawing
 * switch and the property switches must stay in step, because all of them rely on row position
 * alone.
 */
using Microsoft.Office.Core;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ThemeColorPicker
{
    public class DashComboBox : ComboBox
    {
        /// <summary>
        /// Labels the row indices for OnDrawItem, which casts each index straight to this enum.
        /// Rows 0 to 6 are the only ones created, and a label need not match the pen style drawn:
        /// row 3 is labelled LongDash but drawn as DashDotDot.
        /// </summary>
        private enum DashType
        {
            msoLineSolid = 0,
            msoLineDash = 1,
            msoLineDashDot = 2,
            msoLineLongDash = 3,
            msoLineLongDashDot = 4,
            msoLineLongDashDotDot = 5,
            msoLineSysDash = 6,
            msoLineSysDot = 7,
            msoLineDashDotDot = 8,
            msoLineDashStyleMixed = 9,
            msoLineRoundDot = 10,
            msoLineSquareDot = 11
        }

        private IContainer components = null;
        public MsoLineDashStyle MsoLineDashStyle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                MsoLineDashStyle num;
                // Row to Office style: 0 Solid, 1 Dash, 2 DashDot, 3 DashDotDot, 4 LongDashDot, 6
                // SquareDot. Row 5 and no selection (-1) both fall to the default LongDashDotDot.
                switch (base.SelectedIndex)
                {
                    case 0:
                        {
                            num = MsoLineDashStyle.msoLineSolid;
                            break;
                        }
                    case 1:
                        {
                            num = MsoLineDashStyle.msoLineDash;
                            break;
                        }
                    case 2:
                        {
                            num = MsoLineDashStyle.msoLineDashDot;
                            break;
                        }
                    case 3:
                        {
                            num = MsoLineDashStyle.msoLineDashDotDot;
                            break;
                        }
                    case 4:
                        {
                            num = MsoLineDashStyle.msoLineLongDashDot;
                            break;
                        }
                    case 6:
                        {
                            num = MsoLineDashStyle.msoLineSquareDot;
                            break;
                        }
                    default:
                        {
                            num = MsoLineDashStyle.msoLineLongDashDotDot;
                            break;
                        }
                }

                return num;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                checked
                {
                    // Inverse of the getter, so each of the seven rows round-trips. Any Office
                    // style not listed, including LongDashDotDot, selects row 5, so a value such
                    // as msoLineRoundDot reads back as msoLineLongDashDotDot.
                    switch (value)
                    {
                        case MsoLineDashStyle.msoLineSolid:
                            {
                                base.SelectedIndex = 0;
                                break;
                            }
                        case MsoLineDashStyle.msoLineDash:
                            {
                                base.SelectedIndex = 1;
                                break;
                            }
                        case MsoLineDashStyle.msoLineDashDot:
                            {
                                base.SelectedIndex = 2;
                                break;
                            }
                        case MsoLineDashStyle.msoLineDashDotDot:
                            {
                                base.SelectedIndex = 3;
                                break;
                            }
                        case MsoLineDashStyle.msoLineLongDashDot:
                            {
                                base.SelectedIndex = 4;
                                break;
                            }
                        case MsoLineDashStyle.msoLineSquareDot:
                            {
                                base.SelectedIndex = 6;
                                break;
                            }
                        default:
                            {
                                base.SelectedIndex = 5;
                                break;
                            }
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Clearing first keeps the list at exactly seven entries if the control is created
            // again. In this class the item values are never read, because drawing and the
            // property use only the index.
            base.Items.Clear();
            for (int i = 0; i < 7; i++)
            {
                base.Items.Add(i);
            }

            // Starts on row 0, which the property reports as msoLineSolid.
            base.SelectedIndex = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            // The sample line runs 5 pixels in from each side and 5 pixels below the row's top.
            Point point = new Point(e.Bounds.Left + 5, e.Bounds.Y + 5);
            Point point2 = new Point(e.Bounds.Right - 5, e.Bounds.Y + 5);
            // The index is -1 when there is no item to draw; that value matches no case, so only
            // the background is painted.
            DashType dashType = (DashType)e.Index;
            using (Pen pen = new Pen(e.ForeColor, 3f))
            {
                bool drawLine = true;
                switch (dashType)
                {
                    case DashType.msoLineDashDot:
                        pen.DashStyle = DashStyle.DashDot;
                        break;
                    case DashType.msoLineDash:
                        pen.DashStyle = DashStyle.Dash;
                        break;
                    case DashType.msoLineLongDash:
                        pen.DashStyle = DashStyle.DashDotDot;
                        break;
                    case DashType.msoLineSolid:
                        pen.DashStyle = DashStyle.Solid;
                        break;
                    case DashType.msoLineSysDash:
                        pen.DashStyle = DashStyle.Dot;
                        break;
                    case DashType.msoLineLongDashDot:
                        {
                            pen.DashStyle = DashStyle.Custom;
                            // Custom pattern lengths scale with the pen width, so at width 3 this
                            // draws 15-pixel dashes with 3-pixel gaps.
                            float[] dashPattern = new float[4]
                            {
                                5f,
                                1f,
                                5f,
                                1f
                            };
                            pen.DashPattern = dashPattern;
                            break;
                        }
                    case DashType.msoLineLongDashDotDot:
                        {
                            pen.DashStyle = DashStyle.Custom;
                            float[] dashPattern2 = new float[4]
                            {
                                5f,
                                1f,
                                1f,
                                1f
                            };
                            pen.DashPattern = dashPattern2;
                            break;
                        }
                    default:
                        drawLine = false;
                        break;
                }

                // Row 5 is drawn as a row of 3-by-3 circles 8 pixels apart instead of a straight
                // line. With a left edge of 0 and a right edge of 100, offsets 5, 13, ..., 93 give
                // 12 circles.
                if (dashType == DashType.msoLineLongDashDotDot)
                {
                    using (Pen p = new Pen(e.ForeColor, 1f))
                    {
                        for (int i = 5; i < e.Bounds.Right - 5; i += 8)
                        {
                            e.Graphics.DrawEllipse(p, e.Bounds.Left + i, e.Bounds.Y + 5, 3, 3);
                        }
                    }
                    return;
                }

                if (drawLine)
                {
                    e.Graphics.DrawLine(pen, point, point2);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The component container is released only during explicit disposal, and then the base
            // class finishes its own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
