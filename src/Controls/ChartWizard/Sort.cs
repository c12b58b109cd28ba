namespace TeamMateVSTO.Controls.ChartWizard
{
    /// <summary>
    /// Values of PChart.SortText for a text x axis: ascending, descending, or the order of the
    /// pivot items' names (PChart sorts ascending without a sort comment for Alph).
    /// </summary>
    public static class Sort
    {
        public const int Asc = 1;
        public const int Dec = 2;
        public const int Alph = 3;
    }
}
