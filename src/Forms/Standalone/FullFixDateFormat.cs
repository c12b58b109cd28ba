/*
 * Holds one whole date pattern: its mask text, its parts in reading order, and where among them
 * the year, month and day parts sit. The parts are FixDateFormat objects matched against text, and
 * the three indexes point into Formats, so the numbers read for those parts can be found by
 * position. An index of -1 means no such part has been set.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
namespace TeamMateVSTO.Forms.Standalone
{
    public class FullFixDateFormat
    {
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mask;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<FixDateFormat> formats;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int yearFormatIndex;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int monthFormatIndex;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int dayFormatIndex;

        /// <summary>
        /// A pattern with no parts yet and none of the year, month and day found (-1).
        /// </summary>
        public FullFixDateFormat(string mask)
        {
            this.mask = mask;
            formats = new List<FixDateFormat>();
            yearFormatIndex = monthFormatIndex = dayFormatIndex = -1;
        }
        public string Mask
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mask;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                mask = value;
            }
        }
        public List<FixDateFormat> Formats
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return formats;
            }

            // Replacing the list leaves the year, month and day indexes as they were, so they may
            // then point at other parts.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                formats = value;
            }
        }
        public int YearFormatIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return yearFormatIndex;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                yearFormatIndex = value;
            }
        }
        public int MonthFormatIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return monthFormatIndex;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                monthFormatIndex = value;
            }
        }
        public int DayFormatIndex
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return dayFormatIndex;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                dayFormatIndex = value;
            }
        }
    }
}
