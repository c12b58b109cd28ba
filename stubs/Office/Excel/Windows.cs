// Stand-in for Excel's Windows and Window (Microsoft.Office.Interop.Excel): one window per workbook, its settings kept as set.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Windows : IEnumerable
    {
        readonly Application app;
        readonly Workbook book;   // null: the windows of every open workbook
        Window own;

        internal Windows(Application app, Workbook book) { this.app = app; this.book = book; }

        internal Window First { get { return own ?? (own = new Window(book)); } }

        IEnumerable<Window> All
        {
            get { return book != null ? new[] { First } : app.Workbooks.List.Select(b => b.Window); }
        }

        public Application Application { get { return app; } }
        public int Count { get { return All.Count(); } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Window this[object Index] { get { return Item(Index); } }

        public Window Item(object Index)
        {
            if (Index is string s) return All.First(w => string.Equals(w.Caption, s, StringComparison.OrdinalIgnoreCase));
            return All.ElementAt(Convert.ToInt32(Index) - 1);
        }

        public IEnumerator GetEnumerator() { return All.ToList().GetEnumerator(); }
        /// <summary>
        /// Nothing is arranged in this stub, unlike Excel, which tiles or cascades the open
        /// windows.
        /// </summary>
        public dynamic Arrange(object ArrangeStyle = null, object ActiveWorkbook = null, object SyncHorizontal = null, object SyncVertical = null) { return true; }
    }

    public class Window
    {
        readonly Workbook book;
        internal Window(Workbook book) { this.book = book; }

        public Application Application { get { return book.Application; } }
        public dynamic Parent { get { return book; } }
        /// <summary>
        /// Setting the caption is ignored in this stub and the getter always gives the workbook
        /// name, unlike Excel, where the caption can be changed.
        /// </summary>
        public dynamic Caption { get { return book.Name; } set { } }
        public dynamic ActiveSheet { get { return book.Active; } }
        public Range ActiveCell { get { return book.Application.ActiveWorkbook == book ? book.Application.ActiveCell : null; } }
        public dynamic Selection { get { return book.Active?.Selected ?? new Range(book.Active, 1, 1, 1, 1); } }
        public Range RangeSelection { get { return (Range)Selection; } }
        /// <summary>
        /// A fixed 41 rows by 21 columns from the scroll position in this stub, unlike Excel, where
        /// the visible range follows the window size and zoom.
        /// </summary>
        public Range VisibleRange { get { return new Range(book.Active, ScrollRow, ScrollColumn, ScrollRow + 40, ScrollColumn + 20); } }
        public Sheets SelectedSheets { get { return book.Sheets; } }
        /// <summary>
        /// A fixed 0 in this stub, unlike Excel, which gives the window's real handle.
        /// </summary>
        public int Hwnd { get { return 0; } }
        public int WindowNumber { get { return 1; } }
        public int Index { get { return 1; } }

        public dynamic WindowState { get; set; } = -4143;
        public dynamic Zoom { get; set; } = 100;
        public bool FreezePanes { get; set; }
        public int SplitRow { get; set; }
        public int SplitColumn { get; set; }
        public bool Split { get; set; }
        public int ScrollRow { get; set; } = 1;
        public int ScrollColumn { get; set; } = 1;
        public bool DisplayGridlines { get; set; } = true;
        public bool DisplayHeadings { get; set; } = true;
        public bool DisplayZeros { get; set; } = true;
        public bool DisplayFormulas { get; set; }
        public bool DisplayWorkbookTabs { get; set; } = true;
        public bool DisplayHorizontalScrollBar { get; set; } = true;
        public bool DisplayVerticalScrollBar { get; set; } = true;
        public bool Visible { get; set; } = true;
        public dynamic View { get; set; } = 1;
        public double Width { get; set; } = 800;
        public double Height { get; set; } = 600;
        public double Left { get; set; }
        public double Top { get; set; }
        public double UsableWidth { get { return Width; } }
        public double UsableHeight { get { return Height; } }
        public dynamic TabRatio { get; set; } = 0.6;

        public dynamic Activate() { book.Activate(); return true; }
        public dynamic ActivateNext() { return true; }
        public dynamic ActivatePrevious() { return true; }
        public bool Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null) { book.Close(SaveChanges, Filename, RouteWorkbook); return true; }
        public dynamic ScrollIntoView(int Left, int Top, int Width, int Height, object Start = null) { return true; }
        public dynamic SmallScroll(object Down = null, object Up = null, object ToRight = null, object ToLeft = null) { return true; }
        /// <summary>
        /// A fixed 4/3 ratio in this stub that ignores zoom, screen resolution and window position,
        /// unlike Excel, which gives screen coordinates.
        /// </summary>
        public int PointsToScreenPixelsX(int Points) { return Points * 4 / 3; }
        public int PointsToScreenPixelsY(int Points) { return Points * 4 / 3; }
    }
}
