namespace TeamMateVSTO.Model
{
    public partial class DateData
    {
        /// <summary>
        /// A date entry with its name and its date text.
        /// </summary>
        public DateData(string name, string value)
        {
            this.name = name;
            this.val = value;
        }
    }
}
