namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        internal static string Preparing {
            get {
                return ResourceManager.GetString("Preparing", resourceCulture);
            }
        }
        
        internal static string PreviewCM2Form_FileNotFound {
            get {
                return ResourceManager.GetString("PreviewCM2Form_FileNotFound", resourceCulture);
            }
        }
        
        internal static string ProgressForm_Applying_Color {
            get {
                return ResourceManager.GetString("ProgressForm_Applying_Color", resourceCulture);
            }
        }
        
        internal static string ProgressForm_Cancelling {
            get {
                return ResourceManager.GetString("ProgressForm_Cancelling", resourceCulture);
            }
        }
        
        internal static string ProgressForm_Copying_Source {
            get {
                return ResourceManager.GetString("ProgressForm_Copying_Source", resourceCulture);
            }
        }
        
        internal static string ProgressForm_Creating_PivotTable {
            get {
                return ResourceManager.GetString("ProgressForm_Creating_PivotTable", resourceCulture);
            }
        }
        
        internal static string ProgressForm_CreatingAnalysisColumns {
            get {
                return ResourceManager.GetString("ProgressForm_CreatingAnalysisColumns", resourceCulture);
            }
        }
        
        internal static string ProgressForm_CreatingImportTemplate {
            get {
                return ResourceManager.GetString("ProgressForm_CreatingImportTemplate", resourceCulture);
            }
        }
        
        internal static string ProgressForm_Extracting_Results {
            get {
                return ResourceManager.GetString("ProgressForm_Extracting_Results", resourceCulture);
            }
        }
        
        internal static string ProgressForm_Finalising {
            get {
                return ResourceManager.GetString("ProgressForm_Finalising", resourceCulture);
            }
        }
        
        internal static string ProgressForm_GeneratingChart {
            get {
                return ResourceManager.GetString("ProgressForm_GeneratingChart", resourceCulture);
            }
        }
        
        internal static string ProgressForm_OpenFile {
            get {
                return ResourceManager.GetString("ProgressForm_OpenFile", resourceCulture);
            }
        }
        
        internal static string ProgressForm_OpeningIimportTemplate {
            get {
                return ResourceManager.GetString("ProgressForm_OpeningIimportTemplate", resourceCulture);
            }
        }
        
        internal static string ProgressForm_OpeningSourceDataFile {
            get {
                return ResourceManager.GetString("ProgressForm_OpeningSourceDataFile", resourceCulture);
            }
        }
        
        internal static string ProgressForm_Prepare {
            get {
                return ResourceManager.GetString("ProgressForm_Prepare", resourceCulture);
            }
        }
        
        internal static string ProgressForm_Sorting {
            get {
                return ResourceManager.GetString("ProgressForm_Sorting", resourceCulture);
            }
        }
        
        internal static string PSBaseForm_not_used {
            get {
                return ResourceManager.GetString("PSBaseForm_not_used", resourceCulture);
            }
        }
        
        internal static string QuickBook_Failed {
            get {
                return ResourceManager.GetString("QuickBook_Failed", resourceCulture);
            }
        }
        
        internal static string QuickBook_HTML_Success {
            get {
                return ResourceManager.GetString("QuickBook_HTML_Success", resourceCulture);
            }
        }
        
        internal static string QuickBook_Html_Warning {
            get {
                return ResourceManager.GetString("QuickBook_Html_Warning", resourceCulture);
            }
        }
        
        internal static string Quickbook_PortInUse {
            get {
                return ResourceManager.GetString("Quickbook_PortInUse", resourceCulture);
            }
        }
        
        internal static string Quickbook_shortname {
            get {
                return ResourceManager.GetString("Quickbook_shortname", resourceCulture);
            }
        }
        
        internal static string QuickExtract_Comment {
            get {
                return ResourceManager.GetString("QuickExtract_Comment", resourceCulture);
            }
        }
        
        internal static string QuickSheetsForm_Sheet {
            get {
                return ResourceManager.GetString("QuickSheetsForm_Sheet", resourceCulture);
            }
        }
        
        internal static string QuickStats_ButtonTag {
            get {
                return ResourceManager.GetString("QuickStats_ButtonTag", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Comment2 {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Comment2", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Data_included {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Data_included", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Function_Average {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Function_Average", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Function_Count {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Function_Count", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Function_Maximum {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Function_Maximum", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Function_Minimum {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Function_Minimum", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Function_of_Column {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Function_of_Column", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Function_Standard_Deviation {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Function_Standard_Deviation", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Function_Sum {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Function_Sum", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_not_used {
            get {
                return ResourceManager.GetString("QuickSummaryForm_not_used", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Quick_Summary {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Quick_Summary", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_SheetPostfix_Summary {
            get {
                return ResourceManager.GetString("QuickSummaryForm_SheetPostfix_Summary", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Step_Adding_data_column_with_summary_type {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Step_Adding_data_column_with_summary_type", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Step_Creating_table {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Step_Creating_table", resourceCulture);
            }
        }
        
        internal static string QuickSummaryForm_Summarised_by {
            get {
                return ResourceManager.GetString("QuickSummaryForm_Summarised_by", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_AverageOf {
            get {
                return ResourceManager.GetString("QuickVisualizer_AverageOf", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_CountOf {
            get {
                return ResourceManager.GetString("QuickVisualizer_CountOf", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_MaxOf {
            get {
                return ResourceManager.GetString("QuickVisualizer_MaxOf", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_MinOf {
            get {
                return ResourceManager.GetString("QuickVisualizer_MinOf", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_SelectonCanNotGroup {
            get {
                return ResourceManager.GetString("QuickVisualizer_SelectonCanNotGroup", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_Step_Generating_Chart {
            get {
                return ResourceManager.GetString("QuickVisualizer_Step_Generating_Chart", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_SumOf {
            get {
                return ResourceManager.GetString("QuickVisualizer_SumOf", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_TempSheet {
            get {
                return ResourceManager.GetString("QuickVisualizer_TempSheet", resourceCulture);
            }
        }
        
        internal static string QuickVisualizerForm_Step_GettingColumnTypes {
            get {
                return ResourceManager.GetString("QuickVisualizerForm_Step_GettingColumnTypes", resourceCulture);
            }
        }
        
        internal static string Random_Step_Run {
            get {
                return ResourceManager.GetString("Random_Step_Run", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_already_contains {
            get {
                return ResourceManager.GetString("RandomSampleForm_already_contains", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Check {
            get {
                return ResourceManager.GetString("RandomSampleForm_Check", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_column_are_different {
            get {
                return ResourceManager.GetString("RandomSampleForm_column_are_different", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Column_TC_MUS_HV {
            get {
                return ResourceManager.GetString("RandomSampleForm_Column_TC_MUS_HV", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Column_TC_RECORD_NO {
            get {
                return ResourceManager.GetString("RandomSampleForm_Column_TC_RECORD_NO", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Column_TC_SAMPLE_NO {
            get {
                return ResourceManager.GetString("RandomSampleForm_Column_TC_SAMPLE_NO", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Column_TC_TIMES_SELECTED {
            get {
                return ResourceManager.GetString("RandomSampleForm_Column_TC_TIMES_SELECTED", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Extended {
            get {
                return ResourceManager.GetString("RandomSampleForm_Extended", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Extended_Random_Sample {
            get {
                return ResourceManager.GetString("RandomSampleForm_Extended_Random_Sample", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Finish {
            get {
                return ResourceManager.GetString("RandomSampleForm_Finish", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Group_Items {
            get {
                return ResourceManager.GetString("RandomSampleForm_Group_Items", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_has_a_different_name {
            get {
                return ResourceManager.GetString("RandomSampleForm_has_a_different_name", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_HIGH_VALUE_ITEMS {
            get {
                return ResourceManager.GetString("RandomSampleForm_HIGH_VALUE_ITEMS", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_MUS_ITEMS {
            get {
                return ResourceManager.GetString("RandomSampleForm_MUS_ITEMS", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_No_worksheets {
            get {
                return ResourceManager.GetString("RandomSampleForm_No_worksheets", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_not_be_validated {
            get {
                return ResourceManager.GetString("RandomSampleForm_not_be_validated", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Original {
            get {
                return ResourceManager.GetString("RandomSampleForm_Original", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Original_Source {
            get {
                return ResourceManager.GetString("RandomSampleForm_Original_Source", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Random_sample {
            get {
                return ResourceManager.GetString("RandomSampleForm_Random_sample", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Sample_size {
            get {
                return ResourceManager.GetString("RandomSampleForm_Sample_size", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Sample_Size_Seed {
            get {
                return ResourceManager.GetString("RandomSampleForm_Sample_Size_Seed", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Sample_Size_Seed_Ext {
            get {
                return ResourceManager.GetString("RandomSampleForm_Sample_Size_Seed_Ext", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Seed {
            get {
                return ResourceManager.GetString("RandomSampleForm_Seed", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_SheetName {
            get {
                return ResourceManager.GetString("RandomSampleForm_SheetName", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Sort {
            get {
                return ResourceManager.GetString("RandomSampleForm_Sort", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Source {
            get {
                return ResourceManager.GetString("RandomSampleForm_Source", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_Step_Getting_Grouped {
            get {
                return ResourceManager.GetString("RandomSampleForm_Step_Getting_Grouped", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_TC_EXTENDED {
            get {
                return ResourceManager.GetString("RandomSampleForm_TC_EXTENDED", resourceCulture);
            }
        }
        
        internal static string RandomSampleForm_worksheet_cannot_be_found {
            get {
                return ResourceManager.GetString("RandomSampleForm_worksheet_cannot_be_found", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_CalculatedColumn_Caption {
            get {
                return ResourceManager.GetString("RandomSampleTest_CalculatedColumn_Caption", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_CalculatedColumn_Text {
            get {
                return ResourceManager.GetString("RandomSampleTest_CalculatedColumn_Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_Field {
            get {
                return ResourceManager.GetString("RandomSampleTest_Field", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_FieldLabel__Caption {
            get {
                return ResourceManager.GetString("RandomSampleTest_FieldLabel__Caption", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_FieldLabel__Text {
            get {
                return ResourceManager.GetString("RandomSampleTest_FieldLabel__Text", resourceCulture);
            }
        }
    }
}
