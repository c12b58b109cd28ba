using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public partial class PChart
    {
    }
}
