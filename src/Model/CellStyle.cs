/*
 * Maps each border position of a cell to the border settings stored for it.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    class CellStyle
    {
        public Dictionary<XlBordersIndex, BorderHistory> Borders;
    }
}
