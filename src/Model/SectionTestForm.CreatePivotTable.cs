using TeamMateVSTO.Forms.Standalone;

namespace TeamMateVSTO.Model
{
    public partial class SectionTestForm
    {
        /// <summary>
        /// Builds the pivot table that a saved layout describes, from this step's data or, when
        /// sourceTest is given, from that step's data. fieldID is the ID of the column the table is
        /// about; the layout's fields already name it.
        /// </summary>
        public Microsoft.Office.Interop.Excel.PivotTable CreatePivotTable(string sheetName, PivotTableProperty property, string fieldID = "", CustomTestItem sourceTest = null)
        {
            CustomTestItem current = test;
            if (sourceTest != null)
                test = sourceTest;
            try
            {
                return CreatePivotTable(sheetName, property.Fields.ToArray());
            }
            finally
            {
                test = current;
            }
        }
    }
}
