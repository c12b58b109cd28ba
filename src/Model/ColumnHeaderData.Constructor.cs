namespace TeamMateVSTO.Model
{
    public partial class ColumnHeaderData
    {
        public ColumnHeaderData(object headerValue, int columnIndex)
        {
            HeaderValue = headerValue;
            ColumnIndex = columnIndex;
        }
    }
}
