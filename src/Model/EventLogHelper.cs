/*
 * Records which add-in features a user opens or runs, through two optional channels: usage events
 * sent via a CountlyLogging instance, and entries in the Windows event log. Init lazily builds a
 * static map from form or test type to an AnalyticsActivity value, so GetAnalyticsActivity can
 * turn an open form into an activity, with Another for anything unmapped. LogActivity is the usual
 * entry point: it first routes the activity to the Countly path, where the enum's Description text
 * becomes the event name and optional segment, and then writes an event log entry only when the
 * configured ActivityLogging value is 1. All state is static and shared by every caller, including
 * the Countly segment bag and a lazily created CountlyLogging guarded by a lock. LogException
 * sends errors to a scheduler error code in schedule mode, or to an ErrorForm otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.Scheduler;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Forms.Sampling;
using TeamMateVSTO.Forms.GeneralToolbar;
using TeamMateVSTO.Forms.Engagement;
using TeamMateVSTO.Forms.CustomModules;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;

namespace TeamMateVSTO.Model
{
    public partial class EventLogHelper
    {
        #region Constants
        private const string EVENT_LOG_SOURCE_NAME = "DAA ";
        private const string EVENT_LOG_SHORT_NAME = "TMA";
        private const string EVENT_LOG_NAME = "DAA";
        /// <summary>
        /// Used as the event source name both when Init removes a registered source and when
        /// EventLogActivity writes entries.
        /// </summary>
        private const string EVENT_LOG_APPLICATION_NAME = "ExcelAnalytics";
        /// <summary>
        /// Passed together with the source name and "." to the EventLog constructor in
        /// EventLogActivity.
        /// </summary>
        private const string EVENT_LOG_APPLICATION_LISTENER_NAME = "TeamMate Analytics";
        private const string EVENT_LOG_DEFAULT_LOG_NAME = "Application";
        #endregion
        #region Enum
        /// <summary>
        /// Activity codes for logging. The integer value is the event ID written to the Windows
        /// event log, and the Description text feeds Countly: CountlyActvity splits it on a comma,
        /// so "Format as,Date" yields event "Format as" with "Date" as Segment1, while a text with
        /// no comma such as "Stratify" is the event name alone. Members without an initializer take
        /// the previous value plus one, so inserting a member shifts every later implicit value and
        /// changes the logged event IDs.
        /// </summary>
        public enum AnalyticsActivity
        {
            /// <summary>
            /// Value 1000 starts the implicit numbering for the members below; FormatMessage turns
            /// this member into the version line written first to the event log.
            /// </summary>
            [Description("AnalyticsAddIn")]
            AnalyticsAddIn = 1000,
            [Description("Split sheets")]
            LedgerSplit,                        // 1001
            [Description("Join 2 sheets")]
            Join2Sheets,                        // 1002
            [Description("Append sheets")]
            AppendSheets,                       // 1003
            [Description("Column statistics")]
            ColumnStatistics,                   // 1004
            [Description("Monetary unit sample")]
            MonetaryUnitSample,                 // 1005
            [Description("Random sample")]
            RandomSample,                       // 1006
            [Description("Systematic sample")]
            SystematicSample,                   // 1007
            [Description("Threshold calculator")]
            ThresholdCalculator,                // 1008
            [Description("Quick summary")]
            QuickSummary,                       // 1009
            [Description("Advanced summary")]
            AdvancedSummary,                    // 1010
            [Description("Stratify")]
            Stratify,                           // 1011
            [Description("Aging")]
            Aging,                              // 1012
            [Description("Duplicates")]
            Duplicates,                         // 1013
            [Description("Gaps")]
            Gaps,                               // 1014
            [Description("Number analysis")]
            NumberAnalysis,                     // 1015
            [Description("Analytical review")]
            AnalyticalReview,                   // 1016
            [Description("Missing and transposed")]
            NumberChecker,                      // 1017
            [Description("Highlight changes")]
            HighlightChanges,                   // 1018
            [Description("Words and phrases")]
            WordsAndPhrases,                    // 1019
            [Description("Top and bottom")]
            TopAndBottom,                       // 1020
            [Description("Outliers")]
            Outliers,                           // 1021
            [Description("Out of mask")]
            OutOfMask,                          // 1022
            [Description("Criteria match")]
            ExceptionReport,                    // 1023
            [Description("Extract selection")]
            ExtractSelection,                   // 1024
            [Description("Benfords testing")]
            BenfordsTesting,                    // 1025
            [Description("Sequential invoices")]
            SequentialInvoices,                 // 1026
            [Description("Help")]
            AnalyticsHelp,                      // 1027
            [Description("Quick visualizer")]
            QuickVisualizer,                    // 1028
            [Description("Import wizard")]
            ImportWizard,                       // 1029
            [Description("Regression analysis")]
            RegressionAnalysis,                 // 1030
            [Description("Sample size calculator")]
            SampleSizeCalculator,               // 1031
                                                // 1032 is not used
            [Description("Modify workflow")]
            CustomModuleModify = 1033,          // 1033
            [Description("Run workflow")]
            CustomModuleRun,                    // 1034
            [Description("Advanced visualizer")]
            ChartWizard,                        // 1035
            [Description("Sheet index")]
            SheetIndex,                         // 1036
            [Description("Heat matrix")]
            HeatMatrix,                         // 1037
            [Description("Lead schedules")]
            LeadSchedules,                      // 1038
            [Description("Formula")]
            Formula,                            // 1039
            [Description("Attributes sample")]
            AttributesSample,                   // 1040

            /// <summary>
            /// The EA members carry explicit values from 1050 to 1089, so each keeps its ID
            /// regardless of order or of members inserted above.
            /// </summary>
            [Description("EA Aging")]
            AgingTest = 1050,                   // 1050
            [Description("EA Benford")]
            BenfordTest = 1051,                 // 1051
            [Description("EA Between dates")]
            BetweenDatesTest = 1052,            // 1052
            [Description("EA Between times")]
            BetweenTimesTest = 1053,            // 1053
            [Description("EA Column statistics")]
            ColumnStatisticsTest = 1054,        // 1054
            [Description("EA Cross tabulate")]
            CrossTabulateTest = 1055,           // 1055
            [Description("EA Formula")]
            CustomFormulaTest = 1056,           // 1056
            [Description("EA Day of week")]
            DayOfWeekTest = 1057,               // 1057
            [Description("EA Duplicate")]
            DuplicateTest = 1058,               // 1058
            [Description("EA Criteria match")]
            ExceptionTest = 1059,               // 1059
            [Description("EA Gaps")]
            GapsTest = 1060,                    // 1060
            [Description("EA Grouped criteria match")]
            GroupedExceptionTest = 1061,        // 1061
            [Description("EA Information")]
            InformationTest = 1062,             // 1062
            [Description("EA Negative zero positive")]
            NegativeZeroPositiveTest = 1063,    // 1063
            [Description("EA Outliers")]
            OutliersTest = 1064,                // 1064
            [Description("EA Out of mask")]
            OutOfMaskTest = 1065,               // 1065
            [Description("EA Over amount")]
            OverAmountTest = 1066,              // 1066
            [Description("EA Random sample")]
            RandomSampleTest = 1067,            // 1067
            [Description("EA Rounded")]
            RoundedTest = 1068,                 // 1068
            [Description("EA Depreciation recalculation")]
            DepreciationTest = 1069,            // 1069
            [Description("EA Specific dates")]
            SpecificDatesTest = 1070,           // 1070
            [Description("EA Split transactions")]
            SplitTransactionsTest = 1071,       // 1071
            [Description("EA Summarize")]
            SummarizeTest = 1072,               // 1072
            [Description("EA Top and bottom")]
            TopAndBottomTest = 1073,            // 1073
            [Description("EA Transaction scoring")]
            TransactionScoringTest = 1074,      // 1074
            [Description("EA Visualize")]
            VisualizeTest = 1075,               // 1075
            [Description("EA Words and phrases")]
            WordsPhrasesTest = 1076,            // 1076
            [Description("EA Field manipulation")]
            DataManipulationTest = 1077,        // 1077
            [Description("EA Normalize field")]
            NormalizeTest = 1078,               // 1078
            [Description("EA Dashboard")]
            DashboardTest = 1079,               // 1079
            [Description("EA Data source ")]
            WorksheetDataSource = 1080,         // 1080
            [Description("EA CSV data source ")]
            CSVDataSource = 1081,               // 1081
            [Description("EA Monetary unit sample")]
            MUSTest = 1082,                     // 1082
            [Description("EA Join")]
            SimpleJoinTest = 1083,              // 1083
            [Description("EA Filter")]
            SimpleFilterTest = 1084,            // 1084
            [Description("EA Group")]
            SimpleGroupTest = 1085,             // 1085
            [Description("EA Advanced summarize")]
            AdvSummaryTest = 1086,              // 1086
            [Description("EA Unusual combinations")]
            UnusualTest = 1087,                 // 1087
            [Description("EA Specific combinations")]
            SpecCombination = 1088,             // 1088
            [Description("EA Append")]
            SimpleAppendTest = 1089,            // 1089
            
            #region " Normalization "
            // Format as 
            [Description("Format as,Number")]
            FormatNumber = 1100,                // 1100
            [Description("Format as,Currency")]
            FormatCurrency,                     // 1101
            [Description("Format as,Date")]
            FormatDate,                         // 1102

            // Manipulate text
            [Description("Manipulate text, Hash")] 
            ConvertToHash = 1153,               // 1153
            /// <summary>
            /// ConvertToHash above is pinned at 1153, so this explicit 1103 restarts the sequence
            /// right after FormatDate's 1102; without it ProperCase would become 1154, the same
            /// value as SchedulerManager.
            /// </summary>
            [Description("Manipulate text, Proper Case")]
            ConvertToProperCase = 1103,         // 1103
            [Description("Manipulate text, Upper Case")]
            ConvertToUpperCase,                 // 1104
            [Description("Manipulate text, Lower Case")]
            ConvertToLowerCase,                 // 1105
            [Description("Manipulate text, Remove leading spaces")]
            RemoveLeadingSpaces,                // 1106
            [Description("Manipulate text, Remove trailing spaces")]
            RemoveTrailingSpaces,               // 1107
            [Description("Manipulate text, Remove leading trailing spaces")]
            RemoveLeadingAndTrailingSpaces,     // 1108
            [Description("Manipulate text, Remove all spaces")]   
            RemoveAllSpaces,                    // 1109
            [Description("Manipulate text, Remove multiple spaces")]
            RemoveMultipleSpaces,               // 1110
            [Description("Manipulate text, Remove numeric")]
            RemoveNumericCharacters,            // 1111
            [Description("Manipulate text, Remove alphabetic")]
            RemoveAlphabeticCharacters,         // 1112
            [Description("Manipulate text, Remove non numeric")]
            RemoveNonNumericCharacters,         // 1113
            [Description("Manipulate text, Remove non numeric symbols")]
            RemoveNonNumericCharactersAndSymbol,// 1114
            [Description("Manipulate text, Remove non alphabetic")]
            RemoveNonAlphabeticCharacters,      // 1115
            [Description("Manipulate text, Remove non alphanumeric")]
            RemoveNonAlphanumericCharacters,    // 1116
            [Description("Manipulate text, Remove unprintable")]
            RemoveUnprintableCharacters,        // 1117
            [Description("Manipulate text, Replace accented")]
            ReplaceAccentedCharacters,          // 1118
            [Description("Manipulate text, Remove leading characters")]
            RemoveLeadingCharacters,            // 1119
            [Description("Manipulate text, Remove trailing characters")]
            RemoveTrailingCharacters,           // 1120
            [Description("Manipulate text, Remove after X characters")]
            RemoveAllAfterXCharacters,          // 1121
            [Description("Manipulate text, Convert textnumbers")]
            ConvertTextnumbersToNumbers,        // 1122
            /// <summary>
            /// Pinned at 1152 out of sequence; the next member resets to 1123 explicitly so that
            /// the run through ConvertDateTimeToTime stays at 1123 to 1131.
            /// </summary>
            [Description("Manipulate text, Convert blanks")]
            ConvertBlank = 1152,                // 1152
            [Description("Manipulate text, Convert numbers")]
            ConvertNumbersToText = 1123,        // 1123
            [Description("Manipulate text, Advanced character removal ")]
            AdvancedCharacterRemoval,           // 1124

            // Manipulate numbers
            [Description("Manipulate numbers, Replace delimiters")]
            ReplaceDelimiters,                  // 1125
            [Description("Manipulate numbers, Minus to front ")]
            MinusToFront,                       // 1126
            [Description("Manipulate numbers, Negative to positive")]
            NegativeToPositive,                 // 1127

            // Manipulate dates
            [Description("Manipulate dates, Fix dates")]
            FixDates,                           // 1128
            [Description("Manipulate dates, Add date column ")]
            AddDateColumn,                      // 1129
            [Description("Manipulate dates, Convert DT to date")]
            ConvertDateTimeToDate,              // 1130
            [Description("Manipulate dates, Convert DT to time")]
            ConvertDateTimeToTime,              // 1131
            #endregion

            #region " Join Tables "
            /// <summary>
            /// Explicit 1132 continues directly after ConvertDateTimeToTime (1131), and the
            /// implicit values then run on to MusEvaluation at 1151, next to the pinned
            /// ConvertBlank (1152) and ConvertToHash (1153).
            /// </summary>
            [Description("Normalize fields")]
            NormalizeFields = 1132,             // 1132
            [Description("Split text")]
            SplitTextToColumns,                 // 1133
            [Description("Combine text")]
            CombineTextToColumn,                // 1134
            [Description("Debit and credit")]
            DebitAndCreditColumns,              // 1135
            #endregion

            #region " Clean Excel "
            [Description("Fill cells")]
            FillCells,                          // 1136
            [Description("Merge wrap autofit")]
            MergeWrapAutofit,                   // 1137
            [Description("Sheet checker")]
            SheetChecker,                       // 1138
            [Description("Header and footer")]
            HeaderAndFooter,                    // 1139
            [Description("Comment to header")]
            CommentToHeader,                    // 1140
            [Description("Tick cross")]
            TickCross,                          // 1141
            [Description("Global find replace")]
            GlobalFindAndReplace,               // 1142
            [Description("Formulas to values")]
            ConvertFormulasToValues,            // 1143
            [Description("Extract visible cells")]
            ExtractVisibleCells,                // 1144
            [Description("Clear excess format")]
            ClearExcessFormatting,              // 1145
            [Description("Convert PivotTable")]
            ConvertPivotTable,                  // 1146
            [Description("Copy worksheet")]
            CopyWorksheetToNewWorkbook,         // 1147
            [Description("Quick filter")]
            QuickFilter,                        // 1148
            [Description("Quick extract")]
            QuickExtract,                       // 1149
            [Description("Prject details")]
            ProjectDetails,                     // 1150
            [Description("MusEvaluation")]
            MusEvaluation,                      // 1151
            /// <summary>
            /// Explicit 1154 steps past ConvertBlank (1152) and ConvertToHash (1153); the implicit
            /// value after MusEvaluation (1151) would have been 1152.
            /// </summary>
            [Description("Schedule manager")]
            SchedulerManager = 1154,            // 1154
            #endregion

            /// <summary>
            /// Sentinel returned by GetAnalyticsActivity for any type not in the map;
            /// CountlyActvity and EventLogActivity both return without logging when they receive
            /// it.
            /// </summary>
            [Description("Another ")]
            Another = 9999                      // Other Form
        }
        #endregion
        #region Fields & Variables
        /// <summary>
        /// Set at the end of Init even when Init failed part way, so the lazy Init calls in the
        /// other methods run it once; an explicit later Init call still rebuilds the map.
        /// </summary>
        private static bool isEventLogActivate = false; // Event log activation flag

        //Mapping when click Ribion
        private static Dictionary<object, AnalyticsActivity> map;

        /// <summary>
        /// Becomes true on the first EventLogActivity call that gets past the Another check, so the
        /// AnalyticsAddIn version entry is attempted once, before the first real activity entry.
        /// </summary>
        private static bool isCheckIsSourceExists = false;

        /// <summary>
        /// Shared key/value bag for Countly segments; AddCountlySegment1 and AddCountlySegment2
        /// write its "Segment1" and "Segment2" keys, and ClearCountlySegment empties it.
        /// </summary>
        private static CountlySegment segment = new CountlySegment();
        /// <summary>
        /// Lets FirstCountlyActvity do its work only on its first call.
        /// </summary>
        private static bool isFirstCountlyActvity = false;

        /// <summary>
        /// Created lazily inside the background task, under lockVerifyCountlyLogging, on the first
        /// Countly call; Dispose releases it.
        /// </summary>
        private static CountlyLogging countlyLogging = null;
        /// <summary>
        /// Serializes creation of countlyLogging and each WriteLog call across the background tasks
        /// that CountlyActvity starts.
        /// </summary>
        private static object lockVerifyCountlyLogging = new object();
        #endregion
        #region Method - Public
        /// <summary>
        /// Initialize the event log
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Init()
        {
            // Builds a fresh map on every call, replacing any earlier one. Dictionary.Add throws
            // on a repeated key, so registering the same type twice would jump to the outer catch
            // and leave every later entry out of the map, with isEventLogActivate still set to
            // true.
            try
            {
                // Reinitialize the event log mapping
                map = new Dictionary<object, AnalyticsActivity>();

                // Keys are Type objects and GetAnalyticsActivity looks up the exact runtime type,
                // so a subclass of a listed form is not matched and maps to Another unless it is
                // added here itself.
                map.Add(typeof(ProjectDetailsForm), AnalyticsActivity.ProjectDetails);
                map.Add(typeof(TopAndBottomForm), AnalyticsActivity.TopAndBottom);
                map.Add(typeof(RandomSampleForm), AnalyticsActivity.RandomSample);
                map.Add(typeof(StratificationForm), AnalyticsActivity.Stratify);
                map.Add(typeof(SystematicSampleForm), AnalyticsActivity.SystematicSample);
                map.Add(typeof(AgingForm), AnalyticsActivity.Aging);
                map.Add(typeof(AnalyticalReviewForm), AnalyticsActivity.AnalyticalReview);
                map.Add(typeof(AppendSheetsForm), AnalyticsActivity.AppendSheets);
                map.Add(typeof(BenfordsForm), AnalyticsActivity.BenfordsTesting);
                map.Add(typeof(DuplicatesForm), AnalyticsActivity.Duplicates);
                map.Add(typeof(ExceptionReportForm), AnalyticsActivity.ExceptionReport);
                map.Add(typeof(Join2SheetsForm), AnalyticsActivity.Join2Sheets);
                map.Add(typeof(GapsForm), AnalyticsActivity.Gaps);
                map.Add(typeof(HighlightChangesForm), AnalyticsActivity.HighlightChanges);
                // This form lives in a namespace not covered by the usings, so it is named in
                // full.
                map.Add(typeof(ExcelAddInText.Forms.Standalone.NumberCheckerForm), AnalyticsActivity.NumberChecker);
                map.Add(typeof(OutlierForm), AnalyticsActivity.Outliers);
                map.Add(typeof(OutOfMaskForm), AnalyticsActivity.OutOfMask);
                map.Add(typeof(QuickSummaryForm), AnalyticsActivity.QuickSummary); 
                map.Add(typeof(NumberAnalysisForm), AnalyticsActivity.NumberAnalysis);
                map.Add(typeof(SequentialinvoicesForm), AnalyticsActivity.SequentialInvoices);
                map.Add(typeof(SplitForm), AnalyticsActivity.LedgerSplit);
                map.Add(typeof(ColumnStatisticsForm), AnalyticsActivity.ColumnStatistics);
                map.Add(typeof(SpecificCommentsForm), AnalyticsActivity.WordsAndPhrases);
                map.Add(typeof(AdvancedSummaryForm), AnalyticsActivity.AdvancedSummary);
                map.Add(typeof(QuickVisualizerForm), AnalyticsActivity.QuickVisualizer);
                map.Add(typeof(ImportWizardForm), AnalyticsActivity.ImportWizard);
                // Opening the options form is logged as the Help activity (1027).
                map.Add(typeof(OptionsForm), AnalyticsActivity.AnalyticsHelp);
                map.Add(typeof(LinearRegressionForm), AnalyticsActivity.RegressionAnalysis);
                map.Add(typeof(ModuleSMManagerForm), AnalyticsActivity.CustomModuleModify);
                map.Add(typeof(ModuleSMRunForm), AnalyticsActivity.CustomModuleRun);
                map.Add(typeof(MusForm), AnalyticsActivity.MonetaryUnitSample);
                map.Add(typeof(MusEvaluationForm), AnalyticsActivity.MusEvaluation);
                map.Add(typeof(SheetIndexForm), AnalyticsActivity.SheetIndex);
                map.Add(typeof(HeatMapForm), AnalyticsActivity.HeatMatrix);
                map.Add(typeof(LeadSchedulerForm), AnalyticsActivity.LeadSchedules);
                // The evaluation and estimation forms map to Formula (1039) and AttributesSample
                // (1040); CountlyActvity skips AttributesSample, so that form can reach only the
                // event log path.
                map.Add(typeof(SampleEvaluationForm), AnalyticsActivity.Formula);
                map.Add(typeof(SampleEstimationForm), AnalyticsActivity.AttributesSample);

                // From here the keys are test classes rather than forms, mapped to the explicit
                // 1050-range EA values; GetAnalyticsActivity accepts any object, not only forms.
                map.Add(typeof(BenfordTest), AnalyticsActivity.BenfordTest);
                map.Add(typeof(BetweenDatesTest), AnalyticsActivity.BetweenDatesTest);
                map.Add(typeof(BetweenTimesTest), AnalyticsActivity.BetweenTimesTest);
                map.Add(typeof(ColumnStatisticsTest), AnalyticsActivity.ColumnStatisticsTest);
                map.Add(typeof(DayOfWeeksTest), AnalyticsActivity.DayOfWeekTest);
                map.Add(typeof(DuplicateTest), AnalyticsActivity.DuplicateTest);
                map.Add(typeof(ExceptionTest), AnalyticsActivity.ExceptionTest);
                map.Add(typeof(SpecCombinationsTest), AnalyticsActivity.SpecCombination);
                map.Add(typeof(GapsTest), AnalyticsActivity.GapsTest);
                map.Add(typeof(GroupedExceptionTest), AnalyticsActivity.GroupedExceptionTest);
                map.Add(typeof(InformationTest), AnalyticsActivity.InformationTest);
                map.Add(typeof(OutOfMaskTest), AnalyticsActivity.OutOfMaskTest);
                map.Add(typeof(OverAmountTest), AnalyticsActivity.OverAmountTest);
                map.Add(typeof(MUSTest), AnalyticsActivity.MUSTest);
                map.Add(typeof(RandomSampleTest), AnalyticsActivity.RandomSampleTest);
                map.Add(typeof(RoundedTest), AnalyticsActivity.RoundedTest);
                map.Add(typeof(SLDepreciationTest), AnalyticsActivity.DepreciationTest);
                map.Add(typeof(SpecificDatesTest), AnalyticsActivity.SpecificDatesTest);
                map.Add(typeof(SplitTransactionsTest), AnalyticsActivity.SplitTransactionsTest);
                map.Add(typeof(SummarizeTest), AnalyticsActivity.SummarizeTest);
                map.Add(typeof(TopAndBottomTest), AnalyticsActivity.TopAndBottomTest);
                map.Add(typeof(TransactionScoringTest), AnalyticsActivity.TransactionScoringTest);
                map.Add(typeof(VisualizeTest), AnalyticsActivity.VisualizeTest);
                map.Add(typeof(NormalizeTest), AnalyticsActivity.NormalizeTest);
                map.Add(typeof(DashboardTest), AnalyticsActivity.DashboardTest);

                // Testing form
                map.Add(typeof(CurrentWorksheetTest), AnalyticsActivity.WorksheetDataSource);
                map.Add(typeof(SimpleAppendTest), AnalyticsActivity.SimpleAppendTest);
                map.Add(typeof(AdvSummaryTest), AnalyticsActivity.AdvSummaryTest);
                map.Add(typeof(SimpleFilterTest), AnalyticsActivity.SimpleFilterTest);
                map.Add(typeof(SimpleJoinTest), AnalyticsActivity.SimpleJoinTest);
                map.Add(typeof(SimpleGroupTest), AnalyticsActivity.SimpleGroupTest);
                map.Add(typeof(UnusualTest), AnalyticsActivity.UnusualTest);

                #region " Normalize "
                // Of the Format as and Manipulate text members, only AdvancedCharacterRemoval gets
                // a type here, so GetAnalyticsActivity never returns the others.
                map.Add(typeof(AdvancedCharacterRemovalForm), AnalyticsActivity.AdvancedCharacterRemoval);
                #endregion

                #region " Join Tables "
                // Three of the four Join Tables members are mapped here; SplitTextToColumns is
                // registered further down with the date forms.
                map.Add(typeof(NormalizationForm), AnalyticsActivity.NormalizeFields);
                map.Add(typeof(CombineForm), AnalyticsActivity.CombineTextToColumn);
                map.Add(typeof(DebitAndCreditColumnsForm), AnalyticsActivity.DebitAndCreditColumns);
                #endregion

                #region " Clean Excel "
                // Only three Clean Excel members have a type in the map, so GetAnalyticsActivity
                // returns none of the others.
                map.Add(typeof(FillCellsForm), AnalyticsActivity.FillCells);
                map.Add(typeof(HeaderFooterForm), AnalyticsActivity.HeaderAndFooter);
                map.Add(typeof(GlobalFindAndReplaceForm), AnalyticsActivity.GlobalFindAndReplace);
                #endregion

                map.Add(typeof(FixDatesForm), AnalyticsActivity.FixDates);
                map.Add(typeof(AddDateColumnForm), AnalyticsActivity.AddDateColumn);
                map.Add(typeof(SplitTextColumnForm), AnalyticsActivity.SplitTextToColumns);

                // Removing the source is attempted in its own try because SourceExists and
                // DeleteEventSource can throw when the process cannot read or change the event log
                // registration; the map built above is kept either way.
                try
                {
                    if (System.Diagnostics.EventLog.SourceExists(EVENT_LOG_APPLICATION_NAME))
                        System.Diagnostics.EventLog.DeleteEventSource(EVENT_LOG_APPLICATION_NAME);
                }
                catch (Exception)
                {
                    // This is OK - we don't need to delete the event log source if we can't access it
                }
            }
            catch (Exception)
            {
            }
            // Outside both try blocks, so the flag is set even if building the map failed, and
            // later lazy callers do not retry Init.
            isEventLogActivate = true;
        }

        /// <summary>
        /// Map the component form with the AnalyticsAddIn activity.
        /// Return the activity.
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AnalyticsActivity GetAnalyticsActivity(object form)
        {
            // Builds the map on first use. This method has no try, so a null form throws
            // NullReferenceException at GetType. Example: a StratificationForm instance returns
            // Stratify (1011), while an unlisted form returns Another (9999).
            if (!isEventLogActivate)
                Init();
            if (map.ContainsKey(form.GetType()))
                return map[form.GetType()];
            else
                return AnalyticsActivity.Another;
        }
        
        /// <summary>
        /// Stores the value under the "Segment1" key of the shared bag; CountlyActvity uses it for
        /// the text after the comma in a Description.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddCountlySegment1(string segmentName)
        {
            segment.AddSegment("Segment1", segmentName);
        }
        /// <summary>
        /// Stores the value under the "Segment2" key of the same shared bag that holds Segment1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddCountlySegment2(string segmentName)
        {
            segment.AddSegment("Segment2", segmentName);
        }
        /// <summary>
        /// Turns an activity into a Countly event name. Another, ImportWizard and AttributesSample
        /// return before anything is sent. Otherwise the Description is split on a comma: for
        /// FormatCurrency, "Format as,Currency" gives "Currency" as Segment1 and "Format as" as the
        /// event name, while for Duplicates the single part "Duplicates" is the event and no
        /// segment is added. The segment is added here on the calling thread, before the string
        /// overload starts its background task.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CountlyActvity(AnalyticsActivity pActivity)
        {
            if (pActivity == AnalyticsActivity.Another) return;
            if (pActivity == AnalyticsActivity.ImportWizard) return;
            if (pActivity == AnalyticsActivity.AttributesSample) return;
            // Use the activity description to log, in order to better analyze the user's operation trajectory
            string[] description = Utils.Split(Utils.GetEnumDescription(pActivity), ",", "", true);
            if (description.Length > 1)
            {
                AddCountlySegment1(description[1]);
            }
            CountlyActvity(description[0]);
        }

        /// <summary>
        /// The body runs once: the flag is set before calling CountlyActvity(""), so the nested
        /// FirstCountlyActvity call inside it returns at once instead of recursing. With an empty
        /// event name the background task only creates countlyLogging and writes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FirstCountlyActvity()
        {
            if (isFirstCountlyActvity)
                return;
            isFirstCountlyActvity = true;
            CountlyActvity("");
        }

        /// <summary>
        /// Sends one event in the background. It returns at once when DisableUserActivityLogging is
        /// on; otherwise it calls FirstCountlyActvity before queuing its own work, so the very
        /// first call queues two tasks. The try covers only the settings check and the scheduling;
        /// anything thrown inside the task stays on that task, which is not awaited.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CountlyActvity(string eventName, string segment1 = "")
        {
            try
            {
                if (ThisAddIn.model_.Settings.Config.DisableUserActivityLogging)
                    return;
                FirstCountlyActvity();
                Task.Run(async () =>
                {
                    // The lock makes lazy creation happen once even when several tasks start
                    // together, and keeps WriteLog calls from running in parallel.
                    lock (lockVerifyCountlyLogging)
                    {
                        if (countlyLogging == null)
                            countlyLogging = new CountlyLogging();
                        // An empty name, as sent by FirstCountlyActvity, stops here after the
                        // logger has been created.
                        if (!string.IsNullOrEmpty(eventName))
                        {
                            // A non-empty segment1 argument is written to the shared bag as
                            // Segment1 inside the task, before the event is written.
                            if (!string.IsNullOrEmpty(segment1))
                                AddCountlySegment1(segment1);
                            
                            var segmentKV = segment.GetSegments();
                            var segmentStr = "";
                            foreach (var item in segmentKV)
                            {
                                segmentStr += $@"{item.Key}:{item.Value?.ToString()};";
                            }

                            countlyLogging.WriteLog(eventName);
                        }
                    }
                });
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Format the form name to string
        /// </summary>
        /// <param name="activity"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string FormatMessage(AnalyticsActivity activity)
        {
            // The AnalyticsAddIn entry carries the executing assembly's version after the text
            // "TeamMate Audit Analytics Version: "; every other activity is written as its member
            // name, such as "NumberChecker", not as its Description text.
            if (!isEventLogActivate)
                Init();
            if (activity == AnalyticsActivity.AnalyticsAddIn)
                return string.Format("TeamMate Audit Analytics Version: {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
            else
                return activity.ToString();
        }

        /// <summary>
        /// Create a EventLog with different eventType according to the activity.
        /// </summary>
        /// <param name="pActivity"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void EventLogActivity(AnalyticsActivity pActivity)
        {
            // Writes one Information entry whose event ID is the activity's integer value, for
            // example 1011 for Stratify. Every failure, including missing rights on the event log,
            // ends in the empty catch.
            try
            {
                if (!isEventLogActivate)
                    Init();
                if (pActivity == AnalyticsActivity.Another) // To avoid overlap log when closing add-in. (AnalyticsAddIn close -> overlap execute)
                    return;
                // On the first real activity the flag is set before the recursive call, so that
                // call skips this block and writes the AnalyticsAddIn version entry; control then
                // returns here and writes the requested entry. Trace for a first Stratify call:
                // the version entry with ID 1000, then "Stratify" with ID 1011.
                if (!isCheckIsSourceExists)
                {
                    isCheckIsSourceExists = true;
                    EventLogActivity(AnalyticsActivity.AnalyticsAddIn); // For avoid 'Security error' with Event log.
                }
                // A new EventLog is opened and disposed for each entry; nothing is cached between
                // calls.
                using (System.Diagnostics.EventLog eventLog = new System.Diagnostics.EventLog(".", EVENT_LOG_APPLICATION_LISTENER_NAME, EVENT_LOG_APPLICATION_NAME))
                    eventLog.WriteEntry(FormatMessage(pActivity), System.Diagnostics.EventLogEntryType.Information, (int)pActivity);
            }
            catch
            {
                // Usage logging is optional; failures are ignored.
            }
        }

        /// <summary>
        /// Invoke EventLogActivity and Countly according to conditions
        /// </summary>
        /// <param name="pActivity"></param>
        /// <param name="isUseCountly"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogActivity(AnalyticsActivity pActivity, bool isUseCountly = true)
        {
            // Countly handling comes before the event log check, so it does not depend on
            // ActivityLogging. Passing isUseCountly as false sends nothing to Countly and empties
            // the shared segment bag instead.
            try
            {
                if (isUseCountly)
                    CountlyActvity(pActivity);
                else
                    ClearCountlySegment();

                // Only the value 1 enables event log entries; any other value stops here, after
                // the Countly step.
                if (BaseForm.model_.Settings.Config.ActivityLogging != 1)
                    return;

                EventLogActivity(pActivity);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds an error text in four newline-separated parts: workbook title, assembly version,
        /// exception message and stack trace, so the first line reads, for example, "Error in
        /// Book1:". A null exception would throw at Message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string FormatException(Exception pException, string pStrWorkbookTitle)
        {
            if (!isEventLogActivate)
                Init();
            return string.Format(
            "Error in {0}:\n" +
            "TeamMate Audit Analytics version {1}\n" +
            "{2}\n" +
            "{3}",
            pStrWorkbookTitle,
            Assembly.GetExecutingAssembly().GetName().Version.ToString(),
            pException.Message,
            pException.StackTrace);
        }

        /// <summary>
        /// Shows the error instead of writing it to the event log. Progress is stopped first in
        /// both modes. In schedule mode no dialog appears: the scheduler receives UnexpectedError
        /// and the method returns. Otherwise the ErrorForm is owned by the given window or, when
        /// owner is null, by Excel's main window.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LogException(Exception pException, string pStrWorkbookTitle, IWin32Window owner = null)
        {
            ProgressFactory.StopProgress();
            if (BaseForm.model_.IsModeSchedule)
            {
                SchedulerHelper.SetCodeError(CodeErrorEnum.UnexpectedError);
                return;
            }

            if (owner != null)
                new ErrorForm(owner, BaseForm.model_).Execute(pException);
            else
            {
                NativeWindow win32 = new NativeWindow();
                // Wraps Excel's window handle in a NativeWindow so it can serve as the
                // IWin32Window owner of the dialog.
                win32.AssignHandle(new IntPtr(BaseForm.model_.ExcelApplication.Hwnd));
                new ErrorForm(win32, BaseForm.model_).Execute(pException);
            }
        }
        /// <summary>
        /// Returns what segment.GetSegments gives for the current contents of the shared bag.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Dictionary<string, object> GetCountlySegment()
        {
            return segment.GetSegments();
        }
        /// <summary>
        /// Empties the shared bag; LogActivity calls this when isUseCountly is false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ClearCountlySegment()
        {
            segment.Clear();
        }
        /// <summary>
        /// Releases the Countly logger if one was created, then empties the map. The map must
        /// already exist, so Init or one of its lazy callers has to have run first, or Clear
        /// throws. isEventLogActivate stays true, so afterwards GetAnalyticsActivity returns
        /// Another for every object until Init is called again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Dispose()
        {
            countlyLogging?.Dispose();
            map.Clear();
        }
        #endregion
    }
}
