/*
 * Overrides the form's usage-log hook to record, as one segment, whether fuzzy matching is
 * checked.
 */
using System.Runtime.CompilerServices;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class Join2SheetsForm : BaseForm
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateSegmentCountlyLog()
        {
            // Literal lowercase strings are passed, whereas bool.ToString() would give "True" or
            // "False".
            EventLogHelper.AddCountlySegment1(this.fuzzyMatchCheckBox.Checked ? ("true") : ("false"));
        }
    }
}
