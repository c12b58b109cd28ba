#pragma warning disable 1591

namespace TeamMateVSTO.Localization {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class MessagesRes {
        
        internal static string AnalyticalReviewForm_Analytical_Review {
            get {
                return ResourceManager.GetString("AnalyticalReviewForm_Analytical_Review", resourceCulture);
            }
        }
        
        internal static string AnalyticalReviewForm_Column_TC_Abs_Diff {
            get {
                return ResourceManager.GetString("AnalyticalReviewForm_Column_TC_Abs_Diff", resourceCulture);
            }
        }
        
        internal static string AnalyticalReviewForm_Column_TC_Per_Diff {
            get {
                return ResourceManager.GetString("AnalyticalReviewForm_Column_TC_Per_Diff", resourceCulture);
            }
        }
        
        internal static string AnalyticalReviewForm_Details {
            get {
                return ResourceManager.GetString("AnalyticalReviewForm_Details", resourceCulture);
            }
        }
        
        internal static string AnalyticalReviewForm_Sheet_Analytical_Review {
            get {
                return ResourceManager.GetString("AnalyticalReviewForm_Sheet_Analytical_Review", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm {
            get {
                return ResourceManager.GetString("AppendSheetsForm", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm_Add_files {
            get {
                return ResourceManager.GetString("AppendSheetsForm_Add_files", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm_Column_Source {
            get {
                return ResourceManager.GetString("AppendSheetsForm_Column_Source", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm_CSV_Files {
            get {
                return ResourceManager.GetString("AppendSheetsForm_CSV_Files", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm_Details {
            get {
                return ResourceManager.GetString("AppendSheetsForm_Details", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm_Excel_Files {
            get {
                return ResourceManager.GetString("AppendSheetsForm_Excel_Files", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm_RunTooManyRows {
            get {
                return ResourceManager.GetString("AppendSheetsForm_RunTooManyRows", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm_Sheet_Appended {
            get {
                return ResourceManager.GetString("AppendSheetsForm_Sheet_Appended", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm_The_columns_in_the_source_worksheets_have_different_headers {
            get {
                return ResourceManager.GetString("AppendSheetsForm_The_columns_in_the_source_worksheets_have_different_headers", resourceCulture);
            }
        }
        
        internal static string AppendSheetsForm_There_are_different_numbers_of_columns_in_the_source_worksheets {
            get {
                return ResourceManager.GetString("AppendSheetsForm_There_are_different_numbers_of_columns_in_the_source_worksheets", resourceCulture);
            }
        }
        
        internal static string Base_Auto {
            get {
                return ResourceManager.GetString("Base_Auto", resourceCulture);
            }
        }
        
        internal static string BaseForm_0of1 {
            get {
                return ResourceManager.GetString("BaseForm_0of1", resourceCulture);
            }
        }
        
        internal static string BaseForm_Amount {
            get {
                return ResourceManager.GetString("BaseForm_Amount", resourceCulture);
            }
        }
        
        internal static string BaseForm_AutofilterDetected {
            get {
                return ResourceManager.GetString("BaseForm_AutofilterDetected", resourceCulture);
            }
        }
        
        internal static string BaseForm_CancelMessage {
            get {
                return ResourceManager.GetString("BaseForm_CancelMessage", resourceCulture);
            }
        }
        
        internal static string BaseForm_CancelMessage_DAA {
            get {
                return ResourceManager.GetString("BaseForm_CancelMessage_DAA", resourceCulture);
            }
        }
        
        internal static string BaseForm_ChartWorksheet {
            get {
                return ResourceManager.GetString("BaseForm_ChartWorksheet", resourceCulture);
            }
        }
        
        internal static string BaseForm_CreatePivotTableError {
            get {
                return ResourceManager.GetString("BaseForm_CreatePivotTableError", resourceCulture);
            }
        }
        
        internal static string BaseForm_DefaultTableStyleName {
            get {
                return ResourceManager.GetString("BaseForm_DefaultTableStyleName", resourceCulture);
            }
        }
        
        internal static string BaseForm_Filter_on {
            get {
                return ResourceManager.GetString("BaseForm_Filter_on", resourceCulture);
            }
        }
        
        internal static string BaseForm_HiddenDataDetected {
            get {
                return ResourceManager.GetString("BaseForm_HiddenDataDetected", resourceCulture);
            }
        }
        
        internal static string BaseForm_missing_a_required_input {
            get {
                return ResourceManager.GetString("BaseForm_missing_a_required_input", resourceCulture);
            }
        }
        
        internal static string BaseForm_Not_any_workbook_opened {
            get {
                return ResourceManager.GetString("BaseForm_Not_any_workbook_opened", resourceCulture);
            }
        }
        
        internal static string BaseForm_RangeHiddenDataDetected {
            get {
                return ResourceManager.GetString("BaseForm_RangeHiddenDataDetected", resourceCulture);
            }
        }
        
        internal static string BaseForm_Records {
            get {
                return ResourceManager.GetString("BaseForm_Records", resourceCulture);
            }
        }
        
        internal static string BaseForm_Source {
            get {
                return ResourceManager.GetString("BaseForm_Source", resourceCulture);
            }
        }
        
        internal static string BaseForm_worksheet_empty {
            get {
                return ResourceManager.GetString("BaseForm_worksheet_empty", resourceCulture);
            }
        }
        
        internal static string BaseForm_worksheet_is_empty {
            get {
                return ResourceManager.GetString("BaseForm_worksheet_is_empty", resourceCulture);
            }
        }
        
        internal static string BaseForm_worksheet_protected {
            get {
                return ResourceManager.GetString("BaseForm_worksheet_protected", resourceCulture);
            }
        }
        
        internal static string BaseForm_You_missing_required_input {
            get {
                return ResourceManager.GetString("BaseForm_You_missing_required_input", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Act_obs {
            get {
                return ResourceManager.GetString("BenfordsForm_Act_obs", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Benfords_Prediction {
            get {
                return ResourceManager.GetString("BenfordsForm_Benfords_Prediction", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Chi_Squared_Sig_Level {
            get {
                return ResourceManager.GetString("BenfordsForm_Chi_Squared_Sig_Level", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Chi_Squared_Statistic {
            get {
                return ResourceManager.GetString("BenfordsForm_Chi_Squared_Statistic", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Column_1st_2_Digits {
            get {
                return ResourceManager.GetString("BenfordsForm_Column_1st_2_Digits", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Column_1st_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Column_1st_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Column_2nd_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Column_2nd_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Column_3rd_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Column_3rd_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Details {
            get {
                return ResourceManager.GetString("BenfordsForm_Details", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Expected_obs {
            get {
                return ResourceManager.GetString("BenfordsForm_Expected_obs", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Field_Count_of_1st_2_Digits {
            get {
                return ResourceManager.GetString("BenfordsForm_Field_Count_of_1st_2_Digits", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Field_Count_of_1st_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Field_Count_of_1st_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Field_Count_of_2nd_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Field_Count_of_2nd_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Field_Count_of_3rd_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Field_Count_of_3rd_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_LowerLimit {
            get {
                return ResourceManager.GetString("BenfordsForm_LowerLimit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_MAD {
            get {
                return ResourceManager.GetString("BenfordsForm_MAD", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_None {
            get {
                return ResourceManager.GetString("BenfordsForm_None", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Number_of_observations {
            get {
                return ResourceManager.GetString("BenfordsForm_Number_of_observations", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_P_Value {
            get {
                return ResourceManager.GetString("BenfordsForm_P_Value", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Percent_Diff {
            get {
                return ResourceManager.GetString("BenfordsForm_Percent_Diff", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Percent_Occurance {
            get {
                return ResourceManager.GetString("BenfordsForm_Percent_Occurance", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Sample_Occurrence {
            get {
                return ResourceManager.GetString("BenfordsForm_Sample_Occurrence", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Sheet_Benfords_1st_2_Digits {
            get {
                return ResourceManager.GetString("BenfordsForm_Sheet_Benfords_1st_2_Digits", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Sheet_Benfords_1st_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Sheet_Benfords_1st_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Sheet_Benfords_2nd_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Sheet_Benfords_2nd_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Sheet_Benfords_3rd_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Sheet_Benfords_3rd_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Significance_level {
            get {
                return ResourceManager.GetString("BenfordsForm_Significance_level", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Sorry_not_any_numerical_columns_founded_to_test {
            get {
                return ResourceManager.GetString("BenfordsForm_Sorry_not_any_numerical_columns_founded_to_test", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Step_Creating_Report_for_test {
            get {
                return ResourceManager.GetString("BenfordsForm_Step_Creating_Report_for_test", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Table_First_2_Digits {
            get {
                return ResourceManager.GetString("BenfordsForm_Table_First_2_Digits", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Table_First_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Table_First_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Table_Second_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Table_Second_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Table_Third_Digit {
            get {
                return ResourceManager.GetString("BenfordsForm_Table_Third_Digit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_Test {
            get {
                return ResourceManager.GetString("BenfordsForm_Test", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_This_is_an_empty_sheet {
            get {
                return ResourceManager.GetString("BenfordsForm_This_is_an_empty_sheet", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_UpperLimit {
            get {
                return ResourceManager.GetString("BenfordsForm_UpperLimit", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_X2_Calc {
            get {
                return ResourceManager.GetString("BenfordsForm_X2_Calc", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_z_Score {
            get {
                return ResourceManager.GetString("BenfordsForm_z_Score", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_z_Significance {
            get {
                return ResourceManager.GetString("BenfordsForm_z_Significance", resourceCulture);
            }
        }
        
        internal static string BenfordsTest_Occurance {
            get {
                return ResourceManager.GetString("BenfordsTest_Occurance", resourceCulture);
            }
        }
        
        internal static string BenfordTest_AmountFieldLabel__Caption {
            get {
                return ResourceManager.GetString("BenfordTest_AmountFieldLabel__Caption", resourceCulture);
            }
        }
        
        internal static string BenfordTest_AmountFieldLabel__Text {
            get {
                return ResourceManager.GetString("BenfordTest_AmountFieldLabel__Text", resourceCulture);
            }
        }
        
        internal static string BenfordTest_CalculatedColumn1st_Caption {
            get {
                return ResourceManager.GetString("BenfordTest_CalculatedColumn1st_Caption", resourceCulture);
            }
        }
        
        internal static string BenfordTest_CalculatedColumn1st_Text {
            get {
                return ResourceManager.GetString("BenfordTest_CalculatedColumn1st_Text", resourceCulture);
            }
        }
        
        internal static string BenfordTest_CalculatedColumn1st2st_Caption {
            get {
                return ResourceManager.GetString("BenfordTest_CalculatedColumn1st2st_Caption", resourceCulture);
            }
        }
        
        internal static string BenfordTest_CalculatedColumn1st2st_Text {
            get {
                return ResourceManager.GetString("BenfordTest_CalculatedColumn1st2st_Text", resourceCulture);
            }
        }
        
        internal static string BenfordTest_CalculatedColumn2st_Caption {
            get {
                return ResourceManager.GetString("BenfordTest_CalculatedColumn2st_Caption", resourceCulture);
            }
        }
        
        internal static string BenfordTest_CalculatedColumn2st_Text {
            get {
                return ResourceManager.GetString("BenfordTest_CalculatedColumn2st_Text", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
