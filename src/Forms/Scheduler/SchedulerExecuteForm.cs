/*
 * Runs one named scheduler task inside Excel without user input. Execute opens a blank workbook,
 * turns off alerts and finds the task by its trimmed name. It then initializes the task's module
 * and shows the module's run form against Excel's main window. AfterRun logs the notifications
 * enabled on the task, closes the workbook Execute opened and quits Excel. When the model's MSI
 * flag is set, the form runs on another thread and AfterRun is passed to it as a callback, so both
 * methods rely on the stored workbook and the task placed on the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Scheduler
{
    public class SchedulerExecuteForm : BaseForm
    {
        /// <summary>
        /// Created at the start of Execute and closed in AfterRun; it is null until Execute has
        /// run.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Workbook _excelWorkbookToUnload;
        private System.ComponentModel.IContainer components;

        public void Execute(AddInModel model_, string command = "test")
        {
            _excelWorkbookToUnload = model_.ExcelApplication.Workbooks.Add(Type.Missing);
            model_.ExcelApplication.DisplayAlerts = false;
            EventLogHelper.CountlyActvity(Localization.MessagesRes.SchedulerForm_SchedulerName_Run_by, "");
            SchedulerHelper.Log(command, "I");

            // Both names are trimmed before comparing, so a task named " Daily " matches the
            // command "Daily"; if names repeat, the first match is used.
            var scheduler = SchedulerForm.GetScheduler().Tasks.FirstOrDefault(x => x.Name.Trim().Equals(command.Trim()));
            if (scheduler == null)
            {
                SchedulerHelper.Log(string.Format(Localization.MessagesRes.SchedulerExecuteForm_not_found, command), "I");
                return;
            }
            // Stored on the shared model because AfterRun reads the task from there rather than
            // receiving it as a parameter.
            BaseForm.model_.SchedulerTask = scheduler;
            var listModule = new List<CModule>();
            if (scheduler.Module != null)
            {
                scheduler.Module.Init(model_);
                listModule.Add(scheduler.Module);
            }
            else
            {
                SchedulerHelper.Log(Localization.MessagesRes.SchedulerExecuteForm_schedule_not_found + scheduler.Name + Localization.MessagesRes.SchedulerExecuteForm_This_schedule_is_not_valid, "I");
                return;
            }

            if (listModule.Count <= 0) return;
            // Every return before the form is shown skips AfterRun, so Excel is not quit on these
            // paths.
            if (!listModule[0].IsValidModule(false, true)) return;

            using (var excelForm = new NativeWindowsChanges())
            {
                var form = new ModuleSMRunForm(listModule[0], -1);
                if (!form.Init(ThisAddIn.model_, false, true, null)) return;
                if (!ThisAddIn.model_.MSI)
                {
                    form.ShowDialog(excelForm.xlMain);
                }
                else
                {
                    // AfterRun goes to the threaded dialog as its callback, which is why Execute
                    // returns after this block without calling it itself.
                    BaseFormExtention.ShowDialogInThread(form, excelForm.xlMain, AfterRun);
                }
                // Waits three seconds before the window wrapper is disposed.
                System.Threading.Thread.Sleep(3000);
            }
            if (ThisAddIn.model_.MSI) return;

            AfterRun();
        }

        public void AfterRun()
        {
            // An error entry is written only when exception notification is on and the logging
            // basis is nonzero.
            if (model_.SchedulerTask.NotificationException & model_.SchedulerTask.Module.LogTransactionProperty.LogBasedOn != 0)
            {
                SchedulerHelper.Log(string.Format("Exceptions occured. NumberOfException:{0}", model_.SchedulerTask.Module.LogTransactionProperty.NumberException), "E");
            }
            if (model_.SchedulerTask.NotificationSuccess && SchedulerHelper.GetCodeError() == CodeErrorEnum.NoError)
            {
                SchedulerHelper.Log("Module complated successfully.", "Module complated successfully.");
            }
            if (model_.SchedulerTask.NotificationFail && SchedulerHelper.GetCodeError() != CodeErrorEnum.NoError)
            {
                SchedulerHelper.Log("Module complated with error.", "Module complated with error.");
            }
            SchedulerHelper.Log("Scheduler run finished.", "Scheduler run finished.");

            // Alerts are turned off again so that closing the unsaved workbook and quitting Excel
            // do not bring up prompts.
            model_.ExcelApplication.DisplayAlerts = false;
            if (_excelWorkbookToUnload != null)
            {
                _excelWorkbookToUnload.Close();
            }
            model_.ExcelApplication.Quit();
        }
        #region VSTO

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 450);
            Text = Localization.MessagesRes.SchedulerForm_SchedulerForm;
        }

        #endregion //VSTO
    }
}
