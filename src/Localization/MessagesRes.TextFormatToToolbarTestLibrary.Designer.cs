namespace TeamMateVSTO.Localization {
    
    
    internal partial class MessagesRes {
        
        /// <summary>
        ///   Looks up a localized string similar to Raw Text File (*.TXT).
        ///</summary>
        internal static string TextFormat_Raw {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TextFormat_Raw", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trim Text File (*.TXT).
        ///</summary>
        internal static string TextFormat_Trim {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TextFormat_Trim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double Quote.
        ///</summary>
        internal static string TextQuatiferEnum_DoubleQuote {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TextQuatiferEnum_DoubleQuote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NONE.
        ///</summary>
        internal static string TextQuatiferEnum_NONE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TextQuatiferEnum_NONE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single Quote.
        ///</summary>
        internal static string TextQuatiferEnum_SingleQuote {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TextQuatiferEnum_SingleQuote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to connect to QuickBooks Online..
        ///</summary>
        internal static string ThirdPartyIntegration_ConnectionFailedMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ConnectionFailedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected to QuickBooks Online successfully..
        ///</summary>
        internal static string ThirdPartyIntegration_ConnectionSuccessMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ConnectionSuccessMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select an application and click connect button to import a report using API.
        ///</summary>
        internal static string ThirdPartyIntegration_ConnectToDataA1Comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ConnectToDataA1Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date and end date should be in a valid date format..
        ///</summary>
        internal static string ThirdPartyIntegration_DateRangeA1Comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_DateRangeA1Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait until the process get completed……
        ///Processing: {0}.
        ///</summary>
        internal static string ThirdPartyIntegration_ProgressBarMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ProgressBarMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please mention the report name from the drop down or mention the report name into the Form99.Report parameter cell..
        ///</summary>
        internal static string ThirdPartyIntegration_ReportA1Comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportA1Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is an enhancement coming up soon.
        ///Please use the &apos;Report button&apos; to retrieve data from QuickBooks Report directly..
        ///</summary>
        internal static string ThirdPartyIntegration_ReportNotImplementedMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportNotImplementedMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Aged Receivables Detail).
        ///</summary>
        internal static string ThirdPartyIntegration_ReportTypeARAgingDetail {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportTypeARAgingDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (General Ledger).
        ///</summary>
        internal static string ThirdPartyIntegration_ReportTypeGeneralLedger {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportTypeGeneralLedger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Invoice Details).
        ///</summary>
        internal static string ThirdPartyIntegration_ReportTypeInvoices {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportTypeInvoices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Journal Report).
        ///</summary>
        internal static string ThirdPartyIntegration_ReportTypeJournalReport {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportTypeJournalReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Journal).
        ///</summary>
        internal static string ThirdPartyIntegration_ReportTypeJournals {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportTypeJournals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (None).
        ///</summary>
        internal static string ThirdPartyIntegration_ReportTypeNone {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportTypeNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Transaction List).
        ///</summary>
        internal static string ThirdPartyIntegration_ReportTypeTransactionList {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportTypeTransactionList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (Trial Balance).
        ///</summary>
        internal static string ThirdPartyIntegration_ReportTypeTrialBalance {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ReportTypeTrialBalance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select Report.
        ///</summary>
        internal static string ThirdPartyIntegration_SelectReportMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_SelectReportMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click this button to import the data and load into OfflineData worksheet.
        ///Double click this field to open the import parameters in the Form99 worksheet..
        ///</summary>
        internal static string ThirdPartyIntegration_ToA1Comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThirdPartyIntegration_ToA1Comment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TeamMate Analytics is unable to determine if you are in edit mode..
        ///</summary>
        internal static string ThisAddIn_OnToolClick_EditMode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThisAddIn_OnToolClick_EditMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Started TeamMate Analytics.
        ///</summary>
        internal static string ThisAddIn_started {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThisAddIn_started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ControlReliance.
        ///</summary>
        internal static string Threshold_ControlReliance {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Threshold_ControlReliance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ExtentTesting.
        ///</summary>
        internal static string Threshold_ExtentTesing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Threshold_ExtentTesing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select the risk levels before calculating threshold.
        ///</summary>
        internal static string Threshold_PleaseSelectRiskLevels {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Threshold_PleaseSelectRiskLevels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range.
        ///</summary>
        internal static string Threshold_Range {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Threshold_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SAR Threshold.
        ///</summary>
        internal static string Threshold_SARThreshold {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Threshold_SARThreshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seed.
        ///</summary>
        internal static string Threshold_Seed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Threshold_Seed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Note : Earlier TeamMate Analytics thresholds are linked to a risk matrix XLSX file. Which has been changed and converted to a registry to improve the performance (It needs only a read permission instead of a write permission.)
        ///
        ///To know about risk matrix guidance and settings you can view &apos;Guidance Settings&apos; registary file..
        ///</summary>
        internal static string Threshold_Significant {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Threshold_Significant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guidance.
        ///</summary>
        internal static string ThresholdCalcForm_Guidance {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThresholdCalcForm_Guidance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference to test Materiality by Error/Effort does not begin with the valid prefix MP..
        ///</summary>
        internal static string ThresholdCalcForm_Valid_Reference_MP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThresholdCalcForm_Valid_Reference_MP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reference to Performance Materiality begins with invalid prefix PT..
        ///</summary>
        internal static string ThresholdCalcForm_Valid_Reference_PT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ThresholdCalcForm_Valid_Reference_PT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TeamMate+ Analytics.
        ///</summary>
        internal static string TMA {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TMA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error 
        ///   must be saved using Microsoft 2007 XLS or XLSX format..
        ///</summary>
        internal static string TMIntegrationHelper_CompatibilityError {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TMIntegrationHelper_CompatibilityError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERROR: TeamMate+ Analytics has encountered an error while manipulating your workpapers and TeamMate plus is closing execution..
        ///</summary>
        internal static string TMIntegrationHelper_FileIsBig {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TMIntegrationHelper_FileIsBig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TMAnalytics+ does not have permissions to open the underlying workpaper..
        ///</summary>
        internal static string TMIntegrationHelper_InvalidWorkPaper {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TMIntegrationHelper_InvalidWorkPaper", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To view the TopCAATs user guide  you need Adobe Reader.
        ///</summary>
        internal static string To_view_the_TopCAATs_user_guide_you_need_Adobe_Reader {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("To_view_the_TopCAATs_user_guide_you_need_Adobe_Reader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Advanced Summarize.
        ///</summary>
        internal static string ToolbarTestLibrary_AdvSummary {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_AdvSummary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aging.
        ///</summary>
        internal static string ToolbarTestLibrary_Aging {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Aging", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Append.
        ///</summary>
        internal static string ToolbarTestLibrary_Append {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Append", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benford Analysis.
        ///</summary>
        internal static string ToolbarTestLibrary_Benford_Analysis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Benford_Analysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Between Dates.
        ///</summary>
        internal static string ToolbarTestLibrary_Between_Dates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Between_Dates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Between Times.
        ///</summary>
        internal static string ToolbarTestLibrary_Between_Times {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Between_Times", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate.
        ///</summary>
        internal static string ToolbarTestLibrary_Calculate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Calculate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Statistics.
        ///</summary>
        internal static string ToolbarTestLibrary_Column_Statistics {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Column_Statistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria Match.
        ///</summary>
        internal static string ToolbarTestLibrary_Criteria_Match {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Criteria_Match", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cross Tabulate.
        ///</summary>
        internal static string ToolbarTestLibrary_Cross_Tabulate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Cross_Tabulate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Dashboard.
        ///</summary>
        internal static string ToolbarTestLibrary_Dashboard {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Dashboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data File.
        ///</summary>
        internal static string ToolbarTestLibrary_Data_File {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Data_File", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day of Week.
        ///</summary>
        internal static string ToolbarTestLibrary_Day_of_Week {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Day_of_Week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Depreciation.
        ///</summary>
        internal static string ToolbarTestLibrary_Depreciation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Depreciation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicates.
        ///</summary>
        internal static string ToolbarTestLibrary_Duplicates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Duplicates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extract.
        ///</summary>
        internal static string ToolbarTestLibrary_Extract {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Extract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter.
        ///</summary>
        internal static string ToolbarTestLibrary_Filter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formula.
        ///</summary>
        internal static string ToolbarTestLibrary_Formula {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Formula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gaps.
        ///</summary>
        internal static string ToolbarTestLibrary_Gaps {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Gaps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        ///</summary>
        internal static string ToolbarTestLibrary_Group {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Grouped Criteria Match.
        ///</summary>
        internal static string ToolbarTestLibrary_Grouped_Criteria_Match {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Grouped_Criteria_Match", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect Mask.
        ///</summary>
        internal static string ToolbarTestLibrary_Incorrect_Mask {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Incorrect_Mask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        ///</summary>
        internal static string ToolbarTestLibrary_Information {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Join.
        ///</summary>
        internal static string ToolbarTestLibrary_Join {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Join", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manipulate Field.
        ///</summary>
        internal static string ToolbarTestLibrary_Manipulate_Field {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Manipulate_Field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monetary Unit Sample.
        ///</summary>
        internal static string ToolbarTestLibrary_Monetary_Unit_Sample {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Monetary_Unit_Sample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Negative, Zero, Positive.
        ///</summary>
        internal static string ToolbarTestLibrary_Negative_Zero_Positive {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Negative_Zero_Positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Normalize.
        ///</summary>
        internal static string ToolbarTestLibrary_Normalize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Normalize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Numeric Analysis.
        ///</summary>
        internal static string ToolbarTestLibrary_Numeric_Analysis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Numeric_Analysis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        ///</summary>
        internal static string ToolbarTestLibrary_Other {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outliers.
        ///</summary>
        internal static string ToolbarTestLibrary_Outliers {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Outliers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Over Amount.
        ///</summary>
        internal static string ToolbarTestLibrary_Over_Amount {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Over_Amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prepare Data.
        ///</summary>
        internal static string ToolbarTestLibrary_Prepare_Data {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Prepare_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Random Sample.
        ///</summary>
        internal static string ToolbarTestLibrary_Random_Sample {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Random_Sample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounding.
        ///</summary>
        internal static string ToolbarTestLibrary_Rounding {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Rounding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpecComb.
        ///</summary>
        internal static string ToolbarTestLibrary_SpecComb {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_SpecComb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specific Dates.
        ///</summary>
        internal static string ToolbarTestLibrary_Specific_Dates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Specific_Dates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Split Transactions.
        ///</summary>
        internal static string ToolbarTestLibrary_Split_Transactions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Split_Transactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summarize.
        ///</summary>
        internal static string ToolbarTestLibrary_Summarize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Summarize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top and Bottom.
        ///</summary>
        internal static string ToolbarTestLibrary_Top_and_Bottom {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Top_and_Bottom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Scoring.
        ///</summary>
        internal static string ToolbarTestLibrary_Transaction_Scoring {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Transaction_Scoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UnusualTest.
        ///</summary>
        internal static string ToolbarTestLibrary_UnusualTest {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_UnusualTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualize.
        ///</summary>
        internal static string ToolbarTestLibrary_Visualize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ToolbarTestLibrary_Visualize", resourceCulture);
            }
        }
    }
}
