/*
 * Stores one border's line style, plus its weight and color index held as untyped objects.
 */
using Microsoft.Office.Interop.Excel;
using System.Media;

namespace TeamMateVSTO.Model
{
    class BorderHistory
    {
        public XlLineStyle LineStyle { get; set; }
        public object Weight { get; set; }
        public object ColorIndex { get; set; }
    }
}
