namespace TeamMateVSTO.Model
{
    public partial class EventLogHelper
    {
        /// <summary>
        /// Segment values of the usage log for the options a tool ran with.
        /// </summary>
        public static class Values
        {
            public const string Without_Extraction = "Without Extraction";
            public const string Duplicates_Extraction = "Duplicates Extraction";
            public const string SameSameDifferent_Extraction = "Same Same Different Extraction";
        }
    }
}
