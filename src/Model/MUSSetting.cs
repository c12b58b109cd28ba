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

        public List<MUSReliability> MUSSampleColumns { get; set; }
    }

    [Serializable]
    public partial class MUSReliability
    {
        public string Name { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Name ?? "";
        }
    }
}
