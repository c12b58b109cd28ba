#pragma warning disable

namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {

        internal static string FrequencyEnum_Day {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("FrequencyEnum_Day", resourceCulture);
            }
        }
        
        internal static string FrequencyEnum_Hour {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("FrequencyEnum_Hour", resourceCulture);
            }
        }
        
        internal static string FrequencyEnum_Min15 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("FrequencyEnum_Min15", resourceCulture);
            }
        }
        
        internal static string FrequencyEnum_Min30 {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("FrequencyEnum_Min30", resourceCulture);
            }
        }
        
        internal static string FrequencyEnum_Week {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("FrequencyEnum_Week", resourceCulture);
            }
        }
        
        internal static string functionEnum_Average {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_Average", resourceCulture);
            }
        }
        
        internal static string functionEnum_Count {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_Count", resourceCulture);
            }
        }
        
        internal static string functionEnum_CountNum {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_CountNum", resourceCulture);
            }
        }
        
        internal static string functionEnum_Max {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_Max", resourceCulture);
            }
        }
        
        internal static string functionEnum_Min {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_Min", resourceCulture);
            }
        }
        
        internal static string functionEnum_NotUsed {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_NotUsed", resourceCulture);
            }
        }
        
        internal static string functionEnum_Product {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_Product", resourceCulture);
            }
        }
        
        internal static string functionEnum_StdDev {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_StdDev", resourceCulture);
            }
        }
        
        internal static string functionEnum_Sum {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_Sum", resourceCulture);
            }
        }
        
        internal static string functionEnum_Var {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("functionEnum_Var", resourceCulture);
            }
        }
        
        internal static string FuzzForm_LimitRow {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("FuzzForm_LimitRow", resourceCulture);
            }
        }
        
        internal static string FuzzyForm_Sheet {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("FuzzyForm_Sheet", resourceCulture);
            }
        }
        
        internal static string GapsForm_Column {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Column", resourceCulture);
            }
        }
        
        internal static string GapsForm_Comment {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Comment", resourceCulture);
            }
        }
        
        internal static string GapsForm_Dont_increment_letters {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Dont_increment_letters", resourceCulture);
            }
        }
        
        internal static string GapsForm_First_Record {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_First_Record", resourceCulture);
            }
        }
        
        internal static string GapsForm_Gap_Detection {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Gap_Detection", resourceCulture);
            }
        }
        
        internal static string GapsForm_Gaps {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Gaps", resourceCulture);
            }
        }
        
        internal static string GapsForm_Increment_letters_to_left {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Increment_letters_to_left", resourceCulture);
            }
        }
        
        internal static string GapsForm_Increment_letters_to_right {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Increment_letters_to_right", resourceCulture);
            }
        }
        
        internal static string GapsForm_Last_Record {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Last_Record", resourceCulture);
            }
        }
        
        internal static string GapsForm_Mask {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Mask", resourceCulture);
            }
        }
        
        internal static string GapsForm_Mask_C {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Mask_C", resourceCulture);
            }
        }
        
        internal static string GapsForm_Mask_N {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Mask_N", resourceCulture);
            }
        }
        
        internal static string GapsForm_Missing_Record {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Missing_Record", resourceCulture);
            }
        }
        
        internal static string GapsForm_No_gaps_detected {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_No_gaps_detected", resourceCulture);
            }
        }
        
        internal static string GapsForm_Number_of_missing_records {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Number_of_missing_records", resourceCulture);
            }
        }
        
        internal static string GapsForm_Sorry_no_any_column_value_matches_the_mask {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Sorry_no_any_column_value_matches_the_mask", resourceCulture);
            }
        }
        
        internal static string GapsForm_Sorry_only_one_column_value_matches_the_mask {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Sorry_only_one_column_value_matches_the_mask", resourceCulture);
            }
        }
        
        internal static string GapsForm_Sorry_this_is_an_empty_sheet {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Sorry_this_is_an_empty_sheet", resourceCulture);
            }
        }
        
        internal static string GapsForm_Step_Finding_Gaps {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsForm_Step_Finding_Gaps", resourceCulture);
            }
        }
        
        internal static string GapsTest_FirstRecord {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_FirstRecord", resourceCulture);
            }
        }
        
        internal static string GapsTest_LastRecord {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_LastRecord", resourceCulture);
            }
        }
        
        internal static string GapsTest_ListLabel__Caption {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_ListLabel__Caption", resourceCulture);
            }
        }
        
        internal static string GapsTest_ListLabel__Text {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_ListLabel__Text", resourceCulture);
            }
        }
        
        internal static string GapsTest_Mask {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_Mask", resourceCulture);
            }
        }
        
        internal static string GapsTest_MaskLabel__Caption {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_MaskLabel__Caption", resourceCulture);
            }
        }
        
        internal static string GapsTest_MaskLabel__Text {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_MaskLabel__Text", resourceCulture);
            }
        }
        
        internal static string GapsTest_more1M {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_more1M", resourceCulture);
            }
        }
        
        internal static string GapsTest_Output {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_Output", resourceCulture);
            }
        }
        
        internal static string GapsTest_OutputSheet_Caption {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_OutputSheet_Caption", resourceCulture);
            }
        }
        
        internal static string GapsTest_OutputSheet_Text {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_OutputSheet_Text", resourceCulture);
            }
        }
        
        internal static string GapsTest_Reference {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_Reference", resourceCulture);
            }
        }
        
        internal static string GapsTest_ReferenceFieldLabel__Caption {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_ReferenceFieldLabel__Caption", resourceCulture);
            }
        }
        
        internal static string GapsTest_ReferenceFieldLabel__Text {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_ReferenceFieldLabel__Text", resourceCulture);
            }
        }
        
        internal static string GapsTest_Step_Creating_Report {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_Step_Creating_Report", resourceCulture);
            }
        }
        
        internal static string GapsTest_Step_Looking_For_Gaps {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_Step_Looking_For_Gaps", resourceCulture);
            }
        }
        
        internal static string GapsTest_SummaryLabel__Caption {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_SummaryLabel__Caption", resourceCulture);
            }
        }
        
        internal static string GapsTest_SummaryLabel__Text {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_SummaryLabel__Text", resourceCulture);
            }
        }
        
        internal static string GapsTest_This_Caption {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_This_Caption", resourceCulture);
            }
        }
        
        internal static string GapsTest_This_Text {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GapsTest_This_Text", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Calculate_statistics_for_column {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Calculate_statistics_for_column", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Multi_ranges {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Multi_ranges", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Please_make_selection {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Please_make_selection", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Single_cells {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Single_cells", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_SortColumnOnDoubleClickConfirme {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_SortColumnOnDoubleClickConfirme", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistic_Negative_Cells_Analysis {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistic_Negative_Cells_Analysis", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_AdvancedMath {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_AdvancedMath", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Average {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Average", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_BasicMath {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_BasicMath", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Date_Analysis {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Date_Analysis", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Day {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Day", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Field_Information {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Field_Information", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Kurtosis {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Kurtosis", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Maximum {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Maximum", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Mean {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Mean", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Median {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Median", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Minimum {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Minimum", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Mode {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Mode", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Month {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Month", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Kurtosis {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Kurtosis", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Maximum {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Maximum", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Mean {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Mean", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Median {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Median", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Minimum {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Minimum", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Mode {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Mode", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Range {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Range", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Sample_Variance {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Sample_Variance", resourceCulture);
            }
        }
    }
}

#pragma warning restore
