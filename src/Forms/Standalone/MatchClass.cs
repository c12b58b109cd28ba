/*
 * Defines the keys used to match rows between two sheets. MatchClass holds up to three key values
 * with their row numbers, and compares keys exactly, by an edit-distance range, or by ordering the
 * joined key text. NumberFormat serves format values by 1-based position.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using TeamMateVSTO;
using TeamMateVSTO.Model;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using TeamMateVSTO.Forms;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class Join2SheetsForm : BaseForm
    {
    }

    public class MatchClassRows
    {
        public List<int> listRow { get; set; }
    }

    public class NumberFormat
    {
        private readonly object[] colFormat;
        private readonly bool oneColFormat;
        private readonly bool oneNumFormat;
        private readonly object[,] singleFormat;
        /// <summary>
        /// idx is 1-based, so idx 1 reads colFormat[0].
        /// </summary>
        public string ColumnNumberFormat(int idx) => Utils.ToString(colFormat[idx - 1]);
        /// <summary>
        /// When oneNumFormat is set, every position returns singleFormat[1,1]; any exception from
        /// the lookup yields 0 instead.
        /// </summary>
        public object this[int x, int y] { get { try { return oneNumFormat ? singleFormat[1,1] : singleFormat[x, y]; } catch (Exception) { return 0; } } }
        public int ColumnCount(int idx) => colFormat.GetLength(0);
    }

    public class MatchClass : IEquatable<MatchClass>
    {
        public string value1 { get; set; }
        public string value2 { get; set; }
        public string value3 { get; set; }
        public List<int> listRow { get; set; }
        public bool isCompare { get; set; }

        public bool Equals(MatchClass other)
        {
            // Uses string ==, so a null value and an empty value do not match.
            return other.value1 == this.value1 &&
                   other.value2 == this.value2 &&
                   other.value3 == this.value3;
        }

        /// <summary>
        /// Every checked pair must score between min and max inclusive, as returned by
        /// Join2SheetsForm.LevenshteinDistance; with min 0 and max 1, a score of 2 on value1 fails
        /// at once.
        /// </summary>
        public bool EqualsFuzzy(MatchClass other, int min, int max)
        {
            int val = Join2SheetsForm.LevenshteinDistance(Utils.ToString(this.value1), Utils.ToString(other.value1));

            bool res = (val <= max) && (val >= min);

            if (!res)
            {
                return res;
            }

            // When both sides are null or empty, the pair is skipped, so an unused key never
            // causes a failure.
            if (!string.IsNullOrEmpty(this.value2) || !string.IsNullOrEmpty(other.value2))
            {
                val = Join2SheetsForm.LevenshteinDistance(Utils.ToString(this.value2), Utils.ToString(other.value2));

                res = (val <= max) && (val >= min);

                if (!res)
                {
                    return res;
                }
            }

            if (!string.IsNullOrEmpty(this.value3) || !string.IsNullOrEmpty(other.value3))
            {
                val = Join2SheetsForm.LevenshteinDistance(Utils.ToString(this.value3), Utils.ToString(other.value3));

                res = (val <= max) && (val >= min);
            }

            return res;
        }

        public int CompareTo(MatchClass other)
        {
            // Values are joined with no separator, so ("ab","c") and ("a","bc") compare as equal.
            var v1 = $"{this.value1}{this.value2}{this.value3}";
            var v2 = $"{other.value1}{other.value2}{other.value3}";
            return v1.CompareTo(v2);
        }
    }
}
