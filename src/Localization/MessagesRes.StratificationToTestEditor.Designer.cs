namespace TeamMateVSTO.Localization {
    using System;
    
    
    internal partial class MessagesRes {
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet STRATIFICATION_SAMPLE.
        /// </summary>
        internal static string StratificationForm_Sheet_Stratification_Sample {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Sheet_Stratification_Sample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet STRATIFICATION_WK.
        /// </summary>
        internal static string StratificationForm_Sheet_Stratification_WK {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Sheet_Stratification_WK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Split.
        /// </summary>
        internal static string StratificationForm_Split {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Split", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statistics: {0} {1}.
        /// </summary>
        internal static string StratificationForm_Statistics {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Statistics", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating Pivot table.
        /// </summary>
        internal static string StratificationForm_Step_Creating_Pivot_Table {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Step_Creating_Pivot_Table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preparing additional columns.
        /// </summary>
        internal static string StratificationForm_Step_Preparing_additional_columns {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Step_Preparing_additional_columns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stratification.
        /// </summary>
        internal static string StratificationForm_Stratification {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Stratification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stratification sample.
        /// </summary>
        internal static string StratificationForm_Stratification_Sample {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Stratification_Sample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sum.
        /// </summary>
        internal static string StratificationForm_Sum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Sum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bottom strata band(From value) is greater than the minimum value in the population ({0}). Please change the bottom strata band value to less than or equal to the minimum value in the population. Values beyond the defined bands will be excluded from the sample..
        /// </summary>
        internal static string StratificationForm_The_bottom_strata_band_From_value_is_greater_than_the_minimum_value_in_the_population {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_The_bottom_strata_band_From_value_is_greater_than_the_minimum_value_in_the_population", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The current settings result in more than 100 bands. Please try increasing the interval value..
        /// </summary>
        internal static string StratificationForm_The_current_settings_result_in_more_than_100_bands {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_The_current_settings_result_in_more_than_100_bands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The top strata band(To value) is less than the maximum value in the population ({0}). Please change the top strata band value to greater than or equal to the maximum value in the population. Values beyond the defined bands will be excluded from the sample..
        /// </summary>
        internal static string StratificationForm_The_top_strata_band_To_value_is_less_than_the_maximum_value_in_the_population {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_The_top_strata_band_To_value_is_less_than_the_maximum_value_in_the_population", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        internal static string StratificationForm_To {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To value must be greater than the From value.
        /// </summary>
        internal static string StratificationForm_To_value_must_be_greater_than_the_From_value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_To_value_must_be_greater_than_the_From_value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report an Issue.
        /// </summary>
        internal static string SubjectEnum_BugReport {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubjectEnum_BugReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feature Suggestion.
        /// </summary>
        internal static string SubjectEnum_NewFeature {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubjectEnum_NewFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Suggestion.
        /// </summary>
        internal static string SubjectEnum_NewTestSuggestione {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubjectEnum_NewTestSuggestione", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        internal static string SubjectEnum_Other {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubjectEnum_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please Select Subject.
        /// </summary>
        internal static string SubjectEnum_PleaseSelect {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubjectEnum_PleaseSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area.
        /// </summary>
        internal static string SubTypeChartEnum_Area {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubTypeChartEnum_Area", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clustered.
        /// </summary>
        internal static string SubTypeChartEnum_Clustered {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubTypeChartEnum_Clustered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Line.
        /// </summary>
        internal static string SubTypeChartEnum_Line {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubTypeChartEnum_Line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string SubTypeChartEnum_None {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubTypeChartEnum_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to stacked.
        /// </summary>
        internal static string SubTypeChartEnum_Stacked {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubTypeChartEnum_Stacked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to stacked100.
        /// </summary>
        internal static string SubTypeChartEnum_Stacked100 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SubTypeChartEnum_Stacked100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string SummarizeTest__Calc1Desc_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc1Desc_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Averaged.
        /// </summary>
        internal static string SummarizeTest__Calc1Desc_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc1Desc_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string SummarizeTest__Calc2Desc_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc2Desc_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximum.
        /// </summary>
        internal static string SummarizeTest__Calc2Desc_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc2Desc_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string SummarizeTest__Calc3Desc_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc3Desc_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sum.
        /// </summary>
        internal static string SummarizeTest__Calc3Desc_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc3Desc_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string SummarizeTest__Calc4Desc_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc4Desc_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimum.
        /// </summary>
        internal static string SummarizeTest__Calc4Desc_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc4Desc_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string SummarizeTest__Calc5Desc_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc5Desc_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Count.
        /// </summary>
        internal static string SummarizeTest__Calc5Desc_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc5Desc_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to none.
        /// </summary>
        internal static string SummarizeTest__Calc6Desc_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc6Desc_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percentage.
        /// </summary>
        internal static string SummarizeTest__Calc6Desc_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest__Calc6Desc_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ascending.
        /// </summary>
        internal static string SummarizeTest_AscRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_AscRadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descending.
        /// </summary>
        internal static string SummarizeTest_DescRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_DescRadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function.
        /// </summary>
        internal static string SummarizeTest_Function {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_Function", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Caption of the output sheet.
        /// </summary>
        internal static string SummarizeTest_OutputSheet_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_OutputSheet_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the output sheet text.
        /// </summary>
        internal static string SummarizeTest_OutputSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_OutputSheet_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the sort label caption.
        /// </summary>
        internal static string SummarizeTest_SortLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_SortLabel__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the sort label text.
        /// </summary>
        internal static string SummarizeTest_SortLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_SortLabel__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the summarize-by label caption.
        /// </summary>
        internal static string SummarizeTest_SummarizeByLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_SummarizeByLabel__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string for the summarize-by label text.
        /// </summary>
        internal static string SummarizeTest_SummarizeByLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_SummarizeByLabel__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summarize
        ///
        ///This Test will summarize data into groups for further analysis such as the average invoice amount per department.
        ///SummarizeBy:
        ///The field you want to summarize the data by.
        ///Function:
        ///You can summarize the data by field Count, Sum, Average, Maximum, Minimum, or Percentage.
        ///SortLabel:
        ///If you want to sort the field you are summarizing by, select the field name.
        ///No Difference:
        ///Will summarize the data by Department and show you the aggregated totals.
        ///With Difference:
        ///Will summarize and adjust the report to allow you to see what caused the change in the summary figures.
        ///1st Amount Column:
        ///The first number field to summarize by.
        ///2nd Amount Column:
        ///The second number field to summarize by.
        ///SortBy:
        ///First sort by You can select any field to [rest of string was truncated]&quot;;.
        /// </summary>
        internal static string SummarizeTest_This_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_This_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;h2&gt;Summarize tests&lt;/h2&gt;
        ///&lt;h3&gt;What?&lt;/h3&gt;
        ///&lt;ul&gt;
        ///&lt;li&gt;This Test will summarize data into groups for further analysis such as the average invoice amount per department.&lt;/li&gt;
        ///&lt;/ul&gt;
        ///&lt;h3&gt;Options&lt;/h3&gt;
        ///&lt;ul&gt;
        ///&lt;li&gt;&lt;strong&gt;SummarizeBy:&lt;/strong&gt; The field you want to summarize the data by.&lt;/li&gt;
        ///&lt;li&gt;&lt;strong&gt;Function:&lt;/strong&gt; You can summarize the data by field Count, Sum, Average, Maximum, Minimum, or Percentage.&lt;/li&gt;
        ///&lt;li&gt;&lt;strong&gt;SortLabel:&lt;/strong&gt; If you want to sort the field you are summarizing by, select the field name.&lt;/li&gt;
        ///&lt;li&gt;&lt;strong&gt;No Difference:&lt;/strong&gt; Will summarize the data by Department and show you the aggregated totals.&lt;/li&gt;
        ///&lt;li&gt;&lt;strong&gt;With Difference:&lt;/strong&gt; Will summarize and adjust the report to all [rest of string was truncated]&quot;;.
        /// </summary>
        internal static string SummarizeTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SummarizeTest_This_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BLOCK SELECTED.
        /// </summary>
        internal static string SuperModuleForm_BlockSelected {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SuperModuleForm_BlockSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TO SAVE.
        /// </summary>
        internal static string SuperModuleForm_ToSave {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SuperModuleForm_ToSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Test converts a file with one set of delimiters to another.
        ///You can chose which files to parse and which you would like to have as the output.
        ///If you have no output file we will ask you where to save the output.
        ///With this test you can process TeamMate files into .CSV, and vise versa.
        ///You can also process files that the TeamMate software cannot read normally.
        ///This includes data deliveries that were processed in &lt;strong&gt;&lt;strong&gt;TeamMate Plus&lt;/strong&gt;&lt;/strong&gt; .
        ///You can also select the fields you would like to parse.
        ///This will allow you to remove certain fields that you do not need to read into TeamMate.
        ///
        ///&lt;strong&gt;&lt;strong&gt;Please see Help for more information.&lt;/strong&gt;&lt;/strong&gt;.
        /// </summary>
        internal static string SwapDelimiters_Valid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SwapDelimiters_Valid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The 1st item.
        /// </summary>
        internal static string SystematicSampleForm_1st_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_1st_item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The 2nd item.
        /// </summary>
        internal static string SystematicSampleForm_2nd_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_2nd_item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The 3rd item.
        /// </summary>
        internal static string SystematicSampleForm_3rd_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_3rd_item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The 4  and more item.
        /// </summary>
        internal static string SystematicSampleForm_4_and_more_th_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_4_and_more_th_item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot calculate sample size due to missing information.
        /// </summary>
        internal static string SystematicSampleForm_Cannot_calculate_sample_size_due_to_missing_information {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_Cannot_calculate_sample_size_due_to_missing_information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        internal static string SystematicSampleForm_Cell_NO {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_Cell_NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        internal static string SystematicSampleForm_Cell_YES {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_Cell_YES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TC_RECORD_NO.
        /// </summary>
        internal static string SystematicSampleForm_Column_TC_RECORD_NO {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_Column_TC_RECORD_NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TC_SAMPLE_INCLUDE.
        /// </summary>
        internal static string SystematicSampleForm_Column_TC_SAMPLE_INCLUDE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_Column_TC_SAMPLE_INCLUDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details pertaining to the sampling performed: {0} {1} {2}.
        /// </summary>
        internal static string SystematicSampleForm_Comment_Details {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_Comment_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to item.
        /// </summary>
        internal static string SystematicSampleForm_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There are no records to extract.
        /// </summary>
        internal static string SystematicSampleForm_No_records_to_extract {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_No_records_to_extract", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to random item with seed: {0}.
        /// </summary>
        internal static string SystematicSampleForm_random_item_with_seed_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_random_item_with_seed_item", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet.
        /// </summary>
        internal static string SystematicSampleForm_Sheet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_Sheet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sampling.
        /// </summary>
        internal static string SystematicSampleForm_Step_Sampling {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_Step_Sampling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Systematic sample.
        /// </summary>
        internal static string SystematicSampleForm_Systematic_sample {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_Systematic_sample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will extract records for testing: {0}.
        /// </summary>
        internal static string SystematicSampleForm_This_will_extract_records_for_testing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SystematicSampleForm_This_will_extract_records_for_testing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include in the audit program.
        /// </summary>
        internal static string TaskPanel_Include_in_Audit_Program {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaskPanel_Include_in_Audit_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove from the audit program.
        /// </summary>
        internal static string TaskPanel_Remove_from_Audit_Program {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaskPanel_Remove_from_Audit_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run Test.
        /// </summary>
        internal static string TaskPanel_RunTest {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TaskPanel_RunTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the module is not with its original data.
        /// </summary>
        internal static string TeamMateAnalytics_Helper_Addin_Not_Found {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TeamMateAnalytics_Helper_Addin_Not_Found", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to
        ///Communicating with the server ....
        ///.
        /// </summary>
        internal static string TeamMatePlus_Communicating {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TeamMatePlus_Communicating", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to save the TeamMate+ data delivery before exiting?.
        /// </summary>
        internal static string TeamMatePlus_WarningOnClose {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TeamMatePlus_WarningOnClose", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not change the set name for TeamMate+ data deliveries!.
        /// </summary>
        internal static string TeamMatePlus_WarningSetName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TeamMatePlus_WarningSetName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File uploaded: {0}.
        /// </summary>
        internal static string TeamMateVSTOAddIn_FileUploaded {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TeamMateVSTOAddIn_FileUploaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait.... The data is uploading.
        /// </summary>
        internal static string TeamMateVSTOAddIn_PleaseWait {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TeamMateVSTOAddIn_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The file could not uploaded correctly... Please contact TeamMate.
        /// </summary>
        internal static string TeamMateVSTOAddIn_UploadWrong {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TeamMateVSTOAddIn_UploadWrong", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Type.
        /// </summary>
        internal static string Test_Type {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Test_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption: {0}.
        /// </summary>
        internal static string TestCaptionForm_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TestCaptionForm_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add field.
        /// </summary>
        internal static string TestEditorForm_Add_field {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TestEditorForm_Add_field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to add period.
        /// </summary>
        internal static string TestEditorForm_add_period {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TestEditorForm_add_period", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add report.
        /// </summary>
        internal static string TestEditorForm_Add_report {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TestEditorForm_Add_report", resourceCulture);
            }
        }
    }
}
