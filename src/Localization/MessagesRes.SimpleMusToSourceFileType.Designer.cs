namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        internal static string SimpleMUS_5_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_5_2", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_6_2 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_6_2", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_absolute_Population {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_absolute_Population", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_clear_the_clipboard_5_times {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_clear_the_clipboard_5_times", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Comment_MUS {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Comment_MUS", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Multiples_Greater_Than_Table {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Multiples_Greater_Than_Table", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Negative__Population {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Negative__Population", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Positive_Population {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Positive_Population", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Random_sample {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Random_sample", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Sample_Below_Recommended {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Sample_Below_Recommended", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Sample_Size_Seed {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Sample_Size_Seed", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Sheet {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Sheet", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_SheetHighValues {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_SheetHighValues", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Significant_Higher {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Significant_Higher", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Significant_Normal {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Significant_Normal", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_Step_Run {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleMUS_Step_Run", resourceCulture);
            }
        }
        
        internal static string SimpleSizeCalcForm_Form {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SimpleSizeCalcForm_Form", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_CalculatedColumn_Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_CalculatedColumn_Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_CalculatedColumn_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_CalculatedColumn_Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_DepreciationLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_DepreciationLabel__Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_DepreciationLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_DepreciationLabel__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_LifeFieldLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_LifeFieldLabel__Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_LifeFieldLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_LifeFieldLabel__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_LifeUnitsLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_LifeUnitsLabel__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_OutputSheet_Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_OutputSheet_Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_OutputSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_OutputSheet_Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_PeriodEndDateLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_PeriodEndDateLabel__Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_PeriodEndDateLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_PeriodEndDateLabel__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_PurchaseCostLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_PurchaseCostLabel__Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_PurchaseCostLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_PurchaseCostLabel__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_PurchaseDateLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_PurchaseDateLabel__Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_PurchaseDateLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_PurchaseDateLabel__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_SalvageLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_SalvageLabel__Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_SalvageLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_SalvageLabel__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_slDepMonthRadioButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_slDepMonthRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_slDepMonthRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_slDepMonthRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_slDepPercentRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_slDepPercentRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_slDepYearRadioButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_slDepYearRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_slDepYearRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_slDepYearRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_This_Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_This_Caption", resourceCulture);
            }
        }
        
        internal static string SLDepreciationTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SLDepreciationTest_This_Text", resourceCulture);
            }
        }
        
        internal static string SM_Analysis_Run {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Analysis_Run", resourceCulture);
            }
        }
        
        internal static string SM_Cell_MISSING {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Cell_MISSING", resourceCulture);
            }
        }
        
        internal static string SM_Comment {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Comment", resourceCulture);
            }
        }
        
        internal static string SM_Comments_defined {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Comments_defined", resourceCulture);
            }
        }
        
        internal static string SM_Dates_defined {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Dates_defined", resourceCulture);
            }
        }
        
        internal static string SM_Define_aging_bands {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Define_aging_bands", resourceCulture);
            }
        }
        
        internal static string SM_Define_comments {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Define_comments", resourceCulture);
            }
        }
        
        internal static string SM_Define_dates {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Define_dates", resourceCulture);
            }
        }
        
        internal static string SM_Field_Count_of_Amount_Due {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Field_Count_of_Amount_Due", resourceCulture);
            }
        }
        
        internal static string SM_Field_Sum_of_Amount_Due {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Field_Sum_of_Amount_Due", resourceCulture);
            }
        }
        
        internal static string SM_Input_Parameters_Screenshot {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Input_Parameters_Screenshot", resourceCulture);
            }
        }
        
        internal static string SM_Instances_found {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Instances_found", resourceCulture);
            }
        }
        
        internal static string SM_MASK_C {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_MASK_C", resourceCulture);
            }
        }
        
        internal static string SM_Mask_N {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Mask_N", resourceCulture);
            }
        }
        
        internal static string SM_Missing_Records {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Missing_Records", resourceCulture);
            }
        }
        
        internal static string SM_Number_of_missing_records {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Number_of_missing_records", resourceCulture);
            }
        }
        
        internal static string SM_Sheet_Summary {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Sheet_Summary", resourceCulture);
            }
        }
        
        internal static string SM_Step_Prepare_summary {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Step_Prepare_summary", resourceCulture);
            }
        }
        
        internal static string SM_Summary_Journals_posted_on {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Summary_Journals_posted_on", resourceCulture);
            }
        }
        
        internal static string SM_Summary_Records_with_a_value_greater_than {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Summary_Records_with_a_value_greater_than", resourceCulture);
            }
        }
        
        internal static string SM_Summary_Transactions_posted_on_specific_dates {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_Summary_Transactions_posted_on_specific_dates", resourceCulture);
            }
        }
        
        internal static string SM_You_have_blank_cells {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SM_You_have_blank_cells", resourceCulture);
            }
        }
        
        internal static string SMDiagram_IsMissingBoth {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SMDiagram_IsMissingBoth", resourceCulture);
            }
        }
        
        internal static string SMDiagram_IsMissingInput {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SMDiagram_IsMissingInput", resourceCulture);
            }
        }
        
        internal static string SMDiagram_IsMissingOutput {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SMDiagram_IsMissingOutput", resourceCulture);
            }
        }
        
        internal static string SMDiagram_Problems {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SMDiagram_Problems", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_FileNameLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_FileNameLabel__Caption", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_FileNameLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_FileNameLabel__Text", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_FileSettingsButton__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_FileSettingsButton__Text", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_FinishingDB {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_FinishingDB", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_FinishingExcel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_FinishingExcel", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_PrepareButton__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_PrepareButton__Text", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_PrepareButton__Text_Duplicate_1_ {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_PrepareButton__Text_Duplicate_1_", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_PrepareButton__Text_Duplicate_2_ {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_PrepareButton__Text_Duplicate_2_", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_PreviewButton__Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_PreviewButton__Text", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_This_Text", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_WritingDB {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_WritingDB", resourceCulture);
            }
        }
        
        internal static string SourceCSVTest_WritingExcel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceCSVTest_WritingExcel", resourceCulture);
            }
        }
        
        internal static string SourceFileType_Delim {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceFileType_Delim", resourceCulture);
            }
        }
        
        internal static string SourceFileType_Excel {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceFileType_Excel", resourceCulture);
            }
        }
        
        internal static string SourceFileType_Fixed {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceFileType_Fixed", resourceCulture);
            }
        }
        
        internal static string SourceFileType_PDF {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SourceFileType_PDF", resourceCulture);
            }
        }
    }
}
