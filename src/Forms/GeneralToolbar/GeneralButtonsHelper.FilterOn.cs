/*
 * Reports whether the sheet holding the current Excel selection has AutoFilter mode on; every
 * other outcome, including no open workbook, yields false.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using TeamMateVSTO.Forms;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class GeneralButtonsHelper : BaseForm
    {
        public bool FilterOn()
        {
            Microsoft.Office.Interop.Excel.Range selection;

            try
            {
                if (BaseForm.model_.ExcelApplication.Workbooks.Count > 0)
                {
                    selection = (Microsoft.Office.Interop.Excel.Range)BaseForm.model_.ExcelApplication.Selection;

                    if (selection != null)
                    {
                        Worksheet worksheet = (Worksheet)selection.Parent;
                        if (worksheet != null)
                        {
                            // AutoFilterMode is true whenever filter drop-downs are shown, even
                            // with no criteria applied.
                            return worksheet.AutoFilterMode;
                        }
                        else
                            return false;
                    }
                    return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any exception, such as a selected shape failing the Range cast, counts as filter
                // off.
                return false;
            }
        }
    }
}
