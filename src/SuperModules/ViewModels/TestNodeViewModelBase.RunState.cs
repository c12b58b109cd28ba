using System.Xml.Serialization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public partial class TestNodeViewModelBase
    {
        /// <summary>
        /// Where a step stands in a run: every step starts to be done; a canceled step makes the
        /// run build a virtual table for the branches below it.
        /// </summary>
        public enum NodeStateCode
        {
            ToBeDone = 0,
            Done,
            Canceled,
        }

        [XmlIgnore]
        public NodeStateCode NodeState { get; set; }

        /// <summary>
        /// A run takes the steps in their diagram order.
        /// </summary>
        [XmlIgnore]
        public int StepNumber => OrderNode;

        /// <summary>
        /// True for a step removed from the diagram whose node is still held.
        /// </summary>
        [XmlIgnore]
        public bool Deleted { get; set; }

        /// <summary>
        /// The kind of step (data source, preparation or analysis), as its test form says.
        /// </summary>
        [XmlIgnore]
        public TypeTestEnum CategoryTest => Frm.TypeTest;
    }
}
