/*
 * Shows scheduler log entries in a read-only grid. Clicking a row's file link opens that workbook
 * in Excel, or shows a message if the file is missing, and the cancel button closes the form.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;


namespace TeamMateVSTO.Forms.Scheduler
{
    public partial class SchedulerLogForm : BaseForm
    {
        private SchedulerTask task;
        public SchedulerLogForm()
        {
            InitializeComponent();
        }

        public SchedulerLogForm(SchedulerTask task) : this()
        {
            this.task = task;
        }

        private void logGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 4 is the fifth grid column, the File link column; a row index of -1 means the
            // header was clicked, so it is skipped.
            if ((e.ColumnIndex == 4) && (e.RowIndex >= 0))
            {
                var log = (SchedulerLog)logGridView.Rows[e.RowIndex].DataBoundItem;
                if (log !=  null && !String.IsNullOrEmpty(log.File) )
                {
                    if (!File.Exists(log.File))
                        Model.ViewsHelper.ShowMessage("The file does not exist.");
                    else
                        model_.ExcelApplication.Workbooks.Open(log.File).Activate();
                }
            }
        }

        private void cancelButton__Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Matches a log to the stored task by name, ignoring leading and trailing whitespace on
        /// both sides.
        /// </summary>
        bool Eq(SchedulerLog x)
        {
            return x.TaskName.Trim() == this.task.Name.Trim();
        }

   }
}
