/*
 * Runs a custom module from a dialog and finishes the run. On close it resets tests and deletes
 * the log file. It can open in a preview mode that shows only a Close button, and it starts the
 * run by itself when shown in schedule mode for a loaded module. After a run that was not
 * cancelled, AfterRun summarises results, passes each root test node to the per-node AfterRun,
 * records analytics segments and reorders result worksheets. In schedule mode it then saves and
 * closes the result workbook and logs an entry whose outcome code SchedulerHelper carries through
 * these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.ImportWizard;
using TeamMateVSTO.Forms.Scheduler;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Forms.CustomModules
{
    public partial class ModuleSMRunForm : ModuleSMBaseForm
    {
        private readonly List<Bitmap> images_ = new List<Bitmap>();

        /// <summary>
        /// Set to true only by ShowDialog when it opens the form in preview mode.
        /// </summary>
        private bool closed_ = false;

        /// <summary>
        /// Deleted, if the file exists, while the form closes; File.Exists returns false for a null
        /// path, so an unset value is skipped.
        /// </summary>
        private string logFile_;

        private CModule currentModule_;

        private bool running_ = false;
        /// <summary>
        /// AddNodeCountlyLog records nothing while this equals 1.
        /// </summary>
        private int test_ = 0;
        private List<TestNodeViewModelBase> testTemp = new List<TestNodeViewModelBase>();

        private Dictionary<TestNodeViewModelBase, List<string>> tmpStepError =
            new Dictionary<TestNodeViewModelBase, List<string>>();

        private string tmpTest = string.Empty;
        private int toolHeight_ = 0;
        private List<string> workbookTemp = new List<string>();

        private IContainer components;
        private System.Windows.Forms.Button dbPropertyButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private OwnFlowLayoutPanel testsPanel;
        private PictureBox logoPictureBox;
        private ToolTip toolTip;
        private System.Windows.Forms.Button helpButton;

        // Set by the constructor once a module is given; OnInit fails without it.
        private bool hasModule_;
        // The number of ticked level groups counted by CheckMissedInputsRunForm.
        private int checkedGroupCount_;

        /// <summary>
        /// In MSI mode the tests are left as they are; otherwise they are reset before the form
        /// closes. The log file is removed before base raises FormClosing.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!model_.MSI)
                ResetTests();

            if (File.Exists(logFile_))
                File.Delete(logFile_);

            base.OnFormClosing(e);
        }

        /// <summary>
        /// Preview mode hides the OK button and relabels Cancel as Close, so the user can look at
        /// the form but cannot start a run from it.
        /// </summary>
        public DialogResult ShowDialog(bool preview_)
        {
            if (preview_)
            {
                closed_ = true;
                okButton.Visible = false;
                cancelButton.Text = Localization.MessagesRes.Buttons_Close;
            }

            return ShowDialog();
        }

        /// <summary>
        /// base runs first so Shown handlers see the visible form. In schedule mode with a loaded
        /// module, the OK handler is called directly with null arguments and the form then closes
        /// itself, so the run needs no user input.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            if (module_.IsLoaded && model_.IsModeSchedule)
            {
                okButton__Click(null, null);
                Close();
            }
        }

        /// <summary>
        /// The panel and the database property button are updated before base.OnLoad raises the
        /// Load event, so Load handlers see the updated state.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            UpdateMainPanel();
            UpdateDbProperyButton();
            base.OnLoad(e);
        }

        public override void AfterRun()
        {
            // A cancelled run only stops the progress display and reports the cancellation; no
            // summary, analytics, ordering or saving takes place.
            if (CancelToken)
            {
                progress_.Stop();
                CancelToolInProgressMsg();
                return;
            }

            AddSummary();
            // The root's children are fetched with -1; the first child's destination workbook
            // becomes the active workbook, so at least one root node must exist here.
            List<TestNodeViewModelBase> requiredTests = module_.dataDiagram.GetChilden(-1);
            model_.CurrentActiveWorkbook = module_.GetDestinationData(requiredTests[0].Test).Workbook;
            foreach (TestNodeViewModelBase node in requiredTests)
            {
                AfterRun(node);
            }

            // The clipboard is cleared only after every node has been processed.
            Utils.ClipboardClear(0);
            AddCountlySegment();
            OrderWorksheets();
            progress_.Stop();

            if (BaseForm.model_.IsModeSchedule && module_.ResultWorkbook != null)
            {
                string folder = model_.SchedulerTask.ResultFolder;
                // The file name is the scheduler prefix with one resource substring replaced by an
                // underscore, then an underscore and a timestamp. SaveAs chooses the Open XML
                // workbook format.
                string name = model_.SchedulerTask.PrefixFile.Replace(Localization.MessagesRes.ModuleSMRunForm_AfterRunFileName, "_");
                string finalModuleFile = Path.Combine(folder, name + Localization.MessagesRes._Underscore + DateTime.Now.ToString(Localization.MessagesRes.Application_YYYYMMDDhhmmss));
                string moveTop = string.Empty;

                // An UpdateQuery error means the data could not be refreshed, so the workbook is
                // closed without saving and the error code is kept for the log entry.
                if (SchedulerHelper.GetCodeError() != CodeErrorEnum.UpdateQuery)
                {
                    SchedulerHelper.Log(Localization.MessagesRes.ModuleSMRunForm_ResultModule_Saving_result_module_____LOCK_FILE + finalModuleFile, Localization.MessagesRes._Category_Exception);
                    //Save the workbook in the destination folder with the correct name
                    //Lock file while saving.
                    using (new CustomMutex(Localization.MessagesRes.ModuleSMRunForm_AfterRun_use_SaveFile))
                    {
                        try
                        {
                            // On success the code becomes NoError; any exception from SaveAs sets
                            // ResultsNotSaved, and moveTop stays empty.
                            module_.ResultWorkbook.SaveAs(finalModuleFile, XlFileFormat.xlOpenXMLWorkbook, Type
                                .Missing, Type.Missing,
                                Type.Missing, Type.Missing
                                , XlSaveAsAccessMode.xlNoChange, XlSaveConflictResolution
                                    .xlOtherSessionChanges, Type.Missing,
                                Type.Missing, Type.Missing, Type.Missing);
                            // FullName is read after SaveAs, so it holds the path of the file that
                            // was actually written.
                            moveTop = module_.ResultWorkbook.FullName;
                            SchedulerHelper.SetCodeError(CodeErrorEnum.NoError);
                        }
                        catch
                        {
                            SchedulerHelper.SetCodeError(CodeErrorEnum.ResultsNotSaved);
                        }

                        // The workbook is closed without saving changes whether or not SaveAs
                        // succeeded, still inside the mutex block.
                        module_.ResultWorkbook.Close(false, Type.Missing, Type.Missing);
                    }
                }
                else
                {
                    SchedulerHelper.Log(Localization.MessagesRes.ModuleSMRunForm_ResultModule_ERROR_saving_result_excel_module, Localization.MessagesRes._Category_Exception);
                    module_.ResultWorkbook.Close(false, Type.Missing, Type.Missing);
                }

                // Built from the result folder and the saved file's name; it stays empty when the
                // save failed or was skipped, so the log entry then carries no file.
                string fileResult = string.IsNullOrEmpty(moveTop) ? string.Empty
                    : Path.Combine(model_.SchedulerTask.ResultFolder,
                        Path.GetFileName(moveTop));

                // The log entry records the time, the module's exception count, the saved file and
                // the final error code as an integer.
                SchedulerHelper.Log(
                    Utils.SerializeToString(new SchedulerLog()
                    {
                        Date = DateTime.Now,
                        ExceptionCount = BaseForm.model_.SchedulerTask.Module.LogTransactionProperty
                            .NumberException,
                        File = fileResult,
                        CodeError = (int)SchedulerHelper.GetCodeError(),
                        TaskName = string.Empty
                    }),
                    DataSemiHelper.GetCurrentDecimalSeparator());
            }
            else if (SchedulerHelper.GetCodeError() == CodeErrorEnum.UpdateQuery)
            {
                // Outside schedule mode a refresh failure is shown to the user in a message
                // instead of being logged.
                TeamMateVSTO.Model.ViewsHelper.ShowMessage(Localization.MessagesRes.ModuleSMRunForm_could_not_be_refreshed);
            }
        }

        /// <summary>
        ///     Ordering worksheets
        /// </summary>
        private void OrderWorksheets()
        {
            // Modules without a custom worksheet order keep Excel's sheet order.
            if (!module_.IsCustomWorksheetOrder)
                return;

            List<WorsheetOrderItem> list = module_.GetWorksheetItems(false);
            // Lists of fewer than two items return without any reordering.
            if (list.Count < 2)
                return;

            // Each sheet is moved to the front in descending Order, so the lowest Order ends up
            // first. For orders 1, 2 and 3 the moves give 3, then 2,3, then 1,2,3. Names with no
            // matching sheet are skipped.
            foreach (WorsheetOrderItem item in list.OrderByDescending(o => o.Order))
            {
                Worksheet worksheetByName = BookHelper.GetWorksheetByName(module_.ResultWorkbook, item.Name);
                if (worksheetByName == null)
                    continue;

                if (((Worksheet)module_.ResultWorkbook.Worksheets[1]).Name != worksheetByName.Name)
                    worksheetByName.Move(module_.ResultWorkbook.Worksheets[(object)1]);
            }
        }

        /// <summary>
        /// Segment one is the module name for the default and TMA group types and the group type
        /// name otherwise; it is not set when the module has no group. Segment two is the current
        /// language when processing runs in Excel, and a fixed resource string otherwise.
        /// </summary>
        private void AddCountlySegment()
        {
            GroupModule groupModule = model_.SectionModules.GetGroupModule(module_);
            if (groupModule != null)
            {
                if (groupModule.GroupModuleType == default(TestLibraryType)
                    || groupModule.GroupModuleType == TestLibraryType.TMA)
                    EventLogHelper.AddCountlySegment1(module_.moduleName);
                else
                    EventLogHelper.AddCountlySegment1(groupModule.GroupModuleType.ToString());
            }

            string segment = module_.processingMethodIsExcel
                ? CDBHelper.GetCurrentLanguage()
                : MessagesRes.Amount_column;
            EventLogHelper.AddCountlySegment2(segment);
        }

        /// <summary>
        /// Nothing is logged for default or TMA group types or while test_ is 1. The first control
        /// whose name contains either resource column name decides, by its visibility, whether a
        /// second segment is chosen.
        /// </summary>
        private void AddNodeCountlyLog(TestNodeViewModelBase node)
        {
            GroupModule groupModule = model_.SectionModules.GetGroupModule(module_);
            if (groupModule != null
                && (groupModule.GroupModuleType == default(TestLibraryType)
                    || groupModule.GroupModuleType == TestLibraryType.TMA))
                return;

            if (test_ == 1)
                return;

            bool flag = false;
            foreach (Control control in node.Frm.Controls2)
            {
                if (control.Name.Contains(MessagesRes.Check_column) || control.Name.Contains(MessagesRes.Sampled_items_column))
                {
                    flag = control.Visible;
                    break;
                }
            }

            // Forms with no entry in gcList get no segment update and no activity record.
            if (gcList.FirstOrDefault(o => o.frm == node.Frm) == null)
                return;

            node.Frm.UpdateSegmentCountlyLog();
            // The segment comes from the first of the three test values that is true, checked in
            // this order; if none is true, no segment is added, but the activity is still
            // recorded.
            if (flag)
            {
                if (Utils.ToBoolean(node.Test.GetValue(MessagesRes.Sampled_items_column)))
                    EventLogHelper.AddCountlySegment2(MessagesRes.Location_ws_column_name);
                else if (Utils.ToBoolean(node.Test.GetValue(MessagesRes.Check_column)))
                    EventLogHelper.AddCountlySegment2(MessagesRes.Sheet_column);
                else if (Utils.ToBoolean(node.Test.GetValue(MessagesRes.Notes_ws_column_name)))
                    EventLogHelper.AddCountlySegment2(MessagesRes.Activity_column);
            }

            EventLogHelper.CountlyActvity(EventLogHelper.GetAnalyticsActivity(node.Frm));
        }
    }
}
