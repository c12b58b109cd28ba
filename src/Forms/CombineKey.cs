/*
 * Represents a combine key as a column number, a display name and a flag that marks the key as a
 * delimiter instead of a column. FullName puts delimiter names in quotes and returns other names
 * unchanged. ToString always gives the bare name.
 */
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Forms
{
    class CombineKey
    {
        // How a delimiter key is shown: the delimiter text in quotes.
        private const string STR_CustomName_SheetColumn = "\"{0}\"";

        public int Column
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.column;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.column = value;
            }
        }

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.name;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.name = value;
            }
        }

        /// <summary>
        /// FullName depends on IsDelimetry, so set the flag before reading it. For example, a
        /// delimiter named "-" gives "\"-\"", and a column key named "Code" gives "Code".
        /// </summary>
        public string FullName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (!this.IsDelimetry)
                {
                    return this.Name;
                }
                // A null Name is formatted as empty text, so a delimiter with no name gives two
                // quote marks.
                return string.Format(STR_CustomName_SheetColumn, this.Name);
            }
        }

        public bool IsDelimetry
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.isDelimetry;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.isDelimetry = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return this.Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CombineKey()
        {
        }

        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Stays 0 until set. The setter does no range check.
        /// </summary>
        private int column;

        private string name;
        /// <summary>
        /// Defaults to false, so a new key counts as a column key.
        /// </summary>
        private bool isDelimetry;
    }
}
