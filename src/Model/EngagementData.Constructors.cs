namespace TeamMateVSTO.Model
{
    public partial class EngagementData
    {
        public EngagementData()
        {
        }

        /// <summary>
        /// A copy of another engagement's data: the fields it has set.
        /// </summary>
        public EngagementData(IEngagementData data)
        {
            Fill(data);
        }
    }
}
