/*
 * Disposes the form's components container only on explicit disposal, then hands cleanup to the
 * base form.
 */
using System;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.Standalone
{

    public partial class ExceptionReportForm : BaseForm
    {
        private void dateFormatLabel_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // A false disposing flag skips the components, leaving only the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
