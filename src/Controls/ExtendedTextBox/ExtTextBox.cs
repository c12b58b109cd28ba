/*
 * Draws and edits text on a grid of fixed cells, where a Location's X is the line and Y the
 * column. The box keeps a TextSource of Lines and an Area selection whose Start is the caret and
 * End the anchor; mouse and key handlers turn input into a Location, clamp it, and hand it to
 * SetSelection, which repaints and raises SelectionChanged. Every edit goes through
 * ReplaceSelection, which rewrites lines, recomputes scroll ranges and moves the caret. The scroll
 * bars' values are the first shown line and column, and every pixel position is derived from them
 * with TextLeft, the column width and the line height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls.ExtendedTextBox
{
    /// <summary>
    /// Text box for fixed-width text such as a printed report: each character takes a column
    /// SymblolWidth pixels wide and each line SymbolHeight pixels high, so columns line up across
    /// lines. Lines carry a background brush and filled character ranges (Area.SetStyle), the
    /// mouse and the arrow keys select text (Selection), a margin shows line numbers offset by
    /// AdditionRow, and the scroll bars count columns and lines. Unless ReadOnly, typed
    /// characters, Backspace and Delete edit the text.
    /// </summary>
    public class ExtTextBox : UserControl
    {
        /// <summary>
        /// Docked child bars; their Value is the view's origin in columns and lines, not pixels.
        /// </summary>
        private readonly HScrollBar hScroll = new HScrollBar();
        private readonly VScrollBar vScroll = new VScrollBar();
        /// <summary>
        /// Replaced through the TextSource setter, which substitutes a new empty source for null.
        /// </summary>
        private TextSource textSource;
        /// <summary>
        /// Replaced with a new Area on each change rather than edited in place, except where Back
        /// and Delete widen it just before ReplaceSelection.
        /// </summary>
        private Area selection;
        /// <summary>
        /// Previous bar values, kept so the Scroll event can report OldValue.
        /// </summary>
        private int oldHValue;
        private int oldVValue;
        /// <summary>
        /// True from a left press inside the text until the left release; OnMouseMove extends the
        /// selection only while it is set.
        /// </summary>
        private bool selecting;

        private int additionRow;
        private int symbolWidth = 8;
        private int symbolHeight = 14;
        private int charWidth = 7;
        private int leftPadding;
        private Padding paddings;
        private bool showLineNumber = true;
        private bool showScrollBars = true;
        private bool isDoubleWidth;
        private int calculatedRows;

        /// <summary>
        /// Raised on every selection change, including each step of a mouse drag.
        /// </summary>
        public event EventHandler SelectionChanged;

        /// <summary>
        /// Raised once a move is over: after mouse up, a caret key or MoveCaret, but not after
        /// edits or a text reset.
        /// </summary>
        public event EventHandler SelectionChangedDelayed;

        /// <summary>
        /// A right click on the text: the caller shows its menu for the selection at e.Location.
        /// </summary>
        public event EventHandler<MouseEventArgs> VisualMarkerClick;

        public ExtTextBox()
        {
            // The control paints itself, double-buffered, repaints on resize, and can take focus
            // so keys reach it.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            // Characters are placed by column width, not by measuring the font, so the font only
            // shapes the glyphs.
            Font = new Font(FontFamily.GenericMonospace, 9f);
            textSource = new TextSource(this);
            selection = new Area(this, 0, 0, 0, 0);
            hScroll.Dock = DockStyle.Bottom;
            vScroll.Dock = DockStyle.Right;
            // Both bars share one handler, which tells them apart by sender.
            hScroll.ValueChanged += new EventHandler(ScrollBarValueChanged);
            vScroll.ValueChanged += new EventHandler(ScrollBarValueChanged);
            Controls.Add(hScroll);
            Controls.Add(vScroll);
        }

        /// <summary>
        /// Added to the 0-based line index to give the line number shown in the margin, so the
        /// margin can show file rows when the box holds a window of a file.
        /// </summary>
        public int AdditionRow
        {
            get { return additionRow; }
            set { additionRow = value; Invalidate(); }
        }

        /// <summary>
        /// Width in pixels of a digit in the line-number margin.
        /// </summary>
        public int CharWidth
        {
            get { return charWidth; }
            // Kept at least 1 so the margin keeps a width.
            set { charWidth = Math.Max(1, value); Invalidate(); }
        }

        /// <summary>
        /// Width in pixels of a text column.
        /// </summary>
        public int SymblolWidth
        {
            get { return symbolWidth; }
            // Kept at least 1 because VisibleColumns and PointToPlace divide by it; the visible
            // column count changes, so the scroll ranges are recomputed.
            set { symbolWidth = Math.Max(1, value); UpdateScrollbars(); Invalidate(); }
        }

        /// <summary>
        /// Height in pixels of a line.
        /// </summary>
        public int SymbolHeight
        {
            get { return symbolHeight; }
            // Kept at least 1 because VisibleLines and PointToPlace divide by it.
            set { symbolHeight = Math.Max(1, value); UpdateScrollbars(); Invalidate(); }
        }

        /// <summary>
        /// Space in pixels between the line-number margin and the text.
        /// </summary>
        public int LeftPadding
        {
            get { return leftPadding; }
            set { leftPadding = value; Invalidate(); }
        }

        /// <summary>
        /// Space in pixels around the lines.
        /// </summary>
        public Padding Paddings
        {
            get { return paddings; }
            // Padding changes the room for text, and so the visible lines and columns behind the
            // scroll ranges.
            set { paddings = value; UpdateScrollbars(); Invalidate(); }
        }

        public bool ShowLineNumber
        {
            get { return showLineNumber; }
            // Showing or hiding numbers moves TextLeft and so changes the number of visible
            // columns.
            set { showLineNumber = value; UpdateScrollbars(); Invalidate(); }
        }

        /// <summary>
        /// Hidden scroll bars still keep the position, which the caller may set.
        /// </summary>
        public bool ShowScrollBars
        {
            get { return showScrollBars; }
            set
            {
                showScrollBars = value;
                // A hidden bar's space is given back to the text in TextWidth and TextHeight.
                hScroll.Visible = value;
                vScroll.Visible = value;
                UpdateScrollbars();
                Invalidate();
            }
        }

        /// <summary>
        /// A row count whose line-number margin the box keeps free even when it shows no numbers,
        /// so that a box above another lines its columns up with the other's.
        /// </summary>
        public int calcRows
        {
            get { return calculatedRows; }
            // The margin is sized for the larger of this count and the real line count.
            set { calculatedRows = value; UpdateScrollbars(); Invalidate(); }
        }

        /// <summary>
        /// Set beside a doubled SymblolWidth for text of full-width characters; the column width
        /// itself comes from SymblolWidth.
        /// </summary>
        public bool IsDoubleWidth
        {
            get { return isDoubleWidth; }
            set { isDoubleWidth = value; Invalidate(); }
        }

        /// <summary>
        /// When true, a click past a line's end places the caret there; otherwise at the end.
        /// </summary>
        public bool VirtualSpace { get; set; }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// Horizontal position in columns: Value is the first column shown.
        /// </summary>
        public new HScrollBar HorizontalScroll
        {
            get { return hScroll; }
        }

        /// <summary>
        /// Vertical position in lines: Value is the first line shown.
        /// </summary>
        public new VScrollBar VerticalScroll
        {
            get { return vScroll; }
        }

        public TextSource TextSource
        {
            get { return textSource; }
            set
            {
                // ResetSelection then puts the caret at 0,0 and both bars back to 0 for the new
                // text.
                textSource = value ?? new TextSource(this);
                ResetSelection();
            }
        }

        public override string Text
        {
            get { return textSource == null ? string.Empty : textSource.GetText(); }
            set
            {
                if (textSource == null)
                    textSource = new TextSource(this);
                // The new lines must be in place before ResetSelection recomputes scroll ranges;
                // TextChanged comes last, so handlers see the reset caret.
                textSource.SetText(value);
                ResetSelection();
                OnTextChanged(EventArgs.Empty);
            }
        }

        public int RowsCount
        {
            get { return textSource.Lines.Count; }
        }

        public Line this[int index]
        {
            // No range check here; callers pass clamped lines.
            get { return textSource.Lines[index]; }
        }

        public Area Selection
        {
            get { return selection; }
        }

        public string SelectedText
        {
            get { return selection.Text; }
            set
            {
                // An empty selection with nothing to insert changes nothing; a null value with a
                // selection deletes it, since null becomes an empty string.
                if (selection.IsEmpty && string.IsNullOrEmpty(value))
                    return;
                ReplaceSelection(value ?? string.Empty);
            }
        }

        /// <summary>
        /// Puts an empty selection at the column of the line and scrolls it into view.
        /// </summary>
        public void MoveCaret(int line, int column)
        {
            Location place = Clamp(new Location(line, column));
            SetSelection(place, place);
            DoCaretVisible();
            OnSelectionChangedDelayed();
        }

        /// <summary>
        /// Top-left corner, in client pixels, of the character at the place.
        /// </summary>
        public Point PlaceToPoint(Location place)
        {
            // With TextLeft 40, first column 2 and width 8, column 5 lands at x = 40 + 3 × 8 = 64;
            // places scrolled out of view give points outside the text area.
            return new Point(TextLeft + (place.Y - hScroll.Value) * symbolWidth,
                             paddings.Top + (place.X - vScroll.Value) * symbolHeight);
        }

        /// <summary>
        /// Sets the scroll ranges from the text's longest line, its line count and the room the
        /// box has.
        /// </summary>
        public void UpdateScrollbars()
        {
            if (textSource == null)
                return;
            int columns = VisibleColumns;
            int lines = VisibleLines;
            hScroll.Minimum = 0;
            // WinForms lets a bar reach Maximum - LargeChange + 1, so with a longest line of 100
            // and 30 visible columns the first column can go up to 71.
            hScroll.Maximum = Math.Max(0, textSource.MaxLineLength);
            hScroll.LargeChange = Math.Max(1, columns);
            vScroll.Minimum = 0;
            vScroll.Maximum = Math.Max(0, RowsCount - 1);
            vScroll.LargeChange = Math.Max(1, lines);
            // Hidden bars keep whatever Enabled they had.
            if (showScrollBars)
            {
                hScroll.Enabled = textSource.MaxLineLength > columns;
                vScroll.Enabled = RowsCount > lines;
            }
        }

        /// <summary>
        /// The margin fits the digits of the highest number plus one: additionRow 1000 with 250
        /// lines gives 1250, four digits, so 5 × 7 = 35 pixels.
        /// </summary>
        private int TextLeft
        {
            get
            {
                int margin = 0;
                if (showLineNumber || calculatedRows > 0)
                {
                    int lastNumber = additionRow + Math.Max(RowsCount, calculatedRows);
                    margin = (lastNumber.ToString().Length + 1) * charWidth;
                }
                return paddings.Left + margin + leftPadding;
            }
        }

        private int TextWidth
        {
            // Can go negative on a tiny control; VisibleColumns and the paint clip keep that from
            // breaking anything.
            get { return ClientSize.Width - TextLeft - paddings.Right - (showScrollBars ? vScroll.Width : 0); }
        }

        private int TextHeight
        {
            get { return ClientSize.Height - paddings.Top - paddings.Bottom - (showScrollBars ? hScroll.Height : 0); }
        }

        private int VisibleColumns
        {
            // Partial columns do not count: 300 pixels at width 8 give 37.
            get { return Math.Max(1, TextWidth / symbolWidth); }
        }

        private int VisibleLines
        {
            get { return Math.Max(1, TextHeight / symbolHeight); }
        }

        /// <summary>
        /// Scroll ranges are updated before the values are zeroed so they fit the new text; a
        /// changed value also raises Scroll.
        /// </summary>
        private void ResetSelection()
        {
            selection = new Area(this, 0, 0, 0, 0);
            UpdateScrollbars();
            hScroll.Value = 0;
            vScroll.Value = 0;
            Invalidate();
            OnSelectionChanged();
        }

        private Location Clamp(Location place)
        {
            // Lines clamp to 0 through RowsCount - 1 and the line is then read, so the text source
            // must hold at least one line.
            place.X = Math.Max(0, Math.Min(place.X, RowsCount - 1));
            int length = this[place.X].Count;
            // With VirtualSpace the column only has to be non-negative; otherwise it stops at the
            // line's end.
            place.Y = Math.Max(0, VirtualSpace ? place.Y : Math.Min(place.Y, length));
            return place;
        }

        private Location PointToPlace(Point point)
        {
            int line = vScroll.Value + (int)Math.Floor((point.Y - paddings.Top) / (double)symbolHeight);
            // Adding half a column snaps to the nearest gap between characters: with TextLeft 40
            // and width 8, x = 53 gives (53 - 40 + 4) / 8 = 2.1, column 2, while x = 51 gives
            // column 1.
            int column = hScroll.Value + (int)Math.Floor((point.X - TextLeft + symbolWidth / 2) / (double)symbolWidth);
            return Clamp(new Location(line, column));
        }

        /// <summary>
        /// Start is the caret; End stays where the selection began.
        /// </summary>
        private void SetSelection(Location start, Location end)
        {
            // The Area's constructor coordinates are overwritten at once by Start and End.
            selection = new Area(this, 0, 0, 0, 0) { Start = start, End = end };
            Invalidate();
            OnSelectionChanged();
        }

        private void DoCaretVisible()
        {
            Location caret = selection.Start;
            if (caret.X < vScroll.Value)
                vScroll.Value = caret.X;
            else if (caret.X >= vScroll.Value + VisibleLines)
                vScroll.Value = Math.Min(vScroll.Maximum, caret.X - VisibleLines + 1);
            // Columns are capped at Maximum so a caret far into virtual space cannot push the bar
            // out of range.
            if (caret.Y < hScroll.Value)
                hScroll.Value = Math.Min(hScroll.Maximum, caret.Y);
            else if (caret.Y >= hScroll.Value + VisibleColumns)
                hScroll.Value = Math.Min(hScroll.Maximum, caret.Y - VisibleColumns + 1);
        }

        /// <summary>
        /// Replaces the selected text with the value and leaves the caret after it.
        /// </summary>
        private void ReplaceSelection(string value)
        {
            // A normalized copy makes the replacement independent of which way the selection was
            // dragged.
            Area area = selection.Clone();
            area.Normalize();
            Location from = area.Start;
            Location to = area.End;
            string first = this[from.X].Text;
            string last = this[to.X].Text;
            // A caret in virtual space past the line's end pads with spaces: "ab" with the caret
            // at column 5 becomes "ab   " before the new text.
            string prefix = first.Length >= from.Y ? first.Substring(0, from.Y) : first.PadRight(from.Y);
            string suffix = to.Y < last.Length ? last.Substring(to.Y) : string.Empty;
            // Only parts[0] is read unconditionally; the number of parts past the first is the
            // number of lines added.
            string[] parts = TextSource.SplitLines(value);

            textSource.Lines.RemoveRange(from.X + 1, to.X - from.X);
            Line line = this[from.X];
            // The first line's columns shift, so its fills no longer match and are dropped.
            line.Styles.Clear();
            line.Text = prefix + parts[0];
            for (int i = 1; i < parts.Length; i++)
                textSource.Lines.Insert(from.X + i, new Line(parts[i]));
            Line lastLine = this[from.X + parts.Length - 1];
            int caretColumn = lastLine.Count;
            lastLine.Text += suffix;

            Location caret = new Location(from.X + parts.Length - 1, caretColumn);
            // Scroll ranges must match the new text before DoCaretVisible clamps against Maximum.
            UpdateScrollbars();
            SetSelection(caret, caret);
            DoCaretVisible();
            // TextChanged is raised after the caret has moved, so handlers see the new position.
            OnTextChanged(EventArgs.Empty);
        }

        private void ScrollBarValueChanged(object sender, EventArgs e)
        {
            // Every change, whether from the bar, code or the wheel, is reported as ThumbPosition
            // with the old value kept per bar.
            ScrollEventArgs args;
            if (sender == hScroll)
            {
                args = new ScrollEventArgs(ScrollEventType.ThumbPosition, oldHValue, hScroll.Value, ScrollOrientation.HorizontalScroll);
                oldHValue = hScroll.Value;
            }
            else
            {
                args = new ScrollEventArgs(ScrollEventType.ThumbPosition, oldVValue, vScroll.Value, ScrollOrientation.VerticalScroll);
                oldVValue = vScroll.Value;
            }
            Invalidate();
            OnScroll(args);
        }

        protected virtual void OnSelectionChanged()
        {
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnSelectionChangedDelayed()
        {
            SelectionChangedDelayed?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResize(EventArgs e)
        {
            // Scroll ranges depend on the client size, so they are redone before Resize is raised.
            UpdateScrollbars();
            base.OnResize(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left press counts, and not one right of or below the text; a press in the
            // margin to the left lands at a column before the first shown, down to 0.
            if (e.Button != MouseButtons.Left || e.X >= TextLeft + TextWidth || e.Y >= paddings.Top + TextHeight)
                return;
            // Focus is taken so the keys that follow reach OnKeyDown.
            Focus();
            Location place = PointToPlace(e.Location);
            // Shift keeps the old anchor and moves only the caret, extending the selection.
            if ((ModifierKeys & Keys.Shift) != 0)
                SetSelection(place, selection.End);
            else
                SetSelection(place, place);
            selecting = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!selecting)
                return;
            Location place = PointToPlace(e.Location);
            // Moves that stay in the same cell are ignored, so a drag does not repaint and raise
            // events for every pixel.
            if (place.X == selection.Start.X && place.Y == selection.Start.Y)
                return;
            SetSelection(place, selection.End);
            // Dragging past an edge scrolls only while the mouse keeps moving.
            DoCaretVisible();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // The delayed event fires once the drag ends.
            if (e.Button == MouseButtons.Left && selecting)
            {
                selecting = false;
                OnSelectionChangedDelayed();
            }
            else if (e.Button == MouseButtons.Right)
            {
                // A right release never changes the selection, since OnMouseDown ignores the right
                // button; the handler gets the mouse position.
                VisualMarkerClick?.Invoke(this, e);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // The highest first line that still fills the view; e.g. Maximum 49 and LargeChange 20
            // give 30.
            int maxValue = Math.Max(0, vScroll.Maximum - vScroll.LargeChange + 1);
            // Wheel delta counts notches of 120, three lines each: -240 scrolls down 6 lines, and
            // deltas below 120 round to 0 and do not scroll.
            vScroll.Value = Math.Max(0, Math.Min(maxValue, vScroll.Value - e.Delta / 120 * 3));
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Masking the modifiers lets Shift with these keys through too; without this the form
            // would use them to move focus.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                case Keys.Up:
                case Keys.Down:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // A KeyDown subscriber that set Handled stops the box from acting on the key.
            if (e.Handled)
                return;
            Location caret = selection.Start;
            switch (e.KeyCode)
            {
                case Keys.Left:
                    // GoLeft on a copy wraps from column 0 to the end of the line above, and stays
                    // put at 0,0.
                    Area area = selection.Clone();
                    area.GoLeft(true);
                    caret = area.Start;
                    break;
                case Keys.Right:
                    // At a line's end the caret wraps to the next line's start; at the end of the
                    // last line it stays.
                    if (caret.Y < this[caret.X].Count || VirtualSpace)
                        caret.Y++;
                    else if (caret.X < RowsCount - 1)
                        caret = new Location(caret.X + 1, 0);
                    break;
                case Keys.Up:
                    // Up and Down may leave the text; Clamp below brings the line back into range
                    // and cuts the column to the new line's length.
                    caret.X--;
                    break;
                case Keys.Down:
                    caret.X++;
                    break;
                case Keys.Home:
                    caret.Y = 0;
                    break;
                case Keys.End:
                    caret.Y = this[caret.X].Count;
                    break;
                case Keys.Back:
                    // In ReadOnly the key is left unhandled.
                    if (ReadOnly)
                        return;
                    // An empty selection is widened one character to the left; at column 0 it
                    // spans the line break, so the lines merge, and at 0,0 it stays empty and
                    // nothing is removed.
                    if (selection.IsEmpty)
                    {
                        Area back = selection.Clone();
                        back.GoLeft(true);
                        selection = back;
                    }
                    ReplaceSelection(string.Empty);
                    e.Handled = true;
                    return;
                case Keys.Delete:
                    if (ReadOnly)
                        return;
                    // An empty selection is widened to the next character, or the next line's
                    // start, which joins the lines; at the end of the last line it stays empty.
                    if (selection.IsEmpty)
                    {
                        Location next = selection.Start;
                        if (next.Y < this[next.X].Count)
                            next.Y++;
                        else if (next.X < RowsCount - 1)
                            next = new Location(next.X + 1, 0);
                        selection = new Area(this, 0, 0, 0, 0) { Start = next, End = selection.End };
                    }
                    ReplaceSelection(string.Empty);
                    e.Handled = true;
                    return;
                // Other keys stay unhandled, so typed characters reach OnKeyPress.
                default:
                    return;
            }
            caret = Clamp(caret);
            // Shift keeps the anchor; otherwise the selection collapses onto the caret.
            SetSelection(caret, e.Shift ? selection.End : caret);
            DoCaretVisible();
            OnSelectionChangedDelayed();
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters are not inserted: Backspace arrives here too after OnKeyDown
            // handled it, and Enter and Tab add nothing.
            if (e.Handled || ReadOnly || char.IsControl(e.KeyChar))
                return;
            // Typing replaces any selection with the character.
            ReplaceSelection(e.KeyChar.ToString());
            e.Handled = true;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // The caret is drawn only while focused, so a focus change needs a repaint.
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        /// <summary>
        /// Draws the visible lines: line background, filled ranges, selection, characters one per
        /// column, the caret when focused, and the line-number margin.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int textLeft = TextLeft;
            int width = TextWidth;
            int firstLine = vScroll.Value;
            int firstColumn = hScroll.Value;
            // One line more than fits is drawn to fill a partly shown last line, but never past
            // the text's end.
            int lastLine = Math.Min(RowsCount - 1, firstLine + VisibleLines);
            // Two extra columns cover a partly shown one at the right edge.
            int lastColumn = firstColumn + VisibleColumns + 1;
            // A normalized copy lets rows be compared against Start and End in order.
            Area sel = selection.Clone();
            sel.Normalize();

            using (Brush textBrush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            using (Brush selectionBrush = new SolidBrush(Color.FromArgb(80, SystemColors.Highlight)))
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                // The clip keeps fills and glyphs of columns scrolled off to the left out of the
                // margin and padding.
                g.SetClip(new Rectangle(textLeft, paddings.Top, Math.Max(0, width), Math.Max(0, TextHeight)));
                for (int row = firstLine; row <= lastLine; row++)
                {
                    Line line = this[row];
                    int y = paddings.Top + (row - firstLine) * symbolHeight;
                    // Layers go background, fills, selection, then glyphs, so text is drawn on
                    // top.
                    if (line.BackgroundBrush != null)
                        g.FillRectangle(line.BackgroundBrush, textLeft, y, width, symbolHeight);
                    foreach (StyledRange range in line.Styles)
                        FillColumns(g, range.Style.Brush, range.From, range.To, y);
                    if (!sel.IsEmpty && row >= sel.Start.X && row <= sel.End.X)
                    {
                        int from = row == sel.Start.X ? sel.Start.Y : 0;
                        // On rows before the selection's last, the highlight runs one column past
                        // the line's end to show the selected line break.
                        int to = row == sel.End.X ? sel.End.Y : line.Count + 1;
                        FillColumns(g, selectionBrush, from, to, y);
                    }
                    string text = line.Text;
                    // One glyph per column at that column's cell; white space is only skipped, as
                    // its column is still counted.
                    for (int column = firstColumn; column < text.Length && column <= lastColumn; column++)
                    {
                        char ch = text[column];
                        if (char.IsWhiteSpace(ch))
                            continue;
                        g.DrawString(ch.ToString(), Font, textBrush, textLeft + (column - firstColumn) * symbolWidth, y, format);
                    }
                }
                // The caret shows only when focused and nothing is selected.
                if (Focused && sel.IsEmpty)
                {
                    Point caret = PlaceToPoint(selection.Start);
                    g.DrawLine(SystemPens.WindowText, caret.X, caret.Y, caret.X, caret.Y + symbolHeight - 1);
                }
                // The clip is lifted so the line-number margin can be drawn.
                g.ResetClip();

                if (showLineNumber)
                {
                    // The numbers are right-aligned in a box ending half a digit before the
                    // margin's edge; numbers start at 1, so additionRow 100 shows 101 on the first
                    // line.
                    int marginRight = textLeft - leftPadding;
                    using (StringFormat numberFormat = new StringFormat(StringFormatFlags.NoWrap))
                    {
                        numberFormat.Alignment = StringAlignment.Far;
                        for (int row = firstLine; row <= lastLine; row++)
                        {
                            int y = paddings.Top + (row - firstLine) * symbolHeight;
                            g.DrawString((additionRow + row + 1).ToString(), Font, Brushes.Teal,
                                         new RectangleF(paddings.Left, y, marginRight - paddings.Left - charWidth / 2, symbolHeight), numberFormat);
                        }
                    }
                    g.DrawLine(SystemPens.ControlDark, marginRight - 1, paddings.Top, marginRight - 1, paddings.Top + TextHeight);
                }
            }
            // The box draws first, so Paint subscribers draw over it.
            base.OnPaint(e);
        }

        private void FillColumns(Graphics g, Brush brush, int from, int to, int y)
        {
            // Empty or reversed ranges draw nothing; a range starting left of the first shown
            // column gets a negative offset, which the clip trims.
            if (to <= from)
                return;
            int x = TextLeft + (from - hScroll.Value) * symbolWidth;
            g.FillRectangle(brush, x, y, (to - from) * symbolWidth, symbolHeight);
        }
    }
}
