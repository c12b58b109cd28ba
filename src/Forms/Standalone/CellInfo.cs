using System;

namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// One invoice number of the sequential-invoices check: its text, its row, its mask, the
    /// number read between the prefix and the suffix, and the result written back for it. Sorting
    /// puts the numbers in ascending order, so gaps show between neighbours.
    /// </summary>
    public class CellInfo : IComparable<CellInfo>
    {
        public CellInfo(string fullValue)
        {
            FullValue = fullValue;
        }

        public string FullValue { get; set; }
        public int Row { get; set; }
        public string Mask { get; set; }
        public int StartIndex { get; set; }
        public int EndIndex { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
        public int Number { get; set; }
        public string Result { get; set; }

        public int CompareTo(CellInfo other)
        {
            if (other == null)
            {
                return 1;
            }
            return Number.CompareTo(other.Number);
        }
    }
}
