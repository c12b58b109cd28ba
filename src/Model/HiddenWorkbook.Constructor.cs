using TeamMateVSTO.Forms;
using TeamMateVSTO.SuperModules.Model;

namespace TeamMateVSTO.Model
{
    public partial class HiddenWorkbook
    {
        /// <summary>
        /// The workbook of a worksheet-source step, opened (hidden, when it is not open yet) as
        /// the step's settings name it, for the module that is current now.
        /// </summary>
        public HiddenWorkbook(CustomTestItem test)
        {
            FileName = string.Empty;
            _moduleProperty = new CModuleProperty();
            _functions = new FunctionsWrap(BaseForm.model_.ExcelApplication);
            Open(test);
        }
    }
}
