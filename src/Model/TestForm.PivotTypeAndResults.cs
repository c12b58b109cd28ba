using System.Collections.Generic;
using System.Windows.Forms;

namespace TeamMateVSTO.Model
{
    public partial class TestForm
    {
        /// <summary>
        /// Whether the module form shows this step's group; null until it has been set.
        /// </summary>
        public bool? IsVisibleTest;

        /// <summary>The sheets the step's last run added (set by RunTest).</summary>
        public List<string> CreatedSheets = new List<string>();

        /// <summary>The audit log text the step built on its last run.</summary>
        public string AuditLogResult => auditLog_;

        /// <summary>
        /// The step's output as its None, Pivot or Report radio button stores it in the test; Null
        /// when none of them is stored as chosen.
        /// </summary>
        public TypePivotButtonEnum GetTypePivotTable()
        {
            foreach (Control control in Controls2)
            {
                if (!(control is RadioButton) || Utils.ToInt(test.GetValue(control)) <= 0)
                    continue;
                if (control.Name.Contains("None"))
                    return TypePivotButtonEnum.None;
                if (control.Name.Contains("Pivot"))
                    return TypePivotButtonEnum.Pivot;
                if (control.Name.Contains("Report"))
                    return TypePivotButtonEnum.Report;
            }
            return TypePivotButtonEnum.Null;
        }
    }
}
