namespace TeamMateVSTO.Controls.ExtendedTextBox
{
    /// <summary>
    /// A place in the text of an ExtTextBox: X is the 0-based line, Y the 0-based character
    /// (column) in that line, as the import wizard reads them (Selection.End.X picks a line,
    /// Selection.Start.Y a column).
    /// </summary>
    public struct Location
    {
        public int X;
        public int Y;

        public Location(int x, int y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Orders places by line, then by column.
        /// </summary>
        internal static int Compare(Location a, Location b)
        {
            if (a.X != b.X)
                return a.X.CompareTo(b.X);
            return a.Y.CompareTo(b.Y);
        }
    }
}
