/*
 * Tracks which open Excel workbooks are linked to a TeamMate connection and uploads a copy of a
 * workbook. SetupWorksheetState checks the connection string, then initializes an adapter, stores
 * an AddInState for the workbook in the shared states dictionary and refreshes the ribbon. The
 * ribbon queries, SetIsTmAnalysis and RemoveState all read the stored flags. RemoveState may call
 * Upload, which asks for a name and sends a temporary copy through TryUpload. A single static
 * timer sends a heartbeat for each initialized adapter every five minutes; it starts with the
 * first compatible setup and ShutDown stops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using TeamMate.OfficeTma;
using TeamMate.OfficeTma.Models;

using TeamMateVSTO.Forms.GeneralToolbar.InputForms;

namespace TeamMateVSTO.Model
{
    public static class TMIntegrationHelper
    {
        static TMIntegrationHelper()
        {
            states = new Dictionary<Excel.Workbook, AddInState>();
        }

        /// <summary>
        /// One entry per registered workbook, shared by every method here and also read from the
        /// heartbeat timer's thread.
        /// </summary>
        static private Dictionary<Excel.Workbook, AddInState> states;
        static System.Timers.Timer timer;

        /// <summary>
        /// Registers AddedWorkBook under SourceWorkbook's connection string and marks it as new, so
        /// its button starts enabled; if the source was never registered, nothing happens.
        /// </summary>
        public static void SetWorkpaper(Excel.Workbook SourceWorkbook, Excel.Workbook AddedWorkBook)
        {
            if (TeamMateVSTO.Forms.BaseForm.model_.Settings.CheckTMIntegration == 0)
            {
                return;
            }

            AddInState state;

            if (false == states.ContainsKey(SourceWorkbook))
            {
                return;
            }

            state = states[SourceWorkbook];
            if (state == null)
            {
                return;
            }
            SetupWorksheetState(AddedWorkBook, state.ConnectionString, true);
        }

        public static void ShutDown()
        {
            if (timer != null)
            {
                timer.Stop();
                timer.Enabled = false;
                // Clearing the field lets the next compatible SetupWorksheetState create and start
                // a fresh timer.
                timer = null;
            }
        }

        /// <summary>
        /// If the connection string is invalid, the workbook stays unregistered, so every query
        /// here returns false for it. Register each workbook at most once, because Dictionary.Add
        /// throws when the key already exists.
        /// </summary>
        public static void SetupWorksheetState(Excel.Workbook workbook, string connectionString, bool isNewWorksheet)
        {
            if (TeamMateVSTO.Forms.BaseForm.model_.Settings.CheckTMIntegration == 0)
            {
                return;
            }

            TmaAdapter adapter;

            bool buttonEnabled;
            bool buttonVisible;

            if (false == TmaAdapter.CheckConnectionString(connectionString))
            {
                return;
            }

            // Setup adapter for this workbook
            adapter = new TmaAdapter(connectionString);
            // Initialize has to run before VersionCompatibility is read; the heartbeat also skips
            // any adapter that is not initialized.
            adapter.Initialize();

            // On an incompatible server the button is still shown but disabled, and this branch
            // does not start the timer.
            if (adapter.VersionCompatibility != TMVersionCompatibility.Compatible)
            {
                buttonEnabled = false;
                buttonVisible = true;
            }
            else
            {
                // Only a new workbook gets a clickable button; an existing one registered with
                // isNewWorksheet false is shown but disabled.
                buttonEnabled = isNewWorksheet;
                buttonVisible = true;

                // Set heartbeat timer
                if (timer == null || timer.Enabled == false)
                {
                    timer = new System.Timers.Timer(300000);
                    timer.Elapsed += HeartbeatTimer_Elapsed;
                    timer.Enabled = true;
                    timer.Start();
                }
            }

            states.Add(workbook, new AddInState
            {
                Adapter = adapter,
                ButtonEnabled = buttonEnabled,
                ButtonVisible = buttonVisible,
                ConnectionString = connectionString
            });
            TeamMateVSTO.Forms.BaseForm.model_.ribbonUi_.Invalidate();
            return;
        }

        /// <summary>
        /// Runs on a thread-pool thread because no SynchronizingObject is set. Any exception ends
        /// the current round quietly, skipping the remaining adapters, and the timer keeps firing.
        /// </summary>
        private static void HeartbeatTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            TmaAdapter adapter;

            try
            {
                foreach (var state in states)
                {
                    adapter = state.Value.Adapter;

                    if (adapter == null) continue;
                    if (!adapter.IsInitialized) continue;

                    adapter.SendHeartbeat();
                }
            }
            catch
            {
                // yum, no heartbeat today
            }
        }


        /// <summary>
        /// A null or unregistered workbook returns true. Only a workbook whose button is both
        /// enabled and visible gets the upload prompt. Answering Yes uploads and closes the active
        /// workbook and returns that upload's result. The entry is removed whatever the answer. A
        /// workbook with a hidden or disabled button keeps its entry.
        /// </summary>
        public static bool RemoveState(Excel.Workbook workbook)
        {
            bool result=true;
            if (workbook == null)
            {
                return result;
            }
            if (false == states.ContainsKey(workbook))
            {
                return result;
            }
            if (states[workbook].ButtonEnabled && states[workbook].ButtonVisible)
            {
                if (ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.TeamMatePlus_WarningOnClose,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    result = Upload(true);
                }
                states.Remove(workbook);
            }

            return result;
        }

        /// <summary>
        /// Returns false for a null or unregistered workbook, or when CheckTMIntegration is 0;
        /// otherwise returns the stored visibility flag.
        /// </summary>
        public static bool IsVisibleRibbonButton(Excel.Workbook workbook)
        {
            if (workbook == null)
            {
                return false;
            }
            if (TeamMateVSTO.Forms.BaseForm.model_.Settings.CheckTMIntegration == 0)
            {
                return false;
            }
            if (false == states.ContainsKey(workbook))
            {
                return false;
            }

            return states[workbook].ButtonVisible;
        }

        /// <summary>
        /// Uses the same guards as IsVisibleRibbonButton but returns the stored enabled flag.
        /// </summary>
        public static bool IsEnableRibbonButton(Excel.Workbook workbook)
        {
            if (workbook == null)
            {
                return false;
            }
            if (TeamMateVSTO.Forms.BaseForm.model_.Settings.CheckTMIntegration == 0)
            {
                return false;
            }
            if (false == states.ContainsKey(workbook))
            {
                return false;
            }

            return states[workbook].ButtonEnabled;
        }


        /// <summary>
        /// Always works on the active workbook. Cancelling the name dialog returns true, the same
        /// as a successful upload. The using block disposes the progress object on every exit,
        /// including that early return.
        /// </summary>
        public static bool Upload(bool needClose)
        {
            string workpaperTitle;
            OfficeTmaResponseErrorType? errorType;

            bool result = false;
            string errorMessage;

            using (var progress = new TeamMateVSTO.Forms.Common.ProgressFactory(TeamMateVSTO.Forms.BaseForm.model_, true, true))
            {
                TeamMateVSTO.Forms.GeneralToolbar.InputForms.EnterPositiveIntValueInputForm frm =
                    new TeamMateVSTO.Forms.GeneralToolbar.InputForms.EnterPositiveIntValueInputForm
                    (
                        TeamMateVSTO.Forms.BaseForm.model_,
                        TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired
                    );

                frm.SetDescription(TeamMateVSTO.Localization.MessagesRes.TeamMatePlus_WarningSetName);
                frm.CustomValidation += Frm_CustomValidation;

                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return true;
                }

                progress.SetStep(TeamMateVSTO.Localization.MessagesRes.TeamMateVSTOAddIn_PleaseWait, progress.caller, true);

                // A null error type means success; the out value is then the new workpaper id, not
                // the name that was typed.
                errorType = TMIntegrationHelper.TryUpload(TeamMateVSTO.Forms.BaseForm.model_.ExcelApplication.ActiveWorkbook, frm.ValueString, out workpaperTitle);

                if (errorType == null)
                {
                    // Hiding the button marks the workbook as uploaded, so SetIsTmAnalysis skips
                    // it from then on. This must happen before Close, while ActiveWorkbook still
                    // refers to this workbook.
                    TMIntegrationHelper.states[TeamMateVSTO.Forms.BaseForm.model_.ExcelApplication.ActiveWorkbook].ButtonVisible = false;
                    if (needClose)
                    {
                        TeamMateVSTO.Forms.BaseForm.model_.ExcelApplication.ActiveWorkbook.Close(false);
                    }
                    ViewsHelper.ShowMessage(string.Format(TeamMateVSTO.Localization.MessagesRes.TeamMateVSTOAddIn_FileUploaded, workpaperTitle));
                    result = true;
                }
                else
                {
                    errorMessage = TeamMateVSTO.Localization.MessagesRes.TeamMateVSTOAddIn_UploadWrong;

                    // Any error type not listed here keeps the generic upload-failed message.
                    switch (errorType.GetValueOrDefault())
                    {
                        case OfficeTmaResponseErrorType.InvalidWp:
                            errorMessage = TeamMateVSTO.Localization.MessagesRes.TeamMateVSTOAddIn_UploadWrong;
                            break;
                        case OfficeTmaResponseErrorType.NotCompatible:
                            errorMessage = TeamMateVSTO.Localization.MessagesRes.TMIntegrationHelper_CompatibilityError;
                            break;
                        case OfficeTmaResponseErrorType.OutOfTMSize:
                            errorMessage = TeamMateVSTO.Localization.MessagesRes.TMIntegrationHelper_FileIsBig;
                            break;
                        case OfficeTmaResponseErrorType.InvalidFileExtentions:
                            errorMessage = TeamMateVSTO.Localization.MessagesRes.TMIntegrationHelper_InvalidWorkPaper;
                            break;
                    }

                    ViewsHelper.ShowMessage(errorMessage);
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Marks the name box invalid at the first rule that fails: 255 characters or more, any of
        /// the nine characters in IllegalChars, or text that Utils.CheckCommandInjection returns
        /// changed. For example, a 254-character name passes the length check, but Q1/Q2 fails on
        /// the slash.
        /// </summary>
        private static void Frm_CustomValidation(object sender, EventArgs e)
        {
            TeamMateVSTO.Controls.OwnTextBox textBox = (TeamMateVSTO.Controls.OwnTextBox)sender;

            string IllegalChars = "/\\:?<>\"|*";


            string input = textBox.Text;

            if (input.Length >= 255) // max length of file name
            {
                textBox.BackColor = OwnColors.InvalidValue;
                return;
            }

            for (int i = 0; i < IllegalChars.Length; i++)
            {
                if (input.Contains(IllegalChars[i]))
                {
                    textBox.BackColor = OwnColors.InvalidValue;
                    return;
                }
            }

            if (Utils.CheckCommandInjection(input).Equals(input) == false)
            {
                textBox.BackColor = OwnColors.InvalidValue;
                return;
            }
        }

        /// <summary>
        /// Returns the adapter's ErrorType, which Upload treats as success when it is null. Any
        /// exception, including a workbook with no registered state, gives InvalidWp and leaves
        /// response empty.
        /// </summary>
        public static OfficeTmaResponseErrorType? TryUpload(Excel.Workbook activeWorkbook, string workpaperTitle, out string response)
        {
            response = "";
            try
            {
                // Saving a copy leaves the open workbook's own path untouched. Disposing the
                // collection deletes the temporary file after the upload returns.
                using (System.CodeDom.Compiler.TempFileCollection tempCollection = new System.CodeDom.Compiler.TempFileCollection())
                {
                    string tempFile = tempCollection.AddExtension(GetExtenstion(activeWorkbook));
                    activeWorkbook.SaveCopyAs(tempFile);

                    UploadResults workpaperInfo = states[activeWorkbook].Adapter.UploadWorkpaper(tempFile, workpaperTitle);
                    if (workpaperInfo.ResponseStatus == OfficeTmaResponseStatus.Success)
                    {
                        response = Utils.ToString(workpaperInfo.WorkpaperId);
                    }
                    return workpaperInfo.ErrorType;
                }

            }
            catch (Exception)
            {
            }

            return OfficeTmaResponseErrorType.InvalidWp;
        }

        /// <summary>
        /// Calls the adapter only for a registered workbook whose button is visible but disabled,
        /// such as an existing workbook on a compatible server or any workbook on an incompatible
        /// one.
        /// </summary>
        public static void SetIsTmAnalysis(Excel.Workbook workbook)
        {
            if (TeamMateVSTO.Forms.BaseForm.model_.Settings.CheckTMIntegration == 0)
            {
                return;
            }
            if (states.ContainsKey(workbook) == false)
            {
                return;
            }

            if (states[workbook].ButtonVisible == false || states[workbook].ButtonEnabled == true)
            {
                return;
            }

            states[workbook].Adapter.SetIsTmAnalysis();
        }

        /// <summary>
        /// Both OpenXML workbook formats give xlsx, the macro-enabled one gives xlsm, and all four
        /// CSV variants give csv; any format not listed falls back to xls.
        /// </summary>
        private static string GetExtenstion(Microsoft.Office.Interop.Excel.Workbook activeWorkbook)
        {
            string result;
            Excel.XlFileFormat fileFormat;
            fileFormat = activeWorkbook.FileFormat;
            switch (fileFormat)
            {
                case Excel.XlFileFormat.xlOpenXMLWorkbook:
                case Excel.XlFileFormat.xlOpenXMLStrictWorkbook:
                    result = "xlsx";
                    break;

                case Excel.XlFileFormat.xlOpenXMLWorkbookMacroEnabled:
                    result = "xlsm";
                    break;

                case Excel.XlFileFormat.xlCSV:
                case Excel.XlFileFormat.xlCSVMac:
                case Excel.XlFileFormat.xlCSVMSDOS:
                case Excel.XlFileFormat.xlCSVWindows:
                    result = "csv";
                    break;

                case Excel.XlFileFormat.xlXMLSpreadsheet:
                    result = "xml";
                    break;

                default:
                    result = "xls";
                    break;
            }

            return result;
        }
    }
}
