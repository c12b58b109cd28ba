/*
 * Looks up a workbook by full path among those open in the shared Excel application, and can open
 * it when no match is found. The static constructor records the load time and clears two flags.
 */
using System;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        static BookHelper() {
            loadedAt = DateTime.Now;
            z0mHV6oT1g = false;
            NeedClearClipboard = false;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Microsoft.Office.Interop.Excel.Workbook GetWorkbook(String FileName, bool needOpen, out bool IsOpen)
        {
            Microsoft.Office.Interop.Excel.Workbook res = null;
            // A null or empty name returns null with IsOpen false, before Excel is queried.
            if (String.IsNullOrEmpty(FileName))
            {
                IsOpen = false;
                return null;
            }
            IsOpen = false;
            foreach (Microsoft.Office.Interop.Excel.Workbook b in TeamMateVSTO.Forms.BaseForm.model_.ExcelApplication.Workbooks)
            {
                // Paths are compared case-insensitively. The loop does not stop early, so the last
                // matching workbook wins.
                if (b.FullName.ToLower() == FileName.ToLower())
                {
                    IsOpen = true;
                    res = b;
                }

            }
            if (needOpen)
            {
                if (res == null)
                {
                    // IsOpen is reported true here even though the workbook was just opened.
                    res = TeamMateVSTO.Forms.BaseForm.model_.ExcelApplication.Workbooks.Open(FileName);
                    IsOpen = true;
                }
            }
            return res;
        }
    }
}
