/*
 * Checks whether the sheet's contents are protected and tries to unprotect the sheet with an empty
 * password.
 */
using System;

using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Common
{
    class ProtectedSheetCheck: SheetCheckBase
    {
        public ProtectedSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Protected_sheet;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            // Only content protection is checked; other protection flags on the sheet do not make
            // it fail.
            if (data.Sheet.ProtectContents == false)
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
            bool sheetProtected = true;

            if (sheetProtected == true)
            {
                // A wrong password makes Unprotect throw; the catch lets Fix return with the sheet
                // still protected.
                try
                {
                    data.Sheet.Unprotect(string.Empty);
                }
                catch (Exception)
                {

                    sheetProtected = false;
                }
            }
        }
    }
}
