/*
 * Shows a modal error dialog for an exception and fills a read-only box with a report. The report
 * holds operating system and processor data read through WMI, the Excel and add-in versions, the
 * current time and the whole inner-exception chain. The button the user presses sets the dialog
 * result, and Execute's switch acts on it: OK sends the report through Error.addErrorHttps, Yes
 * saves it to a chosen file, and Cancel only closes. WMI instances are cached in static fields, so
 * only the first query per class does the lookup.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Text;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Analytics;

#endregion

namespace TeamMateVSTO.Forms.Common
{
    public class ErrorForm : BaseForm
    {
        private readonly IWin32Window parent_;
        private System.ComponentModel.IContainer components_;
        private Label messageLabel_;
        private CheckBox dontSendResponseCheckBox_;
        private TeamMateVSTO.Controls.OwnTextBox emailTextBox_;
        private TeamMateVSTO.Controls.OwnTextBox detailsTextBox_;
        private Button okButton_;
        private Button sendMailButton_;
        private Button saveToFileButton_;

        /// <summary>
        /// First Win32_OperatingSystem instance, shared by every ErrorForm and filled lazily by
        /// RequestOsInfo; once set it is never cleared.
        /// </summary>
        private static ManagementObject osManagementObject_;
        /// <summary>
        /// First Win32_Processor instance, cached the same way by RequestProcessorInfo.
        /// </summary>
        private static ManagementObject prcManagementObject_;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ErrorForm(IWin32Window parent, AddInModel model)
        {
            // Kept as the owner window for ShowDialog in Execute.
            parent_ = parent;
            model_ = model;
            InitializeComponent();
        }

        // This class allows three operations: Show error dialog, create error message and send it 
        // and save this error message to specified file 
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Execute(Exception exception)
        {
            emailTextBox_.Text = model_.Email;
            // Turns Excel screen updating back on before the modal dialog appears, whatever state
            // the failing operation left it in.
            model_.ExcelApplication.ScreenUpdating = true;

            DialogResult result;

            // Each lookup returns an empty string on failure, so a missing property leaves a gap
            // in the line instead of aborting the report. For example, a null CSDVersion makes
            // ToString throw, the catch returns empty, and two spaces end up side by side.
            string fileLengthSystemInfo = string.Format("{0} {1} {2} {3}",
                                                        RequestOsInfo("Caption"),
                                                        RequestOsInfo("Version"),
                                                        RequestOsInfo("CSDVersion"),
                                                        RequestOsInfo("OSArchitecture"));
            string lengthRamMemory = RequestOsInfo("TotalPhysicalMemory");
            // Caption and Name are put on separate lines of the processor entry.
            string processorName = RequestProcessorInfo("Caption") + Environment.NewLine + RequestProcessorInfo("Name");

            string detailsString = null;

            // Argument order must match the placeholder indices in ERROR_LOG_FORMAT;
            // Environment.NewLine is passed last so the resource string can place line breaks by
            // index.
            detailsString = string.Format(Localization.Messageses.ERROR_LOG_FORMAT, fileLengthSystemInfo, processorName, lengthRamMemory, model_.OriginalCultureName,
                                          model_.ExcelApplication.Version, model_.CurrentVerison,
                                          DateTime.Now, CollectExceptionsInfo(exception),
                                          Environment.NewLine);
            detailsTextBox_.Text = detailsString;

            // Puts the caret at the start so the box opens on the top of the report.
            detailsTextBox_.SelectionStart = 0;
            detailsTextBox_.SelectionLength = 0;
            // Blocks until a button carrying a DialogResult closes the form; any result other than
            // OK or Yes matches no case and does nothing.
            result = ShowDialog(parent_);
            switch (result)
            {
                // OK comes from sendMailButton_, as set in InitializeComponent.
                case DialogResult.OK:
                    {
                        Error error = new Error();

                        // Passes both the stored model address and the possibly edited text box
                        // value, plus the checkbox state.
                        error.addErrorHttps(detailsString, model_.Email, emailTextBox_.Text, dontSendResponseCheckBox_.Checked);
                        break;
                    }
                // Yes comes from saveToFileButton_.
                case DialogResult.Yes:
                    {
                        SaveFileDialog dlgSaveLogFile = new SaveFileDialog();
                        // Builds two filter pairs: the localized log-file label with the extension
                        // in parentheses and its mask, then "All files (*.*)" with *.*.
                        dlgSaveLogFile.Filter = string.Format("{0} ({1})|{2}|" +
                                                              "{3} (*.*)|*.*",
                                                              MessagesRes.Files_Log_files,
                                                              Constants.LOG_FILE_EXT,
                                                              Constants.LOG_FILE_MASK,
                                                              MessagesRes.Files_All_files);
                        dlgSaveLogFile.FileName = Localization.Messageses.ERROR_LOG_FILE_NAME;
                        dlgSaveLogFile.OverwritePrompt = true;

                        if (dlgSaveLogFile.ShowDialog(this) == DialogResult.OK)
                        {
                            // CreateText replaces any existing file; the user has already
                            // confirmed this through OverwritePrompt.
                            using (var sw = File.CreateText(dlgSaveLogFile.FileName))
                            {
                                sw.Write(detailsString);
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Walks from the outermost exception inward and adds one formatted block per level, with a
        /// dashed separator only between blocks. For example, an exception with one inner exception
        /// gives two blocks and one separator, and a null exception gives an empty string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string CollectExceptionsInfo(Exception exception)
        {
            StringBuilder sb = new StringBuilder();
            while (exception != null)
            {
                if (sb.Length > 0)
                {
                    sb.AppendLine("----------------------------------------");
                }

                sb.AppendFormat(Localization.Messageses.ERROR_LOG_MESSAGE_FORMAT, exception.Message, exception.StackTrace,
                                GetExceptionSymbolLookup(exception));

                exception = exception.InnerException;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Lists one line per stack frame as module name, metadata token in decimal, and IL offset
        /// in hex, e.g. "    X.dll! 100663297+0x1a". This makes the frames resolvable even when
        /// method names or line data are unavailable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string GetExceptionSymbolLookup(Exception exception)
        {
            StackFrame[] stackFrames;
            stackFrames = new StackTrace(exception).GetFrames();
            
            // GetFrames returns null when the trace has no frames, for example for an exception
            // that was created but never thrown.
            if (stackFrames == null)
            {
                return string.Empty;
            }
            
            StringBuilder stringBuilder = new StringBuilder();
            foreach (StackFrame stackFrame in stackFrames)
            {
                System.Reflection.MethodBase currentMethod = stackFrame.GetMethod();
                // When a frame has no method, the null-conditional operators leave the module and
                // token parts blank instead of throwing.
                stringBuilder.AppendLine(string.Format("    {0}! {1}+0x{2:x}",
                                                       currentMethod?.Module.Name, currentMethod?.MetadataToken,
                                                       stackFrame.GetILOffset()));
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// This function is designed for collection the general information about customer OS, hardware characteristics and 
        /// description of problem using new .NET Management class
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        /// <remarks>http://www.microsoft.com/downloads/details.aspx?FamilyId=ADEB500E-E1A7-4E53-AB2D-F6BC3D81EB36&amp;displaylang=en</remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string RequestOsInfo(string propertyName)
        {
            string result = null;
            try
            {
                // If the lookup yields null, the field stays null and the next call queries WMI
                // again.
                if (osManagementObject_ == null)
                {
                    ManagementClass mc = new ManagementClass("Win32_OperatingSystem");
                    var enumerator = mc.GetInstances().GetEnumerator();
                    enumerator.MoveNext();
                    osManagementObject_ = (ManagementObject)enumerator.Current;

                    if (osManagementObject_ == null)
                    {
                        return string.Empty;
                    }

                }
                // An unknown property name or a null property value throws here; the catch below
                // turns either one into an empty string.
                result = osManagementObject_[propertyName].ToString();
            }
            catch (Exception)
            {
                result = string.Empty;
            }
            return result;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string RequestProcessorInfo(string propertyName)
        {
            string result = null;
            try
            {
                // Same lazy lookup and retry-on-null rule as RequestOsInfo, applied to the
                // processor class.
                if (prcManagementObject_ == null)
                {
                    ManagementClass mc = new ManagementClass("Win32_Processor");
                    var enumerator = mc.GetInstances().GetEnumerator();
                    enumerator.MoveNext();
                    prcManagementObject_ = (ManagementObject)enumerator.Current;

                    if (prcManagementObject_ == null)
                    {
                        return string.Empty;
                    }

                }
                result = prcManagementObject_[propertyName].ToString();
            }
            catch (Exception)
            {
                result = string.Empty;
            }
            return result;
        }

        /// <summary>
        /// The email box is enabled exactly while the checkbox is checked; the checkbox starts
        /// checked, so the box starts enabled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnSendResponseCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            emailTextBox_.Enabled = dontSendResponseCheckBox_.Checked;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void emailTextBox__TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closing and the dialog result come from the DialogResult property of each button, so
        /// these click handlers have no work to do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void sendMailButton__Click(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void saveToFileButton__Click(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void okButton__Click(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-held components before the base form releases its own resources.
            if (disposing && (components_ != null))
            {
                components_.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies localized text and layout from resources and maps the buttons to Cancel, OK and
        /// Yes, the values that Execute's switch tests. The save button's resources are keyed
        /// "SaveToFileButton", not by its field name, so the resource entries must use that key.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErrorForm));
            this.messageLabel_ = new System.Windows.Forms.Label();
            this.detailsTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
            this.dontSendResponseCheckBox_ = new System.Windows.Forms.CheckBox();
            this.okButton_ = new System.Windows.Forms.Button();
            this.sendMailButton_ = new System.Windows.Forms.Button();
            this.saveToFileButton_ = new System.Windows.Forms.Button();
            this.emailTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
            this.SuspendLayout();
            // 
            // messageLabel_
            // 
            resources.ApplyResources(this.messageLabel_, "messageLabel_");
            this.messageLabel_.Name = "messageLabel_";
            // 
            // detailsTextBox_
            // 
            this.detailsTextBox_.EnableOnForm = true;
            this.detailsTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.detailsTextBox_, "detailsTextBox_");
            this.detailsTextBox_.Name = "detailsTextBox_";
            this.detailsTextBox_.ReadOnly = true;
            this.detailsTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
            this.detailsTextBox_.UseErrorProvider = true;
            this.detailsTextBox_.VisibleOnForm = true;
            // 
            // dontSendResponseCheckBox_
            // 
            resources.ApplyResources(this.dontSendResponseCheckBox_, "dontSendResponseCheckBox_");
            this.dontSendResponseCheckBox_.Checked = true;
            this.dontSendResponseCheckBox_.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dontSendResponseCheckBox_.Name = "dontSendResponseCheckBox_";
            this.dontSendResponseCheckBox_.UseVisualStyleBackColor = true;
            this.dontSendResponseCheckBox_.CheckedChanged += new System.EventHandler(this.OnSendResponseCheckBoxCheckedChanged);
            // 
            // okButton_
            // 
            this.okButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.okButton_, "okButton_");
            this.okButton_.Name = "okButton_";
            this.okButton_.UseVisualStyleBackColor = true;
            this.okButton_.Click += new System.EventHandler(this.okButton__Click);
            // 
            // sendMailButton_
            // 
            this.sendMailButton_.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.sendMailButton_, "sendMailButton_");
            this.sendMailButton_.Name = "sendMailButton_";
            this.sendMailButton_.UseVisualStyleBackColor = true;
            this.sendMailButton_.Click += new System.EventHandler(this.sendMailButton__Click);
            // 
            // SaveToFileButton
            // 
            this.saveToFileButton_.DialogResult = System.Windows.Forms.DialogResult.Yes;
            resources.ApplyResources(this.saveToFileButton_, "SaveToFileButton");
            this.saveToFileButton_.Name = "SaveToFileButton";
            this.saveToFileButton_.UseVisualStyleBackColor = true;
            this.saveToFileButton_.Click += new System.EventHandler(this.saveToFileButton__Click);
            // 
            // emailTextBox_
            // 
            this.emailTextBox_.EnableOnForm = true;
            this.emailTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            resources.ApplyResources(this.emailTextBox_, "emailTextBox_");
            this.emailTextBox_.Name = "emailTextBox_";
            this.emailTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
            this.emailTextBox_.UseErrorProvider = true;
            this.emailTextBox_.VisibleOnForm = true;
            this.emailTextBox_.TextChanged += new System.EventHandler(this.emailTextBox__TextChanged);
            // 
            // ErrorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.emailTextBox_);
            this.Controls.Add(this.saveToFileButton_);
            this.Controls.Add(this.sendMailButton_);
            this.Controls.Add(this.okButton_);
            this.Controls.Add(this.detailsTextBox_);
            this.Controls.Add(this.messageLabel_);
            this.Controls.Add(this.dontSendResponseCheckBox_);
            this.HelpButton = false;
            this.Name = "ErrorForm";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
