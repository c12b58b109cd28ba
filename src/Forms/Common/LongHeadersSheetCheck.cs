/*
 * Finds first-row column captions of 255 characters or more. Fix trims each caption to 254
 * characters and then keeps the captions distinct with a numeric suffix, comparing them
 * case-sensitively.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Common
{
    internal class LongHeadersSheetCheck : SheetCheckBase
    {
        public LongHeadersSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Long_headers;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            foreach (var caption in SheetHelper.GetColumnCaptions(data.Sheet))
            {
                if (caption.Length >= 255)
                    return false;
            }

            return true;
        }

        public override void Fix(SheetCheckerData data)
        {
            var found = new List<string>();
            for (int i = 1; i <= data.LastColumn; i++)
            {
                Range title = data.Sheet.Cells[1, i];
                string value2 = title.Value2;
                // Empty cells are skipped and left out of the clash list.
                if (value2 == null)
                    continue;
                if (value2.Length >= 255)
                    value2 = value2.Substring(0, 254);

                int j = 2;
                // On a clash, the text is cut to 252 minus the digits of j and then " j" is
                // appended, so a 254-character caption becomes 251 characters plus " 2", 253 in
                // all.
                while (found.Contains(value2))
                {
                    value2 = string.Format("{0} {1}", value2.Substring(0, Math.Min(value2.Length, 252 - j.ToString().Length)), j);
                    j++;
                }

                title.Value2 = value2;
                found.Add(value2);
            }
        }
    }
}
