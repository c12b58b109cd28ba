using System.Collections.Generic;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Model
{
    public partial class TestForm
    {
        /// <summary>The step's own field items, as CModule.SetFieldItemsSM stores them.</summary>
        protected List<CustomColumn> FieldItemsSM => test.FieldItems2;

        /// <summary>The warning the last report of the step showed on its sheet (AddWarning).</summary>
        public string WarningMessage { get; set; }

        /// <summary>Cleared when the step's fields are set up again (UpdateFields).</summary>
        private object HdkKwktrjo;

        /// <summary>
        /// The chart sheets (GetOutputSheet) of the steps before this one in the module's diagram, which
        /// a dashboard step can show.
        /// </summary>
        public virtual List<CustomColumn> GetVisualColumns()
        {
            List<CustomColumn> columns = new List<CustomColumn>();
            TestNodeViewModelBase node = module_.dataDiagram.GetNode(test);
            if (node == null)
                return columns;
            foreach (TestNodeViewModelBase parent in module_.dataDiagram.GetParents(node.NodeID))
            {
                columns.AddRange(parent.Frm.GetVisualColumns());
                columns.AddRange(parent.Frm.GetOutputSheet());
            }
            return columns;
        }
    }
}
