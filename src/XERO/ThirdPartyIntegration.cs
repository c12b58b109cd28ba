/*
 * Shows a tabbed dialog that pulls a QuickBooks report into a new worksheet at the end of the
 * active Excel workbook. OnInit removes the Xero tab, so only the QuickBooks page stays on screen,
 * and it seeds both date ranges from the active engagement's year end. The report controls stay
 * disabled until a login succeeds: the connect button calls CreateRepository on the shared
 * QuickBook instance, and a login event re-enables the controls on the UI thread. Submit names the
 * new sheet uniquely and asks QuickBookConnect for the chosen report. It then annotates the sheet
 * or deletes it and closes the form. Closing the form disposes the QuickBook instance and drops
 * both login subscriptions.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using System.Drawing;

namespace TeamMateVSTO.XERO
{
    public class ThirdPartyIntegration : BaseForm
    {
        /// <summary>
        /// Created in the constructor and passed to every report request. FormClosing disposes it,
        /// and Dispose() also disposes it, then sets it to null so a later call skips it.
        /// </summary>
        private QuickBook quickBook;
        /// <summary>
        /// Released only by Dispose(bool). InitializeComponent as shown never assigns it, so the
        /// null check there skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer
        private System.Windows.Forms.TabControl tbThirdPartyAll;
        private System.Windows.Forms.TabPage tabXero;
        private TeamMateVSTO.Controls.OwnButton btnConnectToXero;
        private Controls.OwnDatePicker dtpXeroTo;
        private Controls.OwnDatePicker dtpXeroFrom;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblXeroFrom;
        private System.Windows.Forms.Label lblXeroTo;
        private System.Windows.Forms.Button btnSubmit;
        private TeamMateVSTO.Controls.OwnLabel lblReports;
        private Controls.OwnComboBox cmbReports;
        private System.Windows.Forms.TabPage tabQBO;
        private TeamMateVSTO.Controls.OwnLabel lblReportsQBO;
        private Controls.OwnComboBox cmbReportsQBO;
        private Controls.OwnDatePicker dtpToQBO;
        private Controls.OwnDatePicker dtpFromQBO;
        private System.Windows.Forms.Label lblFromQBO;
        private System.Windows.Forms.Label lblToQBO;
        private TeamMateVSTO.Controls.OwnButton btnConnectToQBO;
        private System.Windows.Forms.RadioButton rbAlternateOption;
        private System.Windows.Forms.RadioButton rbDefaultOption;
        private System.Windows.Forms.Label lblOptions;
        #endregion

        #region Constructor
        /// <summary>
        /// Controls must exist before the login handlers are attached, because those handlers touch
        /// the controls as soon as an event arrives.
        /// </summary>
        public ThirdPartyIntegration()
        {
            InitializeComponent();
            quickBook = new QuickBook();
            // Both this instance event and the QuickBookEvents callback lead to SuccessQBLogin.
            // Running it twice is harmless because it only sets Enabled flags.
            quickBook.SuccessLogin += SuccessQBLogin;
            // These handlers subscribe to static events, and are unsubscribed when the form
            // closes.
            XeroEvents.SuccessXeroLoginCallback += SuccessXeroLogin;
            QuickBookEvents.SuccessQBLoginCallback += SuccessQBLogin;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SuccessXeroLogin(object sender, EventArgs e)
        {
            // Invoke runs the lambda on the thread that owns the form's handle and waits for it to
            // finish, so the login callback may arrive on any thread. Activate brings the dialog
            // back to the front after the login step.
            this.Invoke(new Action(() =>
            {
                Activate();
                EnableFormControlOnXeroConnect(true);
            }));
        }
        #endregion

        #region Protected
        /// <summary>
        /// Releases the QuickBook instance before the base cleanup. Setting the field to null makes
        /// a repeated call a no-op for it.
        /// </summary>
        protected override void Dispose()
        {
            if (quickBook != null)
            {
                quickBook.Dispose();
                quickBook = null;
            }
            base.Dispose();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            try
            {
                // After this call tabQBO is the only page, at index 0. The Xero controls below are
                // still set up but are never shown.
                tbThirdPartyAll.TabPages.Remove(tabXero);

                // Each combo is filled from its report enum. The submit and selection handlers
                // later parse SelectedValue back into these enums.
                Utils.SetEnumValues(cmbReports, typeof(XeroReportTypeEnum));
                Utils.SetEnumValues(cmbReportsQBO, typeof(QuickBookReportTypeEnum));

                IEngagementData ed = model_.ActiveEngagement;

                if (ed != null)
                {
                    // The range runs from the day after the same date one year earlier up to year
                    // end. For example, a year end of 2023-06-30 gives From = 2022-07-01 and To =
                    // 2023-06-30.
                    dtpXeroTo.Value = ed.YearEnd;
                    dtpXeroFrom.SelectedWildCard = ed.YearEndWild;
                    // The guard is needed because DateTime.MinValue.AddYears(-1) throws
                    // ArgumentOutOfRangeException when the year end is unset.
                    if (ed.YearEnd != DateTime.MinValue)
                        dtpXeroFrom.Value = ed.YearEnd.AddYears(-1).AddDays(1);
                    dtpToQBO.Value = ed.YearEnd;
                    dtpFromQBO.SelectedWildCard = ed.YearEndWild;
                    if (ed.YearEnd != DateTime.MinValue)
                        dtpFromQBO.Value = ed.YearEnd.AddYears(-1).AddDays(1);
                }

                // The designer sets every picker to new DateTime(0L), which is DateTime.MinValue.
                // Any picker still holding that value, whether because there is no engagement or
                // no year end, falls back to today.
                if (dtpXeroFrom.Value == DateTime.MinValue)
                    dtpXeroFrom.Value = DateTime.Today;

                if (dtpXeroTo.Value == DateTime.MinValue)
                    dtpXeroTo.Value = DateTime.Today;
                dtpXeroFrom.Init(model_);
                dtpXeroTo.Init(model_);

                if (dtpFromQBO.Value == DateTime.MinValue)
                    dtpFromQBO.Value = DateTime.Today;

                if (dtpToQBO.Value == DateTime.MinValue)
                    dtpToQBO.Value = DateTime.Today;
                dtpFromQBO.Init(model_);
                dtpToQBO.Init(model_);

                // Sets the QuickBooks controls for the current login state, so an already active
                // session opens with reports enabled.
                UpdateControls();

                return true;
            }
            catch (Exception)
            {
                // Any failure during setup is reported to the base form as false instead of being
                // thrown.
                return false;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // This is the standard designer disposal pattern: managed components are released only
            // when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void UpdateControls()
        {
            // Index 1 was the Xero page, which OnInit removed, so this branch runs in practice.
            if (tbThirdPartyAll.SelectedIndex != 1)
            {
                // QuickBook.IsActive is read from the class, not from the quickBook field, so the
                // login state comes from QuickBook itself rather than from this instance.
                EnableFormControlOnQickbookConnect(QuickBook.IsActive);
            }
        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btnConnectToXero__Click(object sender, EventArgs e)
        {
             EventLogHelper.CountlyActvity("XERO Connect", "");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void EnableFormControlOnXeroConnect(bool isConnected)
        {
            // The connect button is always the inverse of the report controls, so only one of
            // connect or submit is usable at a time.
            cmbReports.Enabled = isConnected;
            dtpXeroTo.Enabled = isConnected;
            dtpXeroFrom.Enabled = isConnected;
            btnSubmit.Enabled = isConnected;
            btnConnectToXero.Enabled = !isConnected;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                if (tbThirdPartyAll.SelectedIndex != 1)
                {
                    // Returns before any worksheet is created, so a missing selection leaves the
                    // workbook untouched.
                    if (cmbReportsQBO.SelectedIndex < 0)
                    {
                        ViewsHelper.ShowMessage(MessagesRes.ThirdPartyIntegration_SelectReportMessage);
                        return;
                    }

                    // The using block disposes the progress indicator on every exit, including the
                    // early return in the default case and any thrown exception.
                    using (ProgressFactory pf = new ProgressFactory(model_, false, true))
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        pf.SetStep(string.Format(MessagesRes.ThirdPartyIntegration_ProgressBarMessage, tbThirdPartyAll.SelectedTab.Text), pf.caller);

                        // Sheets.Count is the 1-based index of the last sheet, so the new
                        // worksheet is appended after every existing sheet.
                        Microsoft.Office.Interop.Excel.Worksheet xlSheet = model_.ExcelApplication.ActiveWorkbook.Worksheets.Add(After: model_.ExcelApplication.ActiveWorkbook.Sheets[model_.ExcelApplication.ActiveWorkbook.Sheets.Count]);
                        QuickBookConnect qbConnect = new QuickBookConnect();

                        // The TryParse result is ignored. If SelectedValue does not parse, reportType
                        // holds the enum's default value, and the switch below handles it like any
                        // other value.
                        Enum.TryParse<QuickBookReportTypeEnum>(cmbReportsQBO.SelectedValue.ToString(), out QuickBookReportTypeEnum reportType);

                        // The sheet name is the QuickBooks short name, an underscore and the
                        // report's enum description. CheckForDuplicateNames adjusts it before
                        // assignment.
                        xlSheet.Name = CheckForDuplicateNames(model_.ExcelApplication.ActiveWorkbook, Localization.MessagesRes.Quickbook_shortname + "_" + Utils.GetEnumDescription(reportType));
                        bool bResult = false;
                        // The default radio button maps to Cash and the alternate one to Accrual.
                        // The designer checks the default button, so Cash is used unless the user
                        // changes it.
                        ACCOUNTING_METHOD reportOption = rbDefaultOption.Checked ? ACCOUNTING_METHOD.Cash : ACCOUNTING_METHOD.Accrual;
                        switch (reportType)
                        {
                            case QuickBookReportTypeEnum.GeneralLedger:
                                {
                                    // .Date strips the time of day, so each report receives
                                    // whole-day bounds.
                                    bResult = qbConnect.GetGeneralLedgerReport(quickBook, xlSheet, dtpFromQBO.Value.Date, dtpToQBO.Value.Date, reportOption);
                                }
                                break;
                            case QuickBookReportTypeEnum.TrialBalance:
                                {
                                    bResult = qbConnect.GetTrialBalance(quickBook, xlSheet, dtpFromQBO.Value.Date, dtpToQBO.Value.Date, reportOption);
                                }
                                break;
                            case QuickBookReportTypeEnum.JournalReport:
                                {
                                    bResult = qbConnect.GetJournalReport(quickBook, xlSheet, dtpFromQBO.Value.Date, dtpToQBO.Value.Date, reportOption);
                                }
                                break;
                            case QuickBookReportTypeEnum.TransactionList:
                                {
                                    bResult = qbConnect.GetTransactionList(quickBook, xlSheet, dtpFromQBO.Value.Date, dtpToQBO.Value.Date, reportOption);
                                }
                                break;

                            default:
                                // Restores the cursor here because this path returns before the
                                // shared reset below.
                                ViewsHelper.ShowMessage(MessagesRes.ThirdPartyIntegration_ReportNotImplementedMessage);
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                                return;
                        }

                        // The cursor is reset before the comment step and before any failure path
                        // deletes the sheet.
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                        if (bResult)
                        {
                            // The comment text is the localized report label, the report
                            // description, a new line, then the date label followed by the From
                            // date, the localized "to" text and the To date.
                            string comment = MessagesRes.ThirdPartyIntegration_ReportA1Comment
                              + Utils.GetEnumDescription(reportType) + Environment.NewLine
                              + MessagesRes.ThirdPartyIntegration_DateRangeA1Comment
                              + Utils.DateTime2String(dtpFromQBO.Value) + Localization.MessagesRes.ThirdPartyIntegration_ToA1Comment + Utils.DateTime2String(dtpToQBO.Value);

                            SetToolComment(xlSheet, null, MessagesRes.ThirdPartyIntegration_ConnectToDataA1Comment, comment, false, null);

                            // this will auto resize all columns after binding with Excel.
                            xlSheet.Cells.EntireColumn.AutoFit();
                        }
                        else
                        {
                            // A report call that returns false leaves no empty sheet behind.
                            xlSheet.Delete();
                        }

                        // Closes the dialog only after a report result. An exception skips this
                        // line and leaves the form open, showing the error message.
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ViewsHelper.ShowMessage(ex.Message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btnCancel_Click(object sender, EventArgs e)
        {
            // The dialog result is set before Close so a modal caller reads Cancel.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ThirdPartyIntegration_Load(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void tabXero_Click(object sender, EventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void cmbReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            XeroReportTypeEnum reportType;

            // The parse result is ignored. If parsing fails, reportType holds the enum's default
            // value and is treated like any non-TrialBalance type.
            Enum.TryParse<XeroReportTypeEnum>(cmbReports.SelectedValue.ToString(), out reportType);

            // TrialBalance uses only the To date, so the From picker and its label are hidden.
            // Every other type shows them again.
            if (reportType == XeroReportTypeEnum.TrialBalance)
            {
                dtpXeroFrom.Hide();
                lblXeroFrom.Hide();
            }
            else
            {
                dtpXeroFrom.Show();
                lblXeroFrom.Show();

            }
        }

        /// <summary>
        /// Returns newName unchanged unless it exactly matches an existing sheet name
        /// (case-sensitive). On a match it appends "(n)", where n counts the names that contain
        /// newName. For example, with "Name" and "Name(1)" already present, n = 2 and the result is
        /// "Name(2)". The result is not checked again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string CheckForDuplicateNames(Workbook xlWorkbook, string newName)
        {
            List<string> sheets = new List<string>();
            foreach (Worksheet xlSheet in xlWorkbook.Worksheets)
            {
                sheets.Add(xlSheet.Name);
            }
            if (sheets.Contains(newName))
            {
                int count = sheets.Count(x => x.Contains(newName));
                return newName + "(" + count.ToString() + ")";
            }
            else
                return newName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void btnConnectToQBO_Click(object sender, EventArgs e)
        {
            EventLogHelper.CountlyActvity("QuickBooks Connect", "");
            // Completion is not awaited here. The login events subscribed in the constructor
            // enable the report controls once a session exists.
            quickBook.CreateRepository();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void EnableFormControlOnQickbookConnect(bool isConnected)
        {
            // This mirrors the Xero variant: submit, the accounting-method radio buttons, the
            // report combo and both dates follow the login state, while the connect button is the
            // inverse.
            btnSubmit.Enabled = isConnected;
            rbDefaultOption.Enabled = isConnected;
            rbAlternateOption.Enabled = isConnected;
            cmbReportsQBO.Enabled = isConnected;
            dtpToQBO.Enabled = isConnected;
            dtpFromQBO.Enabled = isConnected;

            btnConnectToQBO.Enabled = !isConnected;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void SuccessQBLogin(object sender, EventArgs e)
        {
            // This uses the same UI-thread marshalling as SuccessXeroLogin. Activate brings the
            // dialog back to the front after the login step.
            this.Invoke(new Action(() =>
            {
                Activate();
                EnableFormControlOnQickbookConnect(true);
            }));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void tbThirdPartyAll_TabIndexChanged(object sender, EventArgs e)
        {
            // TabIndex and TabStop changes do not reflect which page is showing. They only reapply
            // the same login-based state.
            UpdateControls();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void tbThirdPartyAll_TabStopChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void tbThirdPartyAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This is the handler that follows the user switching pages.
            UpdateControls();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ThirdPartyIntegration_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Detaching both handlers stops later login events from reaching this closed form and
            // calling Invoke on it.
            quickBook?.Dispose();
            XeroEvents.SuccessXeroLoginCallback -= SuccessXeroLogin;
            QuickBookEvents.SuccessQBLoginCallback -= SuccessQBLogin;
        }

        #region Designer code
        /// <summary>
        /// This is designer-generated layout. Note that it checks rbDefaultOption and sets every
        /// date picker to DateTime(0L), which is the MinValue that OnInit tests before filling in
        /// dates. tabQBO is added before tabXero, so it is page 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThirdPartyIntegration));
            this.tbThirdPartyAll = new System.Windows.Forms.TabControl();
            this.tabQBO = new System.Windows.Forms.TabPage();
            this.rbAlternateOption = new System.Windows.Forms.RadioButton();
            this.rbDefaultOption = new System.Windows.Forms.RadioButton();
            this.lblOptions = new System.Windows.Forms.Label();
            this.lblReportsQBO = new TeamMateVSTO.Controls.OwnLabel();
            this.cmbReportsQBO = new TeamMateVSTO.Controls.OwnComboBox();
            this.dtpToQBO = new TeamMateVSTO.Controls.OwnDatePicker();
            this.dtpFromQBO = new TeamMateVSTO.Controls.OwnDatePicker();
            this.lblFromQBO = new System.Windows.Forms.Label();
            this.lblToQBO = new System.Windows.Forms.Label();
            this.btnConnectToQBO = new TeamMateVSTO.Controls.OwnButton();
            this.tabXero = new System.Windows.Forms.TabPage();
            this.lblReports = new TeamMateVSTO.Controls.OwnLabel();
            this.cmbReports = new TeamMateVSTO.Controls.OwnComboBox();
            this.dtpXeroTo = new TeamMateVSTO.Controls.OwnDatePicker();
            this.dtpXeroFrom = new TeamMateVSTO.Controls.OwnDatePicker();
            this.lblXeroFrom = new System.Windows.Forms.Label();
            this.lblXeroTo = new System.Windows.Forms.Label();
            this.btnConnectToXero = new TeamMateVSTO.Controls.OwnButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSubmit = new System.Windows.Forms.Button();
            this.tbThirdPartyAll.SuspendLayout();
            this.tabQBO.SuspendLayout();
            this.tabXero.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbThirdPartyAll
            // 
            this.tbThirdPartyAll.Controls.Add(this.tabQBO);
            this.tbThirdPartyAll.Controls.Add(this.tabXero);
            resources.ApplyResources(this.tbThirdPartyAll, "tbThirdPartyAll");
            this.tbThirdPartyAll.Name = "tbThirdPartyAll";
            this.tbThirdPartyAll.SelectedIndex = 0;
            this.tbThirdPartyAll.SelectedIndexChanged += new System.EventHandler(this.tbThirdPartyAll_SelectedIndexChanged);
            this.tbThirdPartyAll.TabIndexChanged += new System.EventHandler(this.tbThirdPartyAll_TabIndexChanged);
            this.tbThirdPartyAll.TabStopChanged += new System.EventHandler(this.tbThirdPartyAll_TabStopChanged);
            // 
            // tabQBO
            // 
            this.tabQBO.Controls.Add(this.rbAlternateOption);
            this.tabQBO.Controls.Add(this.rbDefaultOption);
            this.tabQBO.Controls.Add(this.lblOptions);
            this.tabQBO.Controls.Add(this.lblReportsQBO);
            this.tabQBO.Controls.Add(this.cmbReportsQBO);
            this.tabQBO.Controls.Add(this.dtpToQBO);
            this.tabQBO.Controls.Add(this.dtpFromQBO);
            this.tabQBO.Controls.Add(this.lblFromQBO);
            this.tabQBO.Controls.Add(this.lblToQBO);
            this.tabQBO.Controls.Add(this.btnConnectToQBO);
            resources.ApplyResources(this.tabQBO, "tabQBO");
            this.tabQBO.Name = "tabQBO";
            this.tabQBO.UseVisualStyleBackColor = true;
            // 
            // rbAlternateOption
            // 
            resources.ApplyResources(this.rbAlternateOption, "rbAlternateOption");
            this.rbAlternateOption.Name = "rbAlternateOption";
            this.rbAlternateOption.UseVisualStyleBackColor = true;
            // 
            // rbDefaultOption
            // 
            resources.ApplyResources(this.rbDefaultOption, "rbDefaultOption");
            this.rbDefaultOption.Checked = true;
            this.rbDefaultOption.Name = "rbDefaultOption";
            this.rbDefaultOption.TabStop = true;
            this.rbDefaultOption.UseVisualStyleBackColor = true;
            // 
            // lblOptions
            // 
            resources.ApplyResources(this.lblOptions, "lblOptions");
            this.lblOptions.Name = "lblOptions";
            // 
            // lblReportsQBO
            // 
            resources.ApplyResources(this.lblReportsQBO, "lblReportsQBO");
            this.lblReportsQBO.EnableOnForm = false;
            this.lblReportsQBO.Name = "lblReportsQBO";
            this.lblReportsQBO.VisibleOnForm = false;
            // 
            // cmbReportsQBO
            // 
            this.cmbReportsQBO.CheckEnableStatus = true;
            this.cmbReportsQBO.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReportsQBO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReportsQBO.EnableOnForm = true;
            resources.ApplyResources(this.cmbReportsQBO, "cmbReportsQBO");
            this.cmbReportsQBO.FormattingEnabled = true;
            this.cmbReportsQBO.Name = "cmbReportsQBO";
            this.cmbReportsQBO.NeedApplyFilter = false;
            this.cmbReportsQBO.VisibleOnForm = true;
            // 
            // dtpToQBO
            // 
            resources.ApplyResources(this.dtpToQBO, "dtpToQBO");
            this.dtpToQBO.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dtpToQBO.Calendar")));
            this.dtpToQBO.Culture = new System.Globalization.CultureInfo("en-US");
            this.dtpToQBO.CustomFormat = "";
            this.dtpToQBO.EnableOnForm = true;
            this.dtpToQBO.Name = "dtpToQBO";
            this.dtpToQBO.SelectedWildCard = 0;
            this.dtpToQBO.Value = new System.DateTime(0L);
            this.dtpToQBO.VisibleOnForm = true;
            // 
            // dtpFromQBO
            // 
            resources.ApplyResources(this.dtpFromQBO, "dtpFromQBO");
            this.dtpFromQBO.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dtpFromQBO.Calendar")));
            this.dtpFromQBO.Culture = new System.Globalization.CultureInfo("en-US");
            this.dtpFromQBO.CustomFormat = "";
            this.dtpFromQBO.EnableOnForm = true;
            this.dtpFromQBO.Name = "dtpFromQBO";
            this.dtpFromQBO.SelectedWildCard = 0;
            this.dtpFromQBO.Value = new System.DateTime(0L);
            this.dtpFromQBO.VisibleOnForm = true;
            // 
            // lblFromQBO
            // 
            resources.ApplyResources(this.lblFromQBO, "lblFromQBO");
            this.lblFromQBO.Name = "lblFromQBO";
            // 
            // lblToQBO
            // 
            resources.ApplyResources(this.lblToQBO, "lblToQBO");
            this.lblToQBO.Name = "lblToQBO";
            // 
            // btnConnectToQBO
            // 
            this.btnConnectToQBO.BackColor = System.Drawing.Color.Transparent;
            this.btnConnectToQBO.CustomBackColor = System.Drawing.Color.Transparent;
            this.btnConnectToQBO.EnableOnForm = false;
            resources.ApplyResources(this.btnConnectToQBO, "btnConnectToQBO");
            this.btnConnectToQBO.Name = "btnConnectToQBO";
            this.btnConnectToQBO.UseVisualStyleBackColor = true;
            this.btnConnectToQBO.VisibleOnForm = false;
            this.btnConnectToQBO.Click += new System.EventHandler(this.btnConnectToQBO_Click);
            // 
            // tabXero
            // 
            this.tabXero.Controls.Add(this.lblReports);
            this.tabXero.Controls.Add(this.cmbReports);
            this.tabXero.Controls.Add(this.dtpXeroTo);
            this.tabXero.Controls.Add(this.dtpXeroFrom);
            this.tabXero.Controls.Add(this.lblXeroFrom);
            this.tabXero.Controls.Add(this.lblXeroTo);
            this.tabXero.Controls.Add(this.btnConnectToXero);
            resources.ApplyResources(this.tabXero, "tabXero");
            this.tabXero.Name = "tabXero";
            this.tabXero.UseVisualStyleBackColor = true;
            this.tabXero.Click += new System.EventHandler(this.tabXero_Click);
            // 
            // lblReports
            // 
            resources.ApplyResources(this.lblReports, "lblReports");
            this.lblReports.EnableOnForm = false;
            this.lblReports.Name = "lblReports";
            this.lblReports.VisibleOnForm = false;
            // 
            // cmbReports
            // 
            this.cmbReports.CheckEnableStatus = true;
            this.cmbReports.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReports.EnableOnForm = true;
            resources.ApplyResources(this.cmbReports, "cmbReports");
            this.cmbReports.FormattingEnabled = true;
            this.cmbReports.Name = "cmbReports";
            this.cmbReports.NeedApplyFilter = false;
            this.cmbReports.VisibleOnForm = true;
            this.cmbReports.SelectedIndexChanged += new System.EventHandler(this.cmbReports_SelectedIndexChanged);
            // 
            // dtpXeroTo
            // 
            resources.ApplyResources(this.dtpXeroTo, "dtpXeroTo");
            this.dtpXeroTo.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dtpXeroTo.Calendar")));
            this.dtpXeroTo.Culture = new System.Globalization.CultureInfo("en-US");
            this.dtpXeroTo.CustomFormat = "";
            this.dtpXeroTo.EnableOnForm = true;
            this.dtpXeroTo.Name = "dtpXeroTo";
            this.dtpXeroTo.SelectedWildCard = 0;
            this.dtpXeroTo.Value = new System.DateTime(0L);
            this.dtpXeroTo.VisibleOnForm = true;
            // 
            // dtpXeroFrom
            // 
            resources.ApplyResources(this.dtpXeroFrom, "dtpXeroFrom");
            this.dtpXeroFrom.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dtpXeroFrom.Calendar")));
            this.dtpXeroFrom.Culture = new System.Globalization.CultureInfo("en-US");
            this.dtpXeroFrom.CustomFormat = "";
            this.dtpXeroFrom.EnableOnForm = true;
            this.dtpXeroFrom.Name = "dtpXeroFrom";
            this.dtpXeroFrom.SelectedWildCard = 0;
            this.dtpXeroFrom.Value = new System.DateTime(0L);
            this.dtpXeroFrom.VisibleOnForm = true;
            // 
            // lblXeroFrom
            // 
            resources.ApplyResources(this.lblXeroFrom, "lblXeroFrom");
            this.lblXeroFrom.Name = "lblXeroFrom";
            // 
            // lblXeroTo
            // 
            resources.ApplyResources(this.lblXeroTo, "lblXeroTo");
            this.lblXeroTo.Name = "lblXeroTo";
            // 
            // btnConnectToXero
            // 
            this.btnConnectToXero.BackColor = System.Drawing.Color.Transparent;
            this.btnConnectToXero.CustomBackColor = System.Drawing.Color.Transparent;
            this.btnConnectToXero.EnableOnForm = false;
            resources.ApplyResources(this.btnConnectToXero, "btnConnectToXero");
            this.btnConnectToXero.Name = "btnConnectToXero";
            this.btnConnectToXero.UseVisualStyleBackColor = true;
            this.btnConnectToXero.VisibleOnForm = false;
            this.btnConnectToXero.Click += new System.EventHandler(this.btnConnectToXero__Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            resources.ApplyResources(this.btnSubmit, "btnSubmit");
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.UseVisualStyleBackColor = true;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // ThirdPartyIntegration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbThirdPartyAll);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.btnCancel);
            this.Name = "ThirdPartyIntegration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ThirdPartyIntegration_FormClosing);
            this.Load += new System.EventHandler(this.ThirdPartyIntegration_Load);
            this.tbThirdPartyAll.ResumeLayout(false);
            this.tabQBO.ResumeLayout(false);
            this.tabQBO.PerformLayout();
            this.tabXero.ResumeLayout(false);
            this.tabXero.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }

}
