using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public partial class PivotWrap
    {
        public PivotWrap(Application application)
        {
            _application = application;
        }
    }
}
