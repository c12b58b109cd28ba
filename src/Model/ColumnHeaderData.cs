using System;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Describes a coumn header.
    /// </summary>
    public partial class ColumnHeaderData
    {
        /// <summary>
        /// Value stored within a header cell.
        /// </summary>
        public object HeaderValue { get; }

        /// <summary>
        /// Column index.
        /// </summary>
        public int ColumnIndex { get; }

        /// <summary>
        /// Returns string representation of the header.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Convert.ToString turns a null header value into an empty string, so this never
            // returns null.
            return Convert.ToString(HeaderValue);
        }

        /// <summary>
        /// Compares contentr of two header objects.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(this, obj)) return true;
            var header = obj as ColumnHeaderData;
            if (header == null) return false;
            // Equality ignores HeaderValue: two headers with the same column index are equal even
            // when their text differs.
            return ColumnIndex == header.ColumnIndex;
        }

        /// <summary>
        /// Returns hashes of a header.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Must stay consistent with Equals, which compares only ColumnIndex.
            return ColumnIndex;
        }
    }
}
