namespace TeamMateVSTO.Model
{
    public partial class MUSReliability
    {
        /// <summary>
        /// The sheet column a sample column of the MUS settings reads.
        /// </summary>
        public string Column { get; set; }

        /// <summary>
        /// Where that column's values come from.
        /// </summary>
        public DataTypeCombo SourceType { get; set; }
    }
}
