/*
 * Writes a sheet's saved page setup back to its PageSetup: the left, center and right footers, the
 * zoom, and the fit-to-pages width and height. The last three are held as object and are assigned
 * back unchanged.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace TeamMateVSTO.Model
{
    class UndoPageSetup : IMemento<Range>
    {
        private Worksheet sheet;
        private string LeftFooter;
        private string CenterFooter;
        private string RightFooter;
        private object Zoom;
        private object FitToPagesWide;
        private object FitToPagesTall;

        public bool Restore(Range range)
        {
            sheet.PageSetup.LeftFooter = LeftFooter;
            sheet.PageSetup.CenterFooter = CenterFooter;
            sheet.PageSetup.RightFooter = RightFooter;
            sheet.PageSetup.Zoom = Zoom;
            sheet.PageSetup.FitToPagesWide = FitToPagesWide;
            sheet.PageSetup.FitToPagesTall = FitToPagesTall;
            return true;
        }
    }
}
