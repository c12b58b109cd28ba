using System;
using System.Collections.Generic;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Model
{
    [Serializable]
    public class MUSSetting
    {
        public int MUSdefaultvaluetype { get; set; }

        public string MUSReliabilityCaption { get; set; }

        public string MUSMaterialErrorCaption { get; set; }

        public string MUSExpectedErrorCaption { get; set; }

        public string MUSBPPCaption { get; set; }

        /// <summary>
        /// NO_ACTION sets this to an empty list. Other instances leave it null until it is
        /// assigned.
        /// </summary>
        public List<MUSReliability> MUSSampleColumns { get; set; }

        /// <summary>
        /// No MUS policy: no captions and no sample columns, so the sampling forms keep their own defaults.
        /// </summary>
        public static MUSSetting NO_ACTION => new MUSSetting { MUSSampleColumns = new List<MUSReliability>() };
    }

    [Serializable]
    public partial class MUSReliability
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            // A null Name shows as empty rather than falling back to the type name.
            return Name ?? "";
        }
    }
}
