/*
 * Detects and repairs repeated column captions in the sheet's first row, comparing them
 * case-insensitively by upper-casing. IsValid stops at the first repeat it meets, while Fix walks
 * the columns left to right and renames each later repeat in place.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Common
{
    internal class DuplicateHeadersSheetCheck : SheetCheckBase
    {
        public DuplicateHeadersSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Duplicate_headers;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            var found = new List<string>();

            foreach (var caption in SheetHelper.GetColumnCaptions(data.Sheet))
            {
                var formattedCaption = caption.ToUpper();
                if (string.IsNullOrEmpty(formattedCaption))
                    continue;

                if (found.Contains(formattedCaption))
                    return false;

                found.Add(formattedCaption);
            }

            return true;
        }

        public override void Fix(SheetCheckerData data)
        {
            var found = new List<string>();
            for (var i = 1; i <= data.LastColumn; i++)
            {
                Range title = data.Sheet.Cells[1, i];
                string currentValue = title.Value2;
                var newValue = currentValue;
                var j = 2;
                // Suffixes count up from 2 on the cell's own text, so headers A, a, A become A, a
                // 2, A 3.
                while (newValue != null && found.Contains(newValue.ToUpper()))
                    newValue = string.Format("{0} {1}", currentValue, j++);

                title.Value2 = newValue;
                // Empty and null headers are written back unchanged and never recorded, so several
                // blank columns do not count as duplicates.
                if (!string.IsNullOrEmpty(newValue))
                {
                    found.Add(newValue.ToUpper());
                }
            }
        }
    }
}
