/*
 * Plain holders for Excel state: a cell's address, value, number format and font as strings, and a
 * worksheet and range paired with a source address.
 */
using System;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    internal class CellHistory
    {

        public string NumberFormat { get; set; }
        public string Adress { get; set; }
        public string Value { get; set; }
        public string FontName { get; set; }
    }

    internal class RangeHistory
    {
        public Worksheet Worksheet;
        public Range Range;
        public string sourceAddress { get; set; }
        /// <summary>
        /// These two properties give the Worksheet and Range fields again under other names.
        /// </summary>
        public Worksheet XlSheet => Worksheet;
        public Range CopiedCell => Range;
    }
}
