using System;
using System.Drawing;

namespace TeamMateVSTO.Controls.ChartWizard
{
    /// <summary>
    /// The colour picked for a ColorComboBox.
    /// </summary>
    public class ColorSelectedArg : EventArgs
    {
        public ColorSelectedArg(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }
    }
}
