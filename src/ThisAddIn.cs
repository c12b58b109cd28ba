using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;
using Microsoft.Office.Core;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.Win32;
using TeamMateVSTO.Controls.Panel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Forms.Engagement;
using TeamMateVSTO.Forms.GeneralToolbar;
using TeamMateVSTO.Forms.Sampling;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using ChartWizardPane = TeamMateVSTO.Controls.ChartWizard.ChartWizardPane;
using CustomTaskPane = Microsoft.Office.Tools.CustomTaskPane;
using Excel = Microsoft.Office.Interop.Excel;
using ToolFactory = Microsoft.Office.Tools.Factory;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using Resources = TeamMateVSTO.Localization.Resources;

namespace TeamMateVSTO
{
    [StartupObjectAttribute(0)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        public static ThisAddIn addin;
        private Dispatcher _dispatcherTest;
        private static bool _startupSucceeded;
        private static bool _startupCompleted;
        public bool initialized_;
        private bool isWbButtonsInit;
        public static AddInModel model_;
        private readonly List<CommandBarButton> menuButtons_;
        private static TMComIterop comIterop;
        private static bool _currentCultureIdentified;
        public readonly List<string> notForLiteMenuKeys_;
        internal Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;
        internal Microsoft.Office.Tools.SmartTagCollection VstoSmartTags;

        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        private object missing;

        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        internal Excel.Application Application;

        public Dispatcher dispatcherTest
        {
            get
            {
                return _dispatcherTest;
            }
            set
            {
                _dispatcherTest = value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomTaskPane GetChartWizartPane(Excel.Workbook wb, bool needCreate = true)
        {
            CustomTaskPane chartPane;
            try
            {
                if (needCreate & model_.ExcelApplication.UserControl && model_.ExcelApplication.ActiveChart == null)
                {
                    SendKeys.SendWait(AppResources.Key_Escape);
                }

                EventLogHelper.FirstCountlyActvity();
                if (!needCreate)
                {
                    return model_.PanesChart.ContainsKey(wb) ? model_.PanesChart[wb] : null;
                }

                if (!model_.PanesChart.ContainsKey(wb))
                {
                    model_.PanesChart.Add(wb, null);
                }

                if (model_.PanesChart[wb] == null)
                {
                    try
                    {
                        TMIntegrationHelper.SetIsTmAnalysis(wb);
                        var chartPanel = new ChartWizardPane();
                        chartPane = CustomTaskPanes.Add(chartPanel, MessagesRes.Visualize_Title);

                        model_.PanesChart[wb] = chartPane;
                        model_.PanesChart[wb].VisibleChanged += OnVisibleChanged;
                    }
                    catch (Exception)
                    {
                    }
                }

                var chartWizardPane = model_.PanesChart[wb].Control as ChartWizardPane;
                System.Windows.Forms.Application.DoEvents();
                if (!chartWizardPane.Init())
                {
                    model_.ribbonUi_.Invalidate();
                    return null;
                }

                model_.PanesChart[wb].DockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                model_.PanesChart[wb].DockPositionRestrict = MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNoChange;
                model_.PanesChart[wb].Width = Utils.DPIScaling(405, null, false);
                model_.PanesChart[wb].Visible = true;
            }
            catch (Exception _e)
            {
                ViewsHelper.ShowMessage(string.Format("Exception: {0}\n{1}", _e.Message, _e.StackTrace));
            }

            return model_.PanesChart[wb];
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool GetVisibleTestLibrartPane(Excel.Workbook wb)
        {
            if (wb == null)
            {
                return false;
            }
            
            if (!model_.Panes.ContainsKey(wb))
            {
                return false;
            }

            return model_.Panes[wb].Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomTaskPane GetTestLibaryPane(Excel.Workbook wb)
        {
            EventLogHelper.FirstCountlyActvity();
            if (!model_.Panes.ContainsKey(wb))
            {
                model_.Panes.Add(wb, null);
            }

            if (model_.Panes[wb] == null)
            {
                try
                {
                    var panel = new TestLibraryPane();
                    var pane = CustomTaskPanes.Add(panel, MessagesRes.TestLibraryPane_Title);

                    model_.Panes[wb] = pane;
                    model_.Panes[wb].DockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                    model_.Panes[wb].DockPositionRestrict = MsoCTPDockPositionRestrict.msoCTPDockPositionRestrictNoChange;
                    model_.Panes[wb].Width = Utils.DPIScaling(410, null, false);
                    model_.Panes[wb].Visible = true;
                    System.Windows.Forms.Application.DoEvents();
                    panel.Load(model_.Panes[model_.ExcelApplication.ActiveWorkbook]);
                    model_.Panes[wb].DockPositionChanged += OnDockPositionChanged;
                    model_.Panes[wb].VisibleChanged += OnVisibleChanged;
                }
                catch (Exception)
                {
                }
            }

            return model_.Panes[wb];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnVisibleChanged(object sender, EventArgs eventArgs)
        {
            model_.ribbonUi_.Invalidate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDockPositionChanged(object sender, EventArgs eventArgs)
        {
            var task = (Microsoft.Office.Core.CustomTaskPane)sender;
            if (task.Width < 300)
            {
                task.Width = 300;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThisAddIn_Startup(object application, EventArgs e)
        {
            addin = this;
            dispatcherTest = Dispatcher.CurrentDispatcher;
            model_ = new AddInModel(Application);
            UpgradeVersion();
            model_.ExcelApplication.WorkbookActivate += ExcelApplication_WorkbookActivate;
            model_.ExcelApplication.SheetActivate += ExcelApplication_SheetActivate;
            model_.ExcelApplication.WorkbookBeforeClose += ExcelApplicationOnWorkbookBeforeClose;
            model_.ExcelApplication.SheetBeforeDelete += ExcelApplicationOnSheetBeforeDelete;
            model_.ExcelApplication.WindowActivate += ExcelApplication_WindowActivate;
            AppDomain.CurrentDomain.AssemblyResolve += AssemblyResolveEventHandler;
            InitExcelApp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnStartup()
        {
            base.OnStartup();
            OnStartupComplete();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpgradeVersion()
        {
            try
            {
                var oldTempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"TeamMate AR");
                var tempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"TeamMate Analytics");
                Utils.DirectoryRename(oldTempPath, tempPath);
                var oldFile = Path.Combine(tempPath, @"Temp\TMAssistant.txt");
                var newFile = Path.Combine(tempPath, @"Temp\TMAssistant.config");
                if (File.Exists(oldFile))
                {
                    File.Delete(newFile);
                    File.Move(oldFile, newFile);
                }

                oldTempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"TeamMate AR");
                tempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"TeamMate Analytics");
                Utils.DirectoryRename(oldTempPath, tempPath);
            }
            catch (Exception)
            {
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitExcelApp()
        {
            RegistryKey masterKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\TeamMate Analytics\Settings");
            if (masterKey != null && Utils.ToInt(masterKey.GetValue(@"LICENSEVERSION")) == 1)
            {
                model_.isLicenceVersion = false;
                return;
            }

            if (model_.isLicenceVersion || CheckAboutScreen(false))
            {
                _startupSucceeded = true;
                model_.CheckForDomainLicenseUpdate(true, false);
                model_.isLicenceVersion = true;
                initialized_ = true;
                return;
            }

            model_.isLicenceVersion = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckAboutScreen(bool displayAlways)
        {
            var disableMessages = false;
            try
            {
                disableMessages = ((model_.ExcelApplication.Version == "14.0" && !_currentCultureIdentified &&
                                    model_.ExcelApplication.UserControl) || (model_.ExcelApplication.Version != "14.0" &&
                                                                             model_.ExcelApplication.UserControl));
                if (disableMessages)
                {
                    model_.ExcelApplication.DisplayAlerts = false;
                }

                var aboutForm = new AboutForm();
                aboutForm.Init(model_, true, true);
                if (disableMessages)
                {
                    model_.ExcelApplication.DisplayAlerts = true;
                }

                return aboutForm.CheckValid(displayAlways, false);
            }
            catch (Exception _e)
            {
                EventLogHelper.LogException(_e, string.Empty);
            }
            finally
            {
                if (disableMessages)
                {
                    model_.ExcelApplication.DisplayAlerts = true;
                }
            }

            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override object RequestComAddInAutomationService()
        {
            if (comIterop == null)
            {
                comIterop = new TMComIterop(model_);
            }

            return comIterop;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ThisAddIn_Shutdown(object sender, EventArgs e)
        {
            if (!_startupSucceeded)
            {
                return;
            }

            ClearButtons();
            OnBeginShutdown();
            if (model_.QuickStats != null)
            {
                model_.QuickStats.Dispose();
            }

            ReleaseComObjects();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override IRibbonExtensibility CreateRibbonExtensibilityObject()
        {
            return new RibbonTMA();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private Assembly AssemblyResolveEventHandler(object sender, ResolveEventArgs args)
        {
            if (args.Name.Contains("Telerik.WinControls.GridView"))
            {
                return Assembly.LoadFrom(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) +
                                         @"\Telerik.WinControls.GridView.dll");
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InternalStartup()
        {
            Startup += ThisAddIn_Startup;
            Shutdown += ThisAddIn_Shutdown;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcelApplicationOnWorkbookBeforeClose(Excel.Workbook wb, ref bool cancel)
        {
            cancel = !TMIntegrationHelper.RemoveState(wb);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcelApplication_SheetActivate(object Sh)
        {
            Deactivate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcelApplicationOnSheetBeforeDelete(object sh)
        {
            Deactivate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcelApplication_WindowActivate(Excel.Workbook Wb, Excel.Window Wn)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMenuButtonClick(CommandBarButton button, ref bool cancelDefault)
        {
            OnToolClick(button.Tag);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool isExcelInteractive()
        {
            try
            {
                Globals.ThisAddIn.Application.Interactive = Globals.ThisAddIn.Application.Interactive;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnToolClick(string toolName)
        {
            bool isTransaction = false;
            if (AddInModel.UnitTest)
            {
                return;
            }

            try
            {
                var customTitle = true;
                if (!isWbButtonsInit)
                {
                    model_.InitWB();
                }

                if (!model_.isLicenceVersion)
                {
                    return;
                }

                if (model_.ExcelApplication.ActiveWorkbook == null && toolName != "TeamMateAnalyticsFindAndReplace"
                    && toolName != "Example Data" &&
                    toolName != "Help Support/Feedback" && toolName != "TeamMateAnalytics_Ticking" &&
                    toolName != "AdditionalHelpTopics" && toolName != "Options" &&
                    toolName != "TEamMateAnalytics_4_17" && toolName != "TeamMateAnalytics_Options" &&
                    toolName != "Video Tutorials" &&
                    toolName != "DemoTutorialForm" && toolName != "DemoDataForm" &&
                    toolName != "ProjectSelectForm")
                {
                    ViewsHelper.ShowMessage(MessagesRes.BaseForm_Not_any_workbook_opened);
                    return;
                }

                if (model_.ExcelApplication.UserControl && !isExcelInteractive())
                {
                    ViewsHelper.ShowMessage(MessagesRes.ThisAddIn_OnToolClick_EditMode);
                    return;
                }

                BaseForm form = null;

                EventLogHelper.FirstCountlyActvity();
                switch (toolName)
                {
                    case "Exceptions Report":
                        form = new ExceptionReportForm();
                        break;
                    case "TeamMateAnalytics_1_1":
                        form = new OutlierForm();
                        break;
                    case "1 Variable Regression":
                        form = new LinearRegressionForm();
                        break;
                    case "TEamMateAnalytics_4_17":
                        form = new ImportWizardForm();
                        if (!form.Init(model_, true, true))
                        {
                            return;
                        }

                        form.Show();
                        return;
                    case "3rd Party Integration":
                        var xeroForm = new XERO.ThirdPartyIntegration();
                        xeroForm.Init(model_, true, true);
                        xeroForm.ShowDialog();
                        return;
                    case "TeamMateAnalytics_4_5":
                        form = new TopAndBottomForm();
                        break;
                    case "TeamMateAnalytics_3_9":
                        form = new StratificationForm();
                        break;
                    case "TEamMateAnalytics_4_10":
                        form = new BenfordsForm();
                        break;
                    case "TeamMateAnalytics_4_11":
                        form = new SequentialinvoicesForm();
                        break;
                    case "SamplingMenu_CustomFormula":
                        var sampling = new CustomFormulaForm();
                        if (!sampling.Init(model_, true, true))
                        {
                            return;
                        }

                        sampling.Show();
                        return;
                    case "TeamMateAnalytics_4_12":
                        form = new ColumnStatisticsForm();
                        break;
                    case "SchedulerForm":
                    {
                        form = new Forms.Scheduler.SchedulerForm();
                        if (!form.Init(model_, false, true))
                        {
                            return;
                        }
                        form.TryShowForm();
                        return;
                    }
                    case "TeamMateAnalytics_4_26":
                        form = new HighlightChangesForm();
                        break;
                    case "TeamMateAnalytics_4_18":
                    {
                        form = new Join2SheetsForm();
                        customTitle = false;
                        break;
                    }
                    case "TeamMateAnalytics_4_3":
                        form = new HeatMapForm();
                        break;
                    case "Aging Test":
                        form = new AgingForm();
                        break;
                    case "TeamMateAnalytics_5_3":
                        form = new SpecificCommentsForm();
                        break;
                    case "TeamMateAnalytics_5_5":
                        form = new OutOfMaskForm();
                        break;
                    case "TeamMateAnalytics_5_4":
                        form = new NumberAnalysisForm();
                        break;
                    case "TeamMateAnalytics_5_6":
                        form = new SplitForm();
                        break;
                    case "TeamMateAnalytics_5_8":
                        form = new QuickSummaryForm();
                        break;
                    case "TeamMateAnalytics_3_1":
                        form = new RandomSampleForm();
                        break;
                    case "TEamMateAnalytics_4_9":
                        form = new SystematicSampleForm();
                        break;
                    case "TeamMateAnalytics_5_11":
                        form = new GapsForm();
                        break;
                    case "TeamMateAnalytics_5_10":
                        form = new DuplicatesForm();
                        break;
                    case "Example Data":
                        var addin = model_.LiteVersion;
                        CheckAboutScreen(true);
                        break;
                    case "Help Support/Feedback":
                        form = new FeedbackForm();
                        break;
                    case "Analytical Review":
                        form = new AnalyticalReviewForm();
                        break;
                    case "TeamMateAnalytics_4_19":
                        form = new ExcelAddInText.Forms.Standalone.NumberCheckerForm();
                        break;
                    case "LeadSchedulerForm":
                        form = new MultiShowDetails(false);
                        break;
                    case "FollowUpForm":
                        form = new MultiShowDetails(true);
                        break;
                    case "FilterByRow":
                        model_.GeneralButtonsHelper.FilterBySelectionQuickExtract();
                        isTransaction = true;
                        break;
                    case "Wrap":
                        model_.GeneralButtonsHelper.WrapCells();
                        break;
                    case "SampleForm":
                        form = new SampleEvaluationForm();
                        break;
                    case "MergeWrapAutofit":
                        model_.GeneralButtonsHelper.MergeWrapAutofit();
                        isTransaction = true;
                        break;
                    case "TeamMateAnalytics_2_32":
                        model_.GeneralButtonsHelper.CopyWorksheetToNewWorkbook();
                        break;
                    case "ClearFormat":
                        model_.GeneralButtonsHelper.ClearFormat();
                        isTransaction = true;
                        break;
                    case "Header_Footer":
                        form = new HeaderFooterForm();
                        break;
                    case "TeamMateAnalyticsAddCommentsToHeader":
                        model_.GeneralButtonsHelper.CommentToHeader();
                        isTransaction = true;
                        break;
                    case "TeamMateAnalytics_2_27":
                        model_.GeneralButtonsHelper.KillPivotTable();
                        isTransaction = true;
                        break;
                    case "Extract Visible Data":
                        model_.GeneralButtonsHelper.ExtractVisible();
                        isTransaction = true;
                        break;
                    case "TeamMateAnalytics_4_37":
                        model_.GeneralButtonsHelper.TopBorder();
                        break;
                    case "TeamMateAnalytics_4_38":
                        model_.GeneralButtonsHelper.TopBottomBorder();
                        break;
                    case "TeamMateAnalytics_4_39":
                        model_.GeneralButtonsHelper.TopDBottomBorder();
                        break;
                    case "ManipulateTextForm_NumberFormat":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.FormatNumber);
                        break;
                    case "ManipulateTextForm_CurrencyFormat":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.FormatCurrency);
                        break;
                    case "ManipulateTextForm_DateFormat":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.FormatDate);
                        break;
                    case "ReversePolarity":
                        model_.GeneralButtonsHelper.ReversePolarity();
                        isTransaction = true;
                        break;
                    case "SwapDelimiters":
                        model_.GeneralButtonsHelper.SwapDelimiters();
                        isTransaction = true;
                        break;
                    case "MoveMinusToFront":
                        model_.GeneralButtonsHelper.MoveMinusSignToFront();
                        isTransaction = true;
                        break;
                    case "ConvertToValues":
                        model_.GeneralButtonsHelper.ConvertToValues();
                        isTransaction = true;
                        break;
                    case "Options":
                        form = new OptionsForm();
                        break;
                    case "AdditionalHelpTopics":
                        model_.HelpFactory.SetTopic(string.Empty);
                        break;
                    case "Top_CAATs":
                        model_.HelpFactory.SetTopic(ToolbarsRes.TopCAATsToolbar_Text);
                        break;
                    case "Video Tutorials":
                        Process.Start("https://www.vendor.example/dialog/libraryList.aspx?groupName=Analytics+Video+Tutorials");
                        break;
                    case "Upgrade":
                        model_.GoToUpgradePage();
                        break;
                    case "AboutAddIn":
                        form = new SheetIndexForm();
                        break;
                    case "TeamMateAnalytics_4_36":
                        form = new NormalizationForm();
                        break;
                    case "TeamMateAnalytics_6_7":
                        form = new QuickVisualizerForm();
                        isTransaction = true;
                        break;
                    case "TeamMateAnalytics_4_32":
                        form = new FillCellsForm();
                        break;
                    case "TeamMateAnalytics_4_40":
                        form = new FillCellsForm();
                        form.Init(model_, false, true);
                        (form as FillCellsForm).FillLastNonBlank();
                        return;
                    case "TeamMateAnalytics_Modules":
                        form = new ModuleSMManagerForm();
                        break;
                    case "SheetCheckerForm":
                        EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.SheetChecker, true);
                        SheetCheckerForm.ValidateSheet(model_, true);
                        break;
                    case "TeamMateAnalytics_4_34":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ConvertToProperCase);
                        break;
                    case "TeamMateAnalytics_45":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ConvertToHash);
                        break;
                    case "TeamMateAnalytics_4_33":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ConvertToUpperCase);
                        break;
                    case "TeamMateAnalytics_4_35":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ConvertDateTimeToDate);
                        break;
                    case "SplitDateTime":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ConvertDateTimeToTime);
                        break;
                    case "TeamMateAnalytics_4_41":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ConvertToLowerCase);
                        break;
                    case "RemoveLeading":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveLeadingSpaces);
                        break;
                    case "TeamMateAnalytics_4_49":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveTrailingSpaces);
                        break;
                    case "RemoveLeadingTrailingSpaces":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveLeadingAndTrailingSpaces);
                        break;
                    case "RemoveAllSpaces":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveAllSpaces);
                        break;
                    case "RemoveMultipleSpaces":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveMultipleSpaces);
                        break;
                    case "RemoveNumericCharacters":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveNumericCharacters);
                        break;
                    case "TeamMateAnalytics_4_42":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveAlphabeticCharacters);
                        break;
                    case "TeamMateAnalytics_4_43":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveNonNumericCharacters);
                        break;
                    case "RemoveNonNumericCharactersKeepSymbol":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveNonNumericCharactersAndSymbol);
                        break;
                    case "RemoveNonAlphabeticCharacters":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveNonAlphabeticCharacters);
                        break;
                    case "RemoveNonAlphanumericCharacters":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveNonAlphanumericCharacters);
                        break;
                    case "RemoveNonPrintableCharacters":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveUnprintableCharacters);
                        break;
                    case "TeamMateAnalytics_4_44":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveLeadingCharacters);
                        break;
                    case "RemoveTrailingNDeletedCharacters":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveTrailingCharacters);
                        break;
                    case "ReplaceAccentedCharacters":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ReplaceAccentedCharacters);
                        break;
                    case "RemoveAllAfterXCharacters":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.RemoveAllAfterXCharacters);
                        break;
                    case "TeamMateAnalytics_4_54":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ConvertBlank);
                        break;
                    case "TeamMateAnalytics_4_55":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ConvertTextnumbersToNumbers);
                        break;
                    case "TeamMateAnalytics_4_56":
                        model_.ManipulateTextHelper.Run(model_.ManipulateTextHelper.ConvertNumbersToText);
                        break;
                    case "ManipulateTextForm_DebitCreditCombine":
                        form = new AdvancedCharacterRemovalForm();
                        break;
                    case "TeamMateAnalytics_4_27":
                        form = new AdvancedSummaryForm();
                        break;
                    case "TeamMateAnalytics_4_8":
                        form = new AppendSheetsForm();
                        break;
                    case "TeamMateAnalytics_4_28":
                        form = new DebitAndCreditColumnsForm();
                        break;
                    case "TeamMateAnalytics_4_15":
                        form = new SplitTextColumnForm();
                        break;
                    case "TeamMateAnalytics_4_29":
                        form = new CombineForm();
                        break;
                    case "TeamMateAnalytics_4_30":
                        form = new AddDateColumnForm();
                        break;
                    case "TeamMateAnalytics_4_31":
                        form = new FixDatesForm();
                        break;
                    case "TeamMateAnalyticsFindAndReplace":
                        form = new GlobalFindAndReplaceForm();
                        if (!form.Init(model_, true, true))
                        {
                            return;
                        }

                        form.Show();
                        return;
                    case "TMA_ManageWb":
                        ShowOpenWorkbooks();
                        break;
                    case "DemoTutorialForm":
                        form = new DemoTutorialForm();
                        break;
                    case "DemoDataForm":
                    {
                        var fileName = Utils.GetCulturePath(model_.Settings.UICulture, AddInModel.ExampleDataFile);
                        if (File.Exists(fileName))
                        {
                            var missingValue = Type.Missing;
                            model_.ExcelApplication.Workbooks._Open(fileName, missingValue, missingValue, missingValue, missingValue, missingValue, missingValue,
                                missingValue, missingValue, missingValue, missingValue, missingValue, missingValue);
                        }

                        return;
                    }
                    case "TMA_OutlookCheckStatus":
                        model_.GeneralButtonsHelper.Tick();
                        isTransaction = true;
                        break;
                    case "TMA_OutlookCheckStatus_Cross":
                        model_.GeneralButtonsHelper.Cross();
                        isTransaction = true;
                        break;
                    case "ProjectSelectForm":
                        form = new ProjectSelectForm();
                        break;
                    case "TMA_Upload":
                        TMIntegrationHelper.Upload(true);
                        break;
                    case "SamplingMenu_MusSampling":
                        form = new MusForm();
                        break;
                    case "SamplingMenu_SampleEstimation":
                        form = new SampleEstimationForm();
                        break;
                    case "SamplingMenu_MusEvaluation":
                        form = new MusEvaluationForm();
                        break;
                    case "SamplingMenu_ProjectSelect":
                        form = new LeadSchedulerForm();
                        break;
                }

                NativeWindowsChanges windows = new NativeWindowsChanges();
                try
                {
                    if (form == null)
                    {
                        return;
                    }

                    if (notForLiteMenuKeys_.Contains(toolName) && !model_.CheckNotLite())
                    {
                        return;
                    }

                    if (!form.Init(model_, customTitle, true))
                    {
                        return;
                    }

                    if (form.ShowDialog(windows.xlMain) == DialogResult.OK &&
                        !(form is OptionsForm) && !(form is AboutForm))
                    {
                        isTransaction = true;
                    }

                    form.ActivateMainWorkbook();
                    if (toolName == "Options" && model_.IsCurrentUiCultureChanged())
                    {
                        model_.ribbonUi_.Invalidate();
                    }

                    form = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
                finally
                {
                    if (windows != null)
                    {
                        windows.Dispose();
                    }
                }
                return;
            }
            catch (Exception _e)
            {
                var helperDetected = false;
                if (model_.HelperAddinDetected && !model_.HelperAddinDetect(false))
                {
                    helperDetected = true;
                }

                if (helperDetected)
                {
                    ViewsHelper.ShowMessage(MessagesRes.TeamMateAnalytics_Helper_Addin_Not_Found, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    EventLogHelper.LogException(_e, "ThisAddIn.cs - OnToolClick");
                }
            }
            finally
            {
                if (isTransaction)
                {
                    TMIntegrationHelper.SetIsTmAnalysis(model_.ExcelApplication.ActiveWorkbook);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ShowOpenWorkbooks()
        {
            if (AddInModel.UnitTest)
            {
                return;
            }

            var worksheetContextMenu = new ContextMenuStrip();

            foreach (Excel.Workbook wb in model_.ExcelApplication.Workbooks)
            {
                var newItem = new ToolStripMenuItem(wb.Name)
                {
                    Image = model_.ExcelApplication.ActiveWorkbook == wb ? Resources.Accept : Resources.MicrosoftExcel
                };

                worksheetContextMenu.Items.Add(newItem);
                foreach (Worksheet sheet in BookHelper.GetBookSheets(model_, wb))
                {
                    var menuItem = new ToolStripMenuItem(sheet.Name);
                    menuItem.Tag = sheet;
                    menuItem.Image = wb.ActiveSheet == sheet ? Resources.Accept : Resources.ChartShowData;
                    menuItem.Click += WorksheetMenuItemOnClick;
                    newItem.DropDownItems.Add(menuItem);
                }
            }
            
            worksheetContextMenu.Show(Cursor.Position);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void WorksheetMenuItemOnClick(object sender, EventArgs eventArgs)
        {
            var menu = sender as ToolStripMenuItem;
            var worksheet = menu.Tag as Worksheet;
            worksheet.Activate();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExcelApplication_WorkbookActivate(Excel.Workbook Wb)
        {
            if (AddInModel.UnitTest)
            {
                return;
            }
            try
            {
                model_.InitWB();
                Deactivate();
                if (!isWbButtonsInit)
                {
                    var wbBar = model_.ExcelApplication.CommandBars["Tickmark"];
                    AddMenuButton(wbBar.Controls, ToolbarsRes.MultiSDSameSheet_Text, "LeadSchedulerForm", null, false, 1);
                    AddMenuButton(wbBar.Controls, ToolbarsRes.MultiSDDifferentSheet_Text, "FollowUpForm", null, false, 1);
                    isWbButtonsInit = true;
                }

                model_.ribbonUi_?.Invalidate();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (IsEmbedded(Wb))
                {
                    Marshal.ReleaseComObject(Wb);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEmbedded(Excel._Workbook PobjWorkbook)
        {
            try
            {
                string strPath;
                var isEmbedded = false;
                if (PobjWorkbook != null)
                {
                    strPath = PobjWorkbook.Path;
                    if (strPath != null && strPath.Length == 0)
                    {
                        isEmbedded = true;
                    }
                }

                return isEmbedded;
            }
            catch (Exception)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Deactivate()
        {
            foreach (var pair in model_.PanesChart)
            {
                if (!((ChartWizardPane) (pair.Value.Control)).CanHide)
                {
                    continue;
                }

                pair.Value.Visible = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void History_EventChangeHistory(string name)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReleaseComObjects()
        {
            int referenceCount;
            var i = 0;
            try
            {
                do
                {
                    referenceCount = Marshal.ReleaseComObject(model_.ExcelApplication);
                    i++;
                } while (referenceCount > 0 & i < 50);
            }
            catch
            {
            }

            Marshal.ReleaseComObject(model_.ExcelApplication);
            GC.Collect();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetButtonEnable(string name, bool value)
        {
            foreach (var button in menuButtons_)
            {
                if (!button.Caption.Equals(name))
                {
                    continue;
                }

                button.Visible = value;
                break;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnAddInsUpdate(ref Array custom)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnStartupComplete()
        {
            if (AddInModel.UnitTest)
            {
                return;
            }

            if (!_startupSucceeded)
            {
                return;
            }

            if (_startupCompleted)
            {
                return;
            }

            _startupCompleted = true;
            try
            {
                if (!model_.IsModeSchedule)
                {
                    if (!model_.Settings.Config.BlockDemoTutorial && model_.Settings.HideTutorial == 0)
                    {
                        var form = new DemoTutorialForm();
                        if (form.Init(model_, true, true))
                        {
                            form.ShowDialog();
                        }
                    }

                    var updateThread = new Thread(() =>
                    {
                        try
                        {
                            model_.CheckForUpdate(true, false);
                        }
                        catch
                        {
                        }
                    });
                    updateThread.Start();
                }
            }
            catch (Exception _e)
            {
                EventLogHelper.LogException(_e, "ThisAddIn OnStartup");
                return;
            }

            foreach (Excel.Workbook workbook in model_.ExcelApplication.Workbooks)
            {
                TMIntegrationHelper.SetupWorksheetState(workbook, workbook.Path, false);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void OnBeginShutdown()
        {
            if (AddInModel.UnitTest)
            {
                return;
            }

            try
            {
                var tempPath = AddInModel.GetTempPath();
                if (Directory.Exists(tempPath))
                {
                    var fileEntries = Directory.GetFiles(tempPath);
                    foreach (var fileName in fileEntries)
                    {
                        if ((DateTime.Now - File.GetCreationTime(fileName)) > TimeSpan.FromDays(1))
                        {
                            try
                            {
                                File.Delete(fileName);
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }

                model_.ExcelApplication.CommandBars["Percentage"].Controls[ToolbarsRes.TopCAATs_Stats]
                    .Delete();
                model_.ExcelApplication.CommandBars["Rows"].Controls[ToolbarsRes.TopCAATs_Stats]
                    .Delete();
                model_.ExcelApplication.CommandBars["Cell"].Controls[ToolbarsRes.TopCAATs_Stats]
                    .Delete();
            }
            catch (Exception)
            {
            }

            TMIntegrationHelper.ShutDown();
        }

        public bool FilterOn
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return model_.GeneralButtonsHelper.FilterOn();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        protected override void Initialize()
        {
            base.Initialize();
            Application = GetHostItem<Excel.Application>(typeof(Excel.Application), "Application");
            Globals.ThisAddIn = this;
            System.Windows.Forms.Application.EnableVisualStyles();
            InitializeCachedData();
            InitializeControls();
            InitializeComponents();
            InitializeData();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [DebuggerNonUserCode, GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            InternalStartup();
            OnStartup();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [DebuggerNonUserCode, GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            BeginInitialization();
            BindToData();
            EndInitialization();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), DebuggerNonUserCode]
        private void InitializeCachedData()
        {
            if (base.DataHost != null)
            {
                if (base.DataHost.IsCacheInitialized)
                {
                    base.DataHost.FillCachedData(this);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), DebuggerNonUserCode]
        private void InitializeData()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), DebuggerNonUserCode]
        private void BindToData()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName)
        {
            base.DataHost.StartCaching(this, MemberName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName)
        {
            base.DataHost.StopCaching(this, MemberName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [DebuggerNonUserCode, EditorBrowsable(EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName)
        {
            return base.DataHost.IsCached(this, MemberName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        private void BeginInitialization()
        {
            BeginInit();
            CustomTaskPanes.BeginInit();
            VstoSmartTags.BeginInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        private void EndInitialization()
        {
            VstoSmartTags.EndInit();
            CustomTaskPanes.EndInit();
            EndInit();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode]
        private void InitializeControls()
        {
            CustomTaskPanes = ((ToolFactory)Globals.Factory).CreateCustomTaskPaneCollection(null, null, "TMAFormPane", "TMAFormPane", this);
            VstoSmartTags = ((ToolFactory)Globals.Factory).CreateSmartTagCollection(null, null, "TMASmartTag", "TMASmartTag", this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0"), DebuggerNonUserCode]
        private void InitializeComponents()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Advanced), DebuggerNonUserCode]
        private bool NeedsFill(string MemberName)
        {
            return base.DataHost.NeedsFill(this, MemberName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerNonUserCode, GeneratedCode("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "16.0.0.0")]
        protected override void OnShutdown()
        {
            ((IDisposable)VstoSmartTags).Dispose();
            ((IDisposable)CustomTaskPanes).Dispose();
            base.OnShutdown();
        }
    }
}
