// Stand-in for Excel's Areas collection (Microsoft.Office.Interop.Excel): the blocks of a multi-area range.
using System.Collections;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Areas : IEnumerable
    {
        readonly Range range;
        internal Areas(Range range) { this.range = range; }

        public Application Application { get { return range.Application; } }
        public dynamic Parent { get { return range; } }
        public int Count { get { return range.areas.Count; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Range this[int Index] { get { return Item(Index); } }

        public Range Item(int Index)
        {
            // An index outside 1 to Count throws ArgumentOutOfRangeException here, where Excel
            // raises a COMException.
            Area a = range.areas[Index - 1];
            return new Range(range.sheet, a.R1, a.C1, a.R2, a.C2);
        }

        public IEnumerator GetEnumerator()
        {
            return range.areas.Select(a => new Range(range.sheet, a.R1, a.C1, a.R2, a.C2)).ToList().GetEnumerator();
        }
    }
}
