namespace TeamMateVSTO.Model
{
    public partial class DateData
    {
        /// <summary>
        /// A copy of another date entry: its name and value, if it has them.
        /// </summary>
        public DateData(IDateData data)
        {
            Fill(data);
        }
    }
}
