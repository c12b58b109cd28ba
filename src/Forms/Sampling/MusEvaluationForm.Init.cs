/*
 * Holds the form's worksheet references and its sample and error tallies, which come in
 * over-materiality and under-materiality pairs. It also supplies the init override, which runs
 * TryRun with a null first argument and true, then records a usage event for this form.
 */
using Microsoft.VisualStudio.Tools.Applications;
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Tools;
using TeamMateVSTO.Forms.Sampling;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class MusEvaluationForm : BaseForm
    {

        #region Private members

        private Microsoft.Office.Interop.Excel.Worksheet wsWebsite;
        private Microsoft.Office.Interop.Excel.Worksheet wsQuickStartGuide;
        private Microsoft.Office.Interop.Excel.Worksheet wsMusJwps;
        private int _samples;
        private int _errorCountOverMaterialityCount;
        private int _errorCountUnderMaterialityCount;
        private int _samplesOverMateriality;
        private int _samplesUnderMateriality;
        private int _errorsOverMateriality;
        private int _errorsUnderMateriality;
        private int _projectedMisstatementExpansionFactorOver;
        private double _projectedMisstatementExpansionFactorUnder;
        #endregion

        /// <summary>
        /// NoInlining keeps this method as its own frame in call stacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            // This runs before the activity is logged, so the usage event is recorded only if
            // TryRun returns without throwing.
            TryRun(null, true);
            // Track activity
            TeamMateVSTO.Model.EventLogHelper.CountlyActvity("Form", "MusEvaluationForm");
            return false;
        }

        private System.ComponentModel.IContainer components;
    }
}
