using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public partial class CModule
    {
        /// <summary>
        /// Brings the sheet of a result table to the front; nothing happens without a table.
        /// </summary>
        public void ShowTable(ListObject table, string caption)
        {
            if (table == null)
                return;
            ((Worksheet)table.Parent).Activate();
        }
    }
}
