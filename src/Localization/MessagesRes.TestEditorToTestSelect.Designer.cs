namespace TeamMateVSTO.Localization {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class MessagesRes {
        
        internal static string TestEditorForm_Define_category {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14100), resourceCulture);
            }
        }
        
        internal static string TestEditorForm_Defined_category {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14104), resourceCulture);
            }
        }
        
        internal static string TestEditorForm_have_not_completed_OverviewTab {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14108), resourceCulture);
            }
        }
        
        internal static string TestEditorForm_Module_name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14112), resourceCulture);
            }
        }
        
        internal static string TestEditorForm_Please_add_field {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14116), resourceCulture);
            }
        }
        
        internal static string TestEditorForm_Please_add_report {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14120), resourceCulture);
            }
        }
        
        internal static string TestEditorForm_tabs_are_empty {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14124), resourceCulture);
            }
        }
        
        internal static string TestEditorForm_Text_Add_period {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14128), resourceCulture);
            }
        }
        
        internal static string TestForm_AdvSummary {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14132), resourceCulture);
            }
        }
        
        internal static string TestForm_Append {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14136), resourceCulture);
            }
        }
        
        internal static string TestForm_ascending {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14140), resourceCulture);
            }
        }
        
        internal static string TestForm_Calculate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14144), resourceCulture);
            }
        }
        
        internal static string TestForm_Calculation {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14148), resourceCulture);
            }
        }
        
        internal static string TestForm_Combinations {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14152), resourceCulture);
            }
        }
        
        internal static string TestForm_Connecting {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14156), resourceCulture);
            }
        }
        
        internal static string TestForm_CrossTab {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14160), resourceCulture);
            }
        }
        
        internal static string TestForm_Data_preparation {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14164), resourceCulture);
            }
        }
        
        internal static string TestForm_Data_source {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14168), resourceCulture);
            }
        }
        
        internal static string TestForm_descending {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14172), resourceCulture);
            }
        }
        
        internal static string TestForm_Extract {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14176), resourceCulture);
            }
        }
        
        internal static string TestForm_FilterBy {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14180), resourceCulture);
            }
        }
        
        internal static string TestForm_for {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14184), resourceCulture);
            }
        }
        
        internal static string TestForm_GroupBy {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14188), resourceCulture);
            }
        }
        
        internal static string TestForm_Join {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14192), resourceCulture);
            }
        }
        
        internal static string TestForm_MUS {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14196), resourceCulture);
            }
        }
        
        internal static string TestForm_Numeric_Analysis {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14200), resourceCulture);
            }
        }
        
        internal static string TestForm_originalOrder {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14204), resourceCulture);
            }
        }
        
        internal static string TestForm_Other {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14208), resourceCulture);
            }
        }
        
        internal static string TestForm_OutputInclude {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14212), resourceCulture);
            }
        }
        
        internal static string TestForm_OutputSettings {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14216), resourceCulture);
            }
        }
        
        internal static string TestForm_PivotTableError {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14220), resourceCulture);
            }
        }
        
        internal static string TestForm_PivotTableNotCreated {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14224), resourceCulture);
            }
        }
        
        internal static string TestForm_Summarize {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14228), resourceCulture);
            }
        }
        
        internal static string TestForm_ThenBy {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14232), resourceCulture);
            }
        }
        
        internal static string TestForm_Warning {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14236), resourceCulture);
            }
        }
        
        internal static string TestForm_Warning2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14240), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Allcategories {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14244), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Audit_data_request {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14248), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Audit_program {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14252), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Clear_Search_Box {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14256), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_ClearSearch {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14260), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Column1 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14264), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Column2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14268), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Column3 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14272), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Column4 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14276), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Column5 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14280), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Column6 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14284), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Column7 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14288), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Column8 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14292), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Comment2 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14296), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Comment3 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14300), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Comment4 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14304), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Comment5 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14308), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Comment6 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14312), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Comment7 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14316), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_create_export {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14320), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_create_the_data_request {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14324), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_create_the_library_export {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14328), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_createButton_None_of_the_tests {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14332), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_CreateChart {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14336), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Current_workbook {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14340), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Enter_the_name {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14344), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Message {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14348), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_New_workbook {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14352), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Please_find {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14356), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_SheetName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14360), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_SheetNameDataReq {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14364), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_SheetNameExport {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14368), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_Title {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14372), resourceCulture);
            }
        }
        
        internal static string TestLibraryPane_UpdateChart {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14376), resourceCulture);
            }
        }
        
        internal static string TestPanel_Add_How_to_perform_using_a_custom_module {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14380), resourceCulture);
            }
        }
        
        internal static string TestPanel_Add_How_to_perform_using_standalone_tools {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14384), resourceCulture);
            }
        }
        
        internal static string TestPanel_Add_Required_fields {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14388), resourceCulture);
            }
        }
        
        internal static string TestPanel_Add_When_why_to_perform_the_test {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14392), resourceCulture);
            }
        }
        
        internal static string TestPanel_Category {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14396), resourceCulture);
            }
        }
        
        internal static string TestPanel_Description {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14400), resourceCulture);
            }
        }
        
        internal static string TestPanel_Example {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14404), resourceCulture);
            }
        }
        
        internal static string TestPanel_Test_Summary {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14408), resourceCulture);
            }
        }
        
        internal static string TestPanel_TestName {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14412), resourceCulture);
            }
        }
        
        internal static string TestPanel_Title {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14416), resourceCulture);
            }
        }
        
        internal static string TestPaneSearchSettingForm_have_not_selected {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14420), resourceCulture);
            }
        }
        
        internal static string TestSelectForm_Create_separate_modules {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14424), resourceCulture);
            }
        }
        
        internal static string TestSelectForm_Merge_into_one_module {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14428), resourceCulture);
            }
        }
        
        internal static string TestSelectForm_MultipleTests {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14432), resourceCulture);
            }
        }
        
        internal static string TestSelectForm_You_have_selected_more {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringStore.Get(14436), resourceCulture);
            }
        }
    }
}
