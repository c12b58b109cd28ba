using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class VisualizeTest : TestForm
    {
        /// <summary>
        /// Predicate matching the column whose name equals the test's record-identifier name;
        /// comparison is exact and case-sensitive.
        /// </summary>
        bool RecordCol(CustomColumn x) { return x.ColumnName == test.RECORD_ID_NAME; }
        /// <summary>
        /// Matches pivot fields by name against the value stored under comboDate, compared with
        /// exact string equality.
        /// </summary>
        bool filter(PivotCommonFieldDescr x) { return x.Name == test.GetValue(comboDate); }
    }
}
