namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        internal static string RandomSampleTest_GroupByLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_GroupByLabel__Caption", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_GroupByLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_GroupByLabel__Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_NoneRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_NoneRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_NotSampledResponse_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_NotSampledResponse_Caption", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_NotSampledResponse_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_NotSampledResponse_Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_OutputSheet_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_OutputSheet_Caption", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_OutputSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_OutputSheet_Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_PivotRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_PivotRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_ReportRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_ReportRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_SampledResponse_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_SampledResponse_Caption", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_SampledResponse_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_SampledResponse_Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_SampleSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_SampleSize", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_SampleSizeLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_SampleSizeLabel__Caption", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_SampleSizeLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_SampleSizeLabel__Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_Seed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_Seed", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_SeedLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_SeedLabel__Caption", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_SeedLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_SeedLabel__Text", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_This_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_This_Caption", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_This_Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_AgreesResponse_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_AgreesResponse_Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_AgreesResponse_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_AgreesResponse_Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_AgreesToLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_AgreesToLabel__Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_AgreesToLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_AgreesToLabel__Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_CalculatedColumn_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_CalculatedColumn_Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_CalculatedColumn_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_CalculatedColumn_Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_FormulaLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_FormulaLabel__Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_FormulaLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_FormulaLabel__Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_NoneRadioButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_NoneRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_NoneRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_NoneRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_NotAgreeResponse_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_NotAgreeResponse_Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_NotAgreeResponse_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_NotAgreeResponse_Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_OutputSheet_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_OutputSheet_Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_OutputSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_OutputSheet_Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_PivotRadioButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_PivotRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_PivotRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_PivotRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_ReportRadioButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_ReportRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_ReportRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_ReportRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_This_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_This_Caption", resourceCulture);
            }
        }
        
        internal static string RecalculateTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RecalculateTest_This_Text", resourceCulture);
            }
        }
        
        internal static string Remove_formula {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Remove_formula", resourceCulture);
            }
        }
        
        internal static string Remove_List {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Remove_List", resourceCulture);
            }
        }
        
        internal static string Remove_Test {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Remove_Test", resourceCulture);
            }
        }
        
        internal static string Rename {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Rename", resourceCulture);
            }
        }
        
        internal static string Rename_name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Rename_name", resourceCulture);
            }
        }
        
        internal static string ReplaceWildcardsForm_OnInit__period {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ReplaceWildcardsForm_OnInit__period", resourceCulture);
            }
        }
        
        internal static string ReplaceWildcardsForm_period_end {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ReplaceWildcardsForm_period_end", resourceCulture);
            }
        }
        
        internal static string ReplaceWildcardsForm_Year {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ReplaceWildcardsForm_Year", resourceCulture);
            }
        }
        
        internal static string ReportPropertyCM2Form_PrepareRun_NotAnyColumns {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ReportPropertyCM2Form_PrepareRun_NotAnyColumns", resourceCulture);
            }
        }
        
        internal static string Ribbon_LegacySectionModules {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Ribbon_LegacySectionModules", resourceCulture);
            }
        }
        
        internal static string RibbonSupertip_ToolOnlyAvailableInFullVersion {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RibbonSupertip_ToolOnlyAvailableInFullVersion", resourceCulture);
            }
        }
        
        internal static string RoundedTest_AmountFieldLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_AmountFieldLabel__Caption", resourceCulture);
            }
        }
        
        internal static string RoundedTest_AmountFieldLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_AmountFieldLabel__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_CalculatedColumn_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_CalculatedColumn_Caption", resourceCulture);
            }
        }
        
        internal static string RoundedTest_CalculatedColumn_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_CalculatedColumn_Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_HundredRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_HundredRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_HunThouRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_HunThouRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_InvalidResponse_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_InvalidResponse_Caption", resourceCulture);
            }
        }
        
        internal static string RoundedTest_InvalidResponse_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_InvalidResponse_Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_MillionRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_MillionRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_NoneRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_NoneRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_NotRoundedResponse_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_NotRoundedResponse_Caption", resourceCulture);
            }
        }
        
        internal static string RoundedTest_NotRoundedResponse_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_NotRoundedResponse_Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_OutputSheet_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_OutputSheet_Caption", resourceCulture);
            }
        }
        
        internal static string RoundedTest_OutputSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_OutputSheet_Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_PivotRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_PivotRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_ReportRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_ReportRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_roundedCustomRadioButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_roundedCustomRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string RoundedTest_roundedCustomRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_roundedCustomRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_RoundedResponse_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_RoundedResponse_Caption", resourceCulture);
            }
        }
        
        internal static string RoundedTest_RoundedResponse_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_RoundedResponse_Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_RoundingLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_RoundingLabel__Caption", resourceCulture);
            }
        }
        
        internal static string RoundedTest_RoundingLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_RoundingLabel__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_TenRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_TenRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_TenThouRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_TenThouRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_This_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_This_Caption", resourceCulture);
            }
        }
        
        internal static string RoundedTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_This_Text", resourceCulture);
            }
        }
        
        internal static string RoundedTest_ThousandRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundedTest_ThousandRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Amount_column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundNumberForm_Amount_column", resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Cell_0 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundNumberForm_Cell_0", resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Cell_999 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundNumberForm_Cell_999", resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Cell_NOT_ROUNDED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundNumberForm_Cell_NOT_ROUNDED", resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Cell_ROUNDED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundNumberForm_Cell_ROUNDED", resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Column_TC_0 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RoundNumberForm_Column_TC_0", resourceCulture);
            }
        }
    }
}
