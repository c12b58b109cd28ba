namespace TeamMateVSTO.Localization {
    using System;
    
    
    internal partial class MessagesRes {
        
        /// <summary>
        ///   Looks up a localized string similar to Chart name.
        ///
        /// 
        ///.
        /// </summary>
        internal static string ChartWizardPane_ChartNamePanel {
            get {
                return ResourceManager.GetString("ChartWizardPane_ChartNamePanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type of chart.
        ///
        /// 
        ///.
        /// </summary>
        internal static string ChartWizardPane_ChartTypePanel {
            get {
                return ResourceManager.GetString("ChartWizardPane_ChartTypePanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rows and columns.
        ///
        /// 
        ///.
        /// </summary>
        internal static string ChartWizardPane_ColumnsPanel {
            get {
                return ResourceManager.GetString("ChartWizardPane_ColumnsPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Chart.
        /// </summary>
        internal static string ChartWizardPane_Create {
            get {
                return ResourceManager.GetString("ChartWizardPane_Create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gridlines.
        ///
        /// 
        ///.
        /// </summary>
        internal static string ChartWizardPane_Gridlines {
            get {
                return ResourceManager.GetString("ChartWizardPane_Gridlines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lines to show.
        ///
        /// 
        ///.
        /// </summary>
        internal static string ChartWizardPane_Lines {
            get {
                return ResourceManager.GetString("ChartWizardPane_Lines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        ///
        /// 
        ///.
        /// </summary>
        internal static string ChartWizardPane_LocationPanel {
            get {
                return ResourceManager.GetString("ChartWizardPane_LocationPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other elements.
        ///
        /// 
        ///.
        /// </summary>
        internal static string ChartWizardPane_OtherElementsPanel {
            get {
                return ResourceManager.GetString("ChartWizardPane_OtherElementsPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reading Chart.
        /// </summary>
        internal static string ChartWizardPane_ReadingСhart {
            get {
                return ResourceManager.GetString("ChartWizardPane_ReadingСhart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Regular chart.
        /// </summary>
        internal static string ChartWizardPane_RegularChart {
            get {
                return ResourceManager.GetString("ChartWizardPane_RegularChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find the X-Axis column in the new chart.
        ///
        /// Do you want to recreate the chart and select the X-Axis column again?.
        /// </summary>
        internal static string ChartWizardPane_ReselectXAxis {
            get {
                return ResourceManager.GetString("ChartWizardPane_ReselectXAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating Chart.
        /// </summary>
        internal static string ChartWizardPane_RуСreating {
            get {
                return ResourceManager.GetString("ChartWizardPane_RуСreating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Titles.
        /// </summary>
        internal static string ChartWizardPane_TitlesPanel {
            get {
                return ResourceManager.GetString("ChartWizardPane_TitlesPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visualize.
        /// </summary>
        internal static string ChartWizardPane_Visualize {
            get {
                return ResourceManager.GetString("ChartWizardPane_Visualize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wedge grouping.
        /// </summary>
        internal static string ChartWizardPane_WedgeGrouping {
            get {
                return ResourceManager.GetString("ChartWizardPane_WedgeGrouping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wedges. 
        /// </summary>
        internal static string ChartWizardPane_Wedges {
            get {
                return ResourceManager.GetString("ChartWizardPane_Wedges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wedge size.
        /// </summary>
        internal static string ChartWizardPane_WedgeSize {
            get {
                return ResourceManager.GetString("ChartWizardPane_WedgeSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X-Axis grouping.
        /// </summary>
        internal static string ChartWizardPane_X_Axis_grouping {
            get {
                return ResourceManager.GetString("ChartWizardPane_X_Axis_grouping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X-Axis order.
        ///
        /// 
        ///.
        /// </summary>
        internal static string ChartWizardPane_X_Axis_order {
            get {
                return ResourceManager.GetString("ChartWizardPane_X_Axis_order", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to X-Axis.
        ///
        /// 
        ///.
        /// </summary>
        internal static string ChartWizardPane_xAxis {
            get {
                return ResourceManager.GetString("ChartWizardPane_xAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y-Axis.
        /// </summary>
        internal static string ChartWizardPane_yAxis {
            get {
                return ResourceManager.GetString("ChartWizardPane_yAxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check List.
        /// </summary>
        internal static string Check_List {
            get {
                return ResourceManager.GetString("Check_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview: {0}.
        /// </summary>
        internal static string CheckForMissedForm_Preview {
            get {
                return ResourceManager.GetString("CheckForMissedForm_Preview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preview Check.
        /// </summary>
        internal static string CheckForMissedForm_PreviewCheck {
            get {
                return ResourceManager.GetString("CheckForMissedForm_PreviewCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scan again.
        /// </summary>
        internal static string CheckForMissedForm_ScanAgain {
            get {
                return ResourceManager.GetString("CheckForMissedForm_ScanAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title Check.
        /// </summary>
        internal static string CheckForMissedForm_TitleCheck {
            get {
                return ResourceManager.GetString("CheckForMissedForm_TitleCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checking.
        ///
        /// 
        ///.
        /// </summary>
        internal static string Checking {
            get {
                return ResourceManager.GetString("Checking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clipboard_Error
        /// </summary>
        internal static string Clipboard_Error {
            get {
                return ResourceManager.GetString("Clipboard_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is not a valid module. Cannot check version compatability. Skipping Check..
        /// </summary>
        internal static string CModule_IsNotValidModule {
            get {
                return ResourceManager.GetString("CModule_IsNotValidModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is not a valid module. Cannot check version compatability. Skipping run of the module..
        /// </summary>
        internal static string CModule_IsNotValidRunModule {
            get {
                return ResourceManager.GetString("CModule_IsNotValidRunModule", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Data Source is Defined for Module!
        /// </summary>
        internal static string CModule_SomeDataSource {
            get {
                return ResourceManager.GetString("CModule_SomeDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Statistics.
        /// </summary>
        internal static string ColumnStatisticsForm {
            get {
                return ResourceManager.GetString("ColumnStatisticsForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Due to the length of the name of the column, TeamMate or Excel can not save any intermediate or final results of the analytic. To save interim results and analytic results please reduce the length of the name of the column to 255 characters or less..
        /// </summary>
        internal static string ColumnStatisticsForm_Due_to_the_length {
            get {
                return ResourceManager.GetString("ColumnStatisticsForm_Due_to_the_length", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Highlight.
        /// </summary>
        internal static string ColumnStatisticsTest_HighlightCheckBox__Caption {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_HighlightCheckBox__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Highlight the columns provided with the resulting output.
        /// </summary>
        internal static string ColumnStatisticsTest_HighlightCheckBox__Text {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_HighlightCheckBox__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Column Index.
        /// </summary>
        internal static string ColumnStatisticsTest_OutputSheet_Caption {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_OutputSheet_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The results calculated in Column Statistics.
        /// </summary>
        internal static string ColumnStatisticsTest_OutputSheet_Text {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_OutputSheet_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Statistics.
        /// </summary>
        internal static string ColumnStatisticsTest_SelectStatisticsButton__Caption {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_SelectStatisticsButton__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click the &quot;Select&quot; button to select which statistics you want to calculate.
        /// </summary>
        internal static string ColumnStatisticsTest_SelectStatisticsButton__Text {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_SelectStatisticsButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source and Calculated data.
        /// </summary>
        internal static string ColumnStatisticsTest_SourceAndCalcRadioButton__Caption {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_SourceAndCalcRadioButton__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check if you want the resulting output to contain both the source and calculated data.
        /// </summary>
        internal static string ColumnStatisticsTest_SourceAndCalcRadioButton__Text {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_SourceAndCalcRadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source data only.
        /// </summary>
        internal static string ColumnStatisticsTest_SourceOnlyRadioButton__Caption {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_SourceOnlyRadioButton__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check if you want the resulting output to display only the source data (not the calculations).
        /// </summary>
        internal static string ColumnStatisticsTest_SourceOnlyRadioButton__Text {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_SourceOnlyRadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Options.
        /// </summary>
        internal static string ColumnStatisticsTest_This_Caption {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_This_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How do you want this utility to display the source data and results in the output? Source data only means no results will be displayed at all - just the source data you selected. Source and calculated data means both the source data and the results will be displayed in the output.
        /// </summary>
        internal static string ColumnStatisticsTest_This_Text {
            get {
                return ResourceManager.GetString("ColumnStatisticsTest_This_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Statistics.
        /// </summary>
        internal static string ColumnStatsForm_Column_Statistics {
            get {
                return ResourceManager.GetString("ColumnStatsForm_Column_Statistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet should contain. For the first 4 columns, the output contains data from the source file and the last 5 contain information on the sequence that has been copied or removed. {0}.
        /// </summary>
        internal static string CombineForm_details {
            get {
                return ResourceManager.GetString("CombineForm_details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet.
        /// </summary>
        internal static string CombineForm_Sheet {
            get {
                return ResourceManager.GetString("CombineForm_Sheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combine.
        /// </summary>
        internal static string CombineFormnForm_Combine {
            get {
                return ResourceManager.GetString("CombineFormnForm_Combine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comments_List_Default.
        /// </summary>
        internal static string Comments_List_Default {
            get {
                return ResourceManager.GetString("Comments_List_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Filter.
        /// </summary>
        internal static string CopyWorksheetToNewWorkbook_AutoFilter {
            get {
                return ResourceManager.GetString("CopyWorksheetToNewWorkbook_AutoFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copying.
        /// </summary>
        internal static string CopyWorksheetToNewWorkbook_Copying {
            get {
                return ResourceManager.GetString("CopyWorksheetToNewWorkbook_Copying", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not recognise dates in the first column in the original file. Check that the format of this column is dates..
        /// </summary>
        internal static string Could_not_recognise_dates {
            get {
                return ResourceManager.GetString("Could_not_recognise_dates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation.
        /// </summary>
        internal static string CrossTabulateTest_Calculation {
            get {
                return ResourceManager.GetString("CrossTabulateTest_Calculation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crosstabulate.
        /// </summary>
        internal static string CrossTabulateTest_Crosstabulate {
            get {
                return ResourceManager.GetString("CrossTabulateTest_Crosstabulate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label Group by.
        /// </summary>
        internal static string CrossTabulateTest_CrossTabulateLabel__Caption {
            get {
                return ResourceManager.GetString("CrossTabulateTest_CrossTabulateLabel__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adds a label to the crosstabulation Group By variables .
        /// </summary>
        internal static string CrossTabulateTest_CrossTabulateLabel__Text {
            get {
                return ResourceManager.GetString("CrossTabulateTest_CrossTabulateLabel__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description Calc.
        /// </summary>
        internal static string CrossTabulateTest_DescriptionCalc_Caption {
            get {
                return ResourceManager.GetString("CrossTabulateTest_DescriptionCalc_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check to include summary totals .
        /// </summary>
        internal static string CrossTabulateTest_DescriptionCalc_Text {
            get {
                return ResourceManager.GetString("CrossTabulateTest_DescriptionCalc_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group by.
        /// </summary>
        internal static string CrossTabulateTest_Groupby {
            get {
                return ResourceManager.GetString("CrossTabulateTest_Groupby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group By.
        /// </summary>
        internal static string CrossTabulateTest_GroupByLabel__Caption {
            get {
                return ResourceManager.GetString("CrossTabulateTest_GroupByLabel__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group by Variables.
        /// </summary>
        internal static string CrossTabulateTest_GroupByLabel__Text {
            get {
                return ResourceManager.GetString("CrossTabulateTest_GroupByLabel__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label Calculation.
        /// </summary>
        internal static string CrossTabulateTest_LabelCalculation__Caption {
            get {
                return ResourceManager.GetString("CrossTabulateTest_LabelCalculation__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adds a label to the output.
        /// </summary>
        internal static string CrossTabulateTest_LabelCalculation__Text {
            get {
                return ResourceManager.GetString("CrossTabulateTest_LabelCalculation__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Label Calculation Field.
        /// </summary>
        internal static string CrossTabulateTest_LabelCalculationField__Caption {
            get {
                return ResourceManager.GetString("CrossTabulateTest_LabelCalculationField__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adds a label to the output.
        /// </summary>
        internal static string CrossTabulateTest_LabelCalculationField__Text {
            get {
                return ResourceManager.GetString("CrossTabulateTest_LabelCalculationField__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Sheet.
        /// </summary>
        internal static string CrossTabulateTest_OutputSheet_Caption {
            get {
                return ResourceManager.GetString("CrossTabulateTest_OutputSheet_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The results calculated in Cross Tabulate.
        /// </summary>
        internal static string CrossTabulateTest_OutputSheet_Text {
            get {
                return ResourceManager.GetString("CrossTabulateTest_OutputSheet_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Then by.
        /// </summary>
        internal static string CrossTabulateTest_Thenby {
            get {
                return ResourceManager.GetString("CrossTabulateTest_Thenby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Then By.
        /// </summary>
        internal static string CrossTabulateTest_ThenByLabel__Caption {
            get {
                return ResourceManager.GetString("CrossTabulateTest_ThenByLabel__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Then by Variables.
        /// </summary>
        internal static string CrossTabulateTest_ThenByLabel__Text {
            get {
                return ResourceManager.GetString("CrossTabulateTest_ThenByLabel__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output Options.
        /// </summary>
        internal static string CrossTabulateTest_This_Caption {
            get {
                return ResourceManager.GetString("CrossTabulateTest_This_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  There are various output options for this utility. This text outlines the options.
        /// </summary>
        internal static string CrossTabulateTest_This_Text {
            get {
                return ResourceManager.GetString("CrossTabulateTest_This_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Worksheet.
        /// </summary>
        internal static string CurrentWorksheetTest__Caption {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total # of pages of full test.
        /// </summary>
        internal static string CurrentWorksheetTest__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to open data file for reading..
        /// </summary>
        internal static string CurrentWorksheetTest_CantOpenFile {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_CantOpenFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Counting pages.
        ///
        /// 
        ///.
        /// </summary>
        internal static string CurrentWorksheetTest_CountingPages {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_CountingPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV.
        /// </summary>
        internal static string CurrentWorksheetTest_CSVRadioButton__Caption {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_CSVRadioButton__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select CSV if you wish to create a CSV file when you are done (this format is required to import into TeamStores).
        /// </summary>
        internal static string CurrentWorksheetTest_CSVRadioButton__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_CSVRadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If this is your first time using this utility on this data file, you should define the fields in the file (the data this utility analyzes).
        ///
        /// To define the fields, select each column, then choose the name of the field from the Field or Column Information list.
        ///
        /// If you have already defined the fields, check the &quot;Data already defined&quot; check box.
        ///
        /// This utility uses the defined fields to determine which data should be extracted from the source file.
        ///.
        /// </summary>
        internal static string CurrentWorksheetTest_DefineFields {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_DefineFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not implemented.
        /// </summary>
        internal static string CurrentWorksheetTest_DefineRules_Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_DefineRules_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the proper encoding format for the resulting file. This is useful if you plan to import the resulting file into another application that requires data to be in a particular format.
        ///
        /// If you do not know what encoding your destination application requires, and you are not certain, leave the default option (ANSI - Latin).
        /// </summary>
        internal static string CurrentWorksheetTest_Encoding {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_Encoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row range is zero. This worksheet is empty.
        /// </summary>
        internal static string CurrentWorksheetTest_EstRowsIsZero {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_EstRowsIsZero", resourceCulture);
            }
        }
    }
}
