/*
 * Checks whether the workbook that owns the sheet has its structure or windows protected, and
 * tries to lift that protection with an empty password.
 */
using System;

using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Common
{
    class ProtectedBookCheck: SheetCheckBase
    {
        public ProtectedBookCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Protected_workbook;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            Excel.Workbook workbook = (Excel.Workbook)data.Sheet.Parent;

            // Either kind of protection makes the check fail.
            if (workbook.ProtectStructure == false && workbook.ProtectWindows == false)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        public override void Fix(SheetCheckerData data)
        {
            Excel.Workbook workbook = (Excel.Workbook)data.Sheet.Parent;

            bool workbookProtected = true;


            if (workbookProtected == true)
            {

                // If a real password is set, Unprotect with an empty one throws; the exception is
                // caught, so Fix returns quietly and the protection stays.
                try
                {
                    workbook.Unprotect(string.Empty);
                }
                catch (Exception)
                {

                    workbookProtected = false;
                }
            }
        }
    }
}
