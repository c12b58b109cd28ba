// Stand-in for Excel's PageSetup object (Microsoft.Office.Interop.Excel): a sheet's print settings, kept as set.
namespace Microsoft.Office.Interop.Excel
{
    public class PageSetup
    {
        public dynamic Zoom { get; set; } = 100;

        public dynamic FitToPagesWide { get; set; } = 1;

        public dynamic FitToPagesTall { get; set; } = 1;

        public string LeftFooter { get; set; } = string.Empty;

        public string CenterFooter { get; set; } = string.Empty;

        public string RightFooter { get; set; } = string.Empty;
    }
}
