// Stand-in for Excel's Hyperlinks and Hyperlink (Microsoft.Office.Interop.Excel): links kept on their cells; following one activates its target.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Hyperlinks : IEnumerable
    {
        readonly Worksheet sheet;
        readonly Range scope;   // null: the whole sheet
        internal Hyperlinks(Worksheet sheet, Range scope) { this.sheet = sheet; this.scope = scope; }

        IEnumerable<Hyperlink> Items
        {
            get { return sheet.HyperlinkList.Where(h => scope == null || scope.areas.Any(a => a.Contains(h.Anchor.Row, h.Anchor.Column))); }
        }

        public Application Application { get { return sheet.Application; } }
        public dynamic Parent { get { return (object)scope ?? sheet; } }
        public int Count { get { return Items.Count(); } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Hyperlink this[object Index] { get { return Item(Index); } }
        /// <summary>
        /// An index past Count throws ArgumentOutOfRangeException from ElementAt, where Excel
        /// raises a COMException.
        /// </summary>
        public Hyperlink Item(object Index) { return Items.ElementAt(Convert.ToInt32(Index) - 1); }

        public dynamic Add(object Anchor, string Address, object SubAddress = null, object ScreenTip = null, object TextToDisplay = null)
        {
            Range cell = (Range)Anchor;
            var link = new Hyperlink(cell)
            {
                Address = Address ?? "",
                SubAddress = A1.Missing(SubAddress) ? "" : Convert.ToString(SubAddress),
                ScreenTip = A1.Missing(ScreenTip) ? "" : Convert.ToString(ScreenTip)
            };
            sheet.HyperlinkList.RemoveAll(h => h.Anchor.Row == cell.Row && h.Anchor.Column == cell.Column);
            sheet.HyperlinkList.Add(link);
            if (!A1.Missing(TextToDisplay)) cell.Value2 = Convert.ToString(TextToDisplay);
            else if (CellValues.IsBlank(sheet.GetCell(cell.Row, cell.Column)?.Value)) cell.Value2 = link.Address.Length > 0 ? link.Address : link.SubAddress;
            return link;
        }

        public void Delete() { foreach (Hyperlink h in Items.ToList()) h.Delete(); }
        public IEnumerator GetEnumerator() { return Items.ToList().GetEnumerator(); }
    }

    public class Hyperlink
    {
        internal Hyperlink(Range anchor) { Anchor = anchor; }

        internal Range Anchor;
        public Range Range { get { return Anchor; } }
        public dynamic Parent { get { return Anchor; } }
        public Application Application { get { return Anchor.Application; } }
        public string Address { get; set; }
        public string SubAddress { get; set; }
        public string ScreenTip { get; set; }
        public string Name { get { return Address.Length > 0 ? Address : SubAddress; } }
        public string TextToDisplay
        {
            get { return CellValues.GetText(Anchor.sheet.GetCell(Anchor.Row, Anchor.Column)); }
            set { Anchor.Value2 = value; }
        }

        public void Delete() { Anchor.sheet.HyperlinkList.Remove(this); }

        // Following a link inside the workbook selects its target, as Excel does.
        public void Follow(object NewWindow = null, object AddHistory = null, object ExtraInfo = null, object Method = null, object HeaderInfo = null)
        {
            // A link with only an Address does nothing here, where Excel opens that address, for
            // example in a browser.
            if (string.IsNullOrEmpty(SubAddress)) return;
            Range target = Anchor.sheet.GetRange(SubAddress, null);
            target.sheet.Activate();
            target.Select();
        }
    }
}
