/*
 * Plain data holder with public fields pairing the prev* and curr* values with a missedRecords
 * count; it has no logic.
 */
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public class GapsListItem
    {
        /// <summary>
        /// Unassigned fields stay at their defaults: null for strings and zero for longs.
        /// </summary>
        public string currJnl;
        public long currJnlN;
        public string currJnlSuf;
        public long missedRecords;
        public string prevJnl;
        public long prevJnlN;
        public string prevJnlSuf;
    }
}
