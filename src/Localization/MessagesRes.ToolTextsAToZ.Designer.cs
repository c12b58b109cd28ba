namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        internal static string _Category_Exception {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("_Category_Exception", resourceCulture);
            }
        }
        
        internal static string _Percent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("_Percent", resourceCulture);
            }
        }
        
        internal static string _Underscore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("_Underscore", resourceCulture);
            }
        }
        
        internal static string Acl2hubFileSeparator_IncludeTM1TrailerRecord {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Acl2hubFileSeparator_IncludeTM1TrailerRecord", resourceCulture);
            }
        }
        
        internal static string Activity_column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Activity_column", resourceCulture);
            }
        }
        
        internal static string AddDateColumnForm_FirstMonthCaption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AddDateColumnForm_FirstMonthCaption", resourceCulture);
            }
        }
        
        internal static string AddDateColumnForm_FiscalYearCaption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AddDateColumnForm_FiscalYearCaption", resourceCulture);
            }
        }
        
        internal static string AdvancedSummaryForm_ColumnField1_0 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_ColumnField1_0", resourceCulture);
            }
        }
        
        internal static string AdvancedSummaryForm_PageField1_0 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_PageField1_0", resourceCulture);
            }
        }
        
        internal static string AdvancedSummaryForm_RowField3_0 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_RowField3_0", resourceCulture);
            }
        }
        
        internal static string AdvancedSummaryForm_ValueField1_0of1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_ValueField1_0of1", resourceCulture);
            }
        }
        
        internal static string AdvSummaryTest_Define {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvSummaryTest_Define", resourceCulture);
            }
        }
        
        internal static string Aging_Cell_0_30_days {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Aging_Cell_0_30_days", resourceCulture);
            }
        }
        
        internal static string Aging_Cell_31_60_days {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Aging_Cell_31_60_days", resourceCulture);
            }
        }
        
        internal static string Aging_Cell_61_90_days {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Aging_Cell_61_90_days", resourceCulture);
            }
        }
        
        internal static string Aging_Cell_90_days {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Aging_Cell_90_days", resourceCulture);
            }
        }
        
        internal static string Aging_Cell_Future {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Aging_Cell_Future", resourceCulture);
            }
        }
        
        internal static string Aging_Cell_Invalid_Date {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Aging_Cell_Invalid_Date", resourceCulture);
            }
        }
        
        internal static string Aging_Cell_No_Date_Given {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Aging_Cell_No_Date_Given", resourceCulture);
            }
        }
        
        internal static string AgingForm_Aging_reference_column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Aging_reference_column", resourceCulture);
            }
        }
        
        internal static string AgingForm_Aging_reference_date {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Aging_reference_date", resourceCulture);
            }
        }
        
        internal static string AgingForm_Aging_results {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Aging_results", resourceCulture);
            }
        }
        
        internal static string AgingForm_Column_Aging_Band {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Column_Aging_Band", resourceCulture);
            }
        }
        
        internal static string AgingForm_Column_Number_of_Items {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Column_Number_of_Items", resourceCulture);
            }
        }
        
        internal static string AgingForm_Column_Percent_of_Total {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Column_Percent_of_Total", resourceCulture);
            }
        }
        
        internal static string AgingForm_Column_TC_AGING_BANDS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Column_TC_AGING_BANDS", resourceCulture);
            }
        }
        
        internal static string AgingForm_Column_Total_Minus_ve_items {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Column_Total_Minus_ve_items", resourceCulture);
            }
        }
        
        internal static string AgingForm_Column_Total_Plus_ve_items {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Column_Total_Plus_ve_items", resourceCulture);
            }
        }
        
        internal static string AgingForm_Details {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Details", resourceCulture);
            }
        }
        
        internal static string AgingForm_Field_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Field_Count", resourceCulture);
            }
        }
        
        internal static string AgingForm_Field_Sum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Field_Sum", resourceCulture);
            }
        }
        
        internal static string AgingForm_Field_TC_AMOUNT_COLUMN_COUNT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Field_TC_AMOUNT_COLUMN_COUNT", resourceCulture);
            }
        }
        
        internal static string AgingForm_Field_TC_AMOUNT_COLUMN_MINUS_SUMM {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Field_TC_AMOUNT_COLUMN_MINUS_SUMM", resourceCulture);
            }
        }
        
        internal static string AgingForm_Field_TC_AMOUNT_COLUMN_PLUS_SUMM {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Field_TC_AMOUNT_COLUMN_PLUS_SUMM", resourceCulture);
            }
        }
        
        internal static string AgingForm_Field_TC_AMOUNT_COLUMN_SUMM {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Field_TC_AMOUNT_COLUMN_SUMM", resourceCulture);
            }
        }
        
        internal static string AgingForm_None {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_None", resourceCulture);
            }
        }
        
        internal static string AgingForm_not_used {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_not_used", resourceCulture);
            }
        }
        
        internal static string AgingForm_Sorry_you_have_reached_the_maximum_number_of_bands {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_Sorry_you_have_reached_the_maximum_number_of_bands", resourceCulture);
            }
        }
        
        internal static string AgingForm_To {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_To", resourceCulture);
            }
        }
        
        internal static string AgingForm_You_must_have_at_least_one_numerical_and_one_date_column_to_use_this_tool {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingForm_You_must_have_at_least_one_numerical_and_one_date_column_to_use_this_tool", resourceCulture);
            }
        }
        
        internal static string AgingType_Custom {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingType_Custom", resourceCulture);
            }
        }
        
        internal static string AgingType_Month {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingType_Month", resourceCulture);
            }
        }
        
        internal static string AgingType_Months_old {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingType_Months_old", resourceCulture);
            }
        }
        
        internal static string AgingType_Standard {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingType_Standard", resourceCulture);
            }
        }
        
        internal static string AgingType_Years_old {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AgingType_Years_old", resourceCulture);
            }
        }
        
        internal static string Amount_column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Amount_column", resourceCulture);
            }
        }
        
        internal static string Application_YYYYMMDDhhmmss {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Application_YYYYMMDDhhmmss", resourceCulture);
            }
        }
        
        internal static string Ascending {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Ascending", resourceCulture);
            }
        }
        
        internal static string BaseForm_Auto {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BaseForm_Auto", resourceCulture);
            }
        }
        
        internal static string BaseForm_OutputSheet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BaseForm_OutputSheet", resourceCulture);
            }
        }
        
        internal static string BaseForm_ReportOnly {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BaseForm_ReportOnly", resourceCulture);
            }
        }
        
        internal static string BaseForm_Select {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BaseForm_Select", resourceCulture);
            }
        }
        
        internal static string Begin {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Begin", resourceCulture);
            }
        }
        
        internal static string BenfordsForm_All_cells_must_have_numerical_data {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("BenfordsForm_All_cells_must_have_numerical_data", resourceCulture);
            }
        }
        
        internal static string Button_click_add_new_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Button_click_add_new_item", resourceCulture);
            }
        }
        
        internal static string Check_column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Check_column", resourceCulture);
            }
        }
        
        internal static string Comma {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Comma", resourceCulture);
            }
        }
        
        internal static string CountlyWithinMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CountlyWithinMessage", resourceCulture);
            }
        }
        
        internal static string CreateSheetForm_Label {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CreateSheetForm_Label", resourceCulture);
            }
        }
        
        internal static string CustomModule_True {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CustomModule_True", resourceCulture);
            }
        }
        
        internal static string CustomModules_AddGroup {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CustomModules_AddGroup", resourceCulture);
            }
        }
        
        internal static string CustomModules_AddGroupDescription {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CustomModules_AddGroupDescription", resourceCulture);
            }
        }
        
        internal static string CustomModulesForom_select_CM {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("CustomModulesForom_select_CM", resourceCulture);
            }
        }
        
        internal static string DashboardTest_Column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashboardTest_Column", resourceCulture);
            }
        }
        
        internal static string DashboardTest_Height {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashboardTest_Height", resourceCulture);
            }
        }
        
        internal static string DashboardTest_Range {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashboardTest_Range", resourceCulture);
            }
        }
        
        internal static string DashboardTest_UpdateToolTip_Format_chart {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashboardTest_UpdateToolTip_Format_chart", resourceCulture);
            }
        }
        
        internal static string DashboardTest_Width {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DashboardTest_Width", resourceCulture);
            }
        }
        
        internal static string DayOfWeeksTest_Days {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DayOfWeeksTest_Days", resourceCulture);
            }
        }
        
        internal static string DebitAndCreditColumnsForm_Column_Credits {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DebitAndCreditColumnsForm_Column_Credits", resourceCulture);
            }
        }
        
        internal static string DebitAndCreditColumnsForm_Column_Debits {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DebitAndCreditColumnsForm_Column_Debits", resourceCulture);
            }
        }
        
        internal static string DefineAgingBandsForm_To {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DefineAgingBandsForm_To", resourceCulture);
            }
        }
        
        internal static string DefineAgingBandsForm_You_reached_the_maximum_number_of_bands {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DefineAgingBandsForm_You_reached_the_maximum_number_of_bands", resourceCulture);
            }
        }
        
        internal static string DefineSpecificDatesForm_Dates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DefineSpecificDatesForm_Dates", resourceCulture);
            }
        }
        
        internal static string DefineSpecificDatesForm_Description {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DefineSpecificDatesForm_Description", resourceCulture);
            }
        }
        
        internal static string DefineSpecificDatesForm_Enter_dates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DefineSpecificDatesForm_Enter_dates", resourceCulture);
            }
        }
        
        internal static string DefineSpecificDatesForm_Enter_datesTime {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DefineSpecificDatesForm_Enter_datesTime", resourceCulture);
            }
        }
        
        internal static string DefineSpecificDatesForm_You_have_not_entered_any_dates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DefineSpecificDatesForm_You_have_not_entered_any_dates", resourceCulture);
            }
        }
        
        internal static string DemoTutorialFrom_ShowAgain {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DemoTutorialFrom_ShowAgain", resourceCulture);
            }
        }
        
        internal static string Descending {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Descending", resourceCulture);
            }
        }
        
        internal static string DetailsPanelList_Requiremens {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DetailsPanelList_Requiremens", resourceCulture);
            }
        }
        
        internal static string DiagramContextViewModel_AppendLimited {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DiagramContextViewModel_AppendLimited", resourceCulture);
            }
        }
        
        internal static string DiagramContextViewModel_CheckSoure {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DiagramContextViewModel_CheckSoure", resourceCulture);
            }
        }
        
        internal static string DiagramContextViewModel_duplicated {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DiagramContextViewModel_duplicated", resourceCulture);
            }
        }
        
        internal static string DiagramContextViewModel_same_table {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DiagramContextViewModel_same_table", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Cell_Duplicate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Cell_Duplicate", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Cell_OK {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Cell_OK", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Cell_SSD {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Cell_SSD", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Cell_Unique {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Cell_Unique", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Column", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Column_TC_DUPLICATE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Column_TC_DUPLICATE", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Column_TC_DUPS_FINDER {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Column_TC_DUPS_FINDER", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Column_TC_ORIG_ORDER {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Column_TC_ORIG_ORDER", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Column_TC_SELECTED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Column_TC_SELECTED", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Column_TC_SSD {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Column_TC_SSD", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Duplicates_Extraction {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Duplicates_Extraction", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_No_duplicates_found_cannot_create_report {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_No_duplicates_found_cannot_create_report", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_No_same_same_different_records_found_cannot_create_report {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_No_same_same_different_records_found_cannot_create_report", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_No_unique {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_No_unique", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Noduplicates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Noduplicates", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_not_used {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_not_used", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Same {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Same", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Same_Same_Different_Extraction {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Same_Same_Different_Extraction", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Step_Creating_additional_columns {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Step_Creating_additional_columns", resourceCulture);
            }
        }
        
        internal static string DuplicatesForm_Where_the_entire_row_is_duplicated {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("DuplicatesForm_Where_the_entire_row_is_duplicated", resourceCulture);
            }
        }
        
        internal static string End {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        internal static string FileDialog_XmlFilter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FileDialog_XmlFilter", resourceCulture);
            }
        }
        
        internal static string Files_Excel_Filter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_Excel_Filter", resourceCulture);
            }
        }
        
        internal static string Files_Files_Filter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_Files_Filter", resourceCulture);
            }
        }
        
        internal static string GapsTest_Numeric {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GapsTest_Numeric", resourceCulture);
            }
        }
        
        internal static string GapsTest_ShouldBeZ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GapsTest_ShouldBeZ", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Skewness {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Skewness", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Standard_Deviation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Standard_Deviation", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Negative_Sum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Negative_Sum", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Cells_Analysis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Cells_Analysis", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Kurtosis {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Kurtosis", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Maximum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Maximum", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Mean {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Mean", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Median {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Median", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Minimum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Minimum", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Mode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Mode", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Range {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Range", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Sample_Variance {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Sample_Variance", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Skewness {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Skewness", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positive_Sum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positive_Sum", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Positve_Standard_Deviation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Positve_Standard_Deviation", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Range {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Range", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Sample_Variance {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Sample_Variance", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Skewness {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Skewness", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Standard_Deviation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Standard_Deviation", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Sum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Sum", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Total_Cell_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Total_Cell_Count", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Total_Date_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Total_Date_Count", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Total_Empty_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Total_Empty_Count", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Total_Negative_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Total_Negative_Count", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Total_Numeric_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Total_Numeric_Count", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Total_Positive_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Total_Positive_Count", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Total_Text_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Total_Text_Count", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Total_Time_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Total_Time_Count", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Total_Zero_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Total_Zero_Count", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_Statistics_Year {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_Statistics_Year", resourceCulture);
            }
        }
        
        internal static string GeneralButtonsHelper_StatisticsSheetPrefix {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GeneralButtonsHelper_StatisticsSheetPrefix", resourceCulture);
            }
        }
        
        internal static string GetCustomModulesContent__Modules {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GetCustomModulesContent__Modules", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceForm_Choose_folder_location {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceForm_Choose_folder_location", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceForm_current_workbook {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceForm_current_workbook", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceForm_files_skipped {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceForm_files_skipped", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceForm_Hidden {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceForm_Hidden", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceForm_in_Folder {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceForm_in_Folder", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceForm_No_matches_found {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceForm_No_matches_found", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceForm_open_workbooks {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceForm_open_workbooks", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceForm_Step_Analysing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceForm_Step_Analysing", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_CannotContinue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceResultForm_CannotContinue", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_Current_File {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceResultForm_Current_File", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_ExcelFilter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceResultForm_ExcelFilter", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_FolderDialog {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceResultForm_FolderDialog", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_FolderDialogCaption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceResultForm_FolderDialogCaption", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_SaveDialog {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceResultForm_SaveDialog", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_SaveDialogCaption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceResultForm_SaveDialogCaption", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_Searching_Items_for_Value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceResultForm_Searching_Items_for_Value", resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_Sheet_TC_Global_Found {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("GlobalFindAndReplaceResultForm_Sheet_TC_Global_Found", resourceCulture);
            }
        }
        
        internal static string HeatMap_SelectonCanNotGroup {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMap_SelectonCanNotGroup", resourceCulture);
            }
        }
        
        internal static string HeatMapForm_Details {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMapForm_Details", resourceCulture);
            }
        }
        
        internal static string HeatMapForm_maximum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMapForm_maximum", resourceCulture);
            }
        }
        
        internal static string HeatMapForm_midpoint {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMapForm_midpoint", resourceCulture);
            }
        }
        
        internal static string HeatMapForm_minimum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMapForm_minimum", resourceCulture);
            }
        }
        
        internal static string HeatMapForm_must_be_greater_max_mid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMapForm_must_be_greater_max_mid", resourceCulture);
            }
        }
        
        internal static string HeatMapForm_must_be_greater_max_min {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMapForm_must_be_greater_max_min", resourceCulture);
            }
        }
        
        internal static string HeatMapForm_must_be_greater_mid_min {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMapForm_must_be_greater_mid_min", resourceCulture);
            }
        }
        
        internal static string HeatMapForm_results {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMapForm_results", resourceCulture);
            }
        }
        
        internal static string HeatMapForm_The_colour_grouping {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HeatMapForm_The_colour_grouping", resourceCulture);
            }
        }
        
        internal static string HelpFileForToolIsAbsent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HelpFileForToolIsAbsent", resourceCulture);
            }
        }
        
        internal static string HelpTopicsSingleMinded_prepare {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HelpTopicsSingleMinded_prepare", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_ChangeA1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_ChangeA1", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_Comparing_worksheets_Column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_Comparing_worksheets_Column", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_ContainChart {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_ContainChart", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_Difference {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_Difference", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_More1m {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_More1m", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_Previous_formula {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_Previous_formula", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_Previous_value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_Previous_value", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_Protected_Worksheet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_Protected_Worksheet", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_Protected_Worksheet_Compare_Worksheet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_Protected_Worksheet_Compare_Worksheet", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_Sheet_Changes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_Sheet_Changes", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_SheetPostfix_Changes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_SheetPostfix_Changes", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_Summary {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_Summary", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_The_sheet_0_is_blank {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_The_sheet_0_is_blank", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_Would_you_like_to_store_comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_Would_you_like_to_store_comment", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_You_have_not_selected_any_highlighting_options {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_You_have_not_selected_any_highlighting_options", resourceCulture);
            }
        }
        
        internal static string HighlightChangesForm_You_have_selected_the_same_highlighting_colour_for_both_cells_that_have_changed_and_cells_that_haven_t_changed_ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("HighlightChangesForm_You_have_selected_the_same_highlighting_colour_for_both_cells_that_have_changed_and_cells_that_haven_t_changed_", resourceCulture);
            }
        }
        
        internal static string ImportModel_ExportNotComplete {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_ExportNotComplete", resourceCulture);
            }
        }
        
        internal static string ImportModel_ExportNotComplete2013 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_ExportNotComplete2013", resourceCulture);
            }
        }
        
        internal static string ImportModel_ExportNotComplete2013Batch {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_ExportNotComplete2013Batch", resourceCulture);
            }
        }
        
        internal static string ImportModel_ExportNotCompleteBatch {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_ExportNotCompleteBatch", resourceCulture);
            }
        }
        
        internal static string ImportModel_ExportToXLSX {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_ExportToXLSX", resourceCulture);
            }
        }
        
        internal static string ImportModel_Fields {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_Fields", resourceCulture);
            }
        }
        
        internal static string ImportModel_Loading {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_Loading", resourceCulture);
            }
        }
        
        internal static string ImportModel_Marker {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_Marker", resourceCulture);
            }
        }
        
        internal static string ImportModel_ParsingMarker {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_ParsingMarker", resourceCulture);
            }
        }
        
        internal static string ImportModel_ParsingMarkerField {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_ParsingMarkerField", resourceCulture);
            }
        }
        
        internal static string ImportModel_Row {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_Row", resourceCulture);
            }
        }
        
        internal static string ImportModel_RowOf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportModel_RowOf", resourceCulture);
            }
        }
        
        internal static string ImportWizard_Save_before_Exit {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportWizard_Save_before_Exit", resourceCulture);
            }
        }
        
        internal static string ImportWizardForm_EditModel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportWizardForm_EditModel", resourceCulture);
            }
        }
        
        internal static string ImportWizardForm_NewModel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ImportWizardForm_NewModel", resourceCulture);
            }
        }
        
        internal static string Join2SheetForm_Book1Label {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Join2SheetForm_Book1Label", resourceCulture);
            }
        }
        
        internal static string Join2SheetForm_Book2Label {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Join2SheetForm_Book2Label", resourceCulture);
            }
        }
        
        internal static string Join2SheetForm_ColumnLabel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Join2SheetForm_ColumnLabel", resourceCulture);
            }
        }
        
        internal static string Join2SheetForm_SheetName1Label {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Join2SheetForm_SheetName1Label", resourceCulture);
            }
        }
        
        internal static string Join2SheetForm_SheetName2Label {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Join2SheetForm_SheetName2Label", resourceCulture);
            }
        }
        
        internal static string JoinSheets_Rename {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("JoinSheets_Rename", resourceCulture);
            }
        }
        
        internal static string lblFunction__ID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("lblFunction__ID", resourceCulture);
            }
        }
        
        internal static string lblNumeric {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("lblNumeric", resourceCulture);
            }
        }
        
        internal static string LimitRows {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("LimitRows", resourceCulture);
            }
        }
        
        internal static string Location_ws_column_name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Location_ws_column_name", resourceCulture);
            }
        }
        
        internal static string Many_calculations_in_your_Excel_file_we_recommend_you_to_switch_off_Autorecalculation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Many_calculations_in_your_Excel_file_we_recommend_you_to_switch_off_Autorecalculation", resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AfterRun_use_SaveFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ModuleSMRunForm_AfterRun_use_SaveFile", resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_AfterRunFileName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ModuleSMRunForm_AfterRunFileName", resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_ResultModule_ERROR_saving_result_excel_module {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ModuleSMRunForm_ResultModule_ERROR_saving_result_excel_module", resourceCulture);
            }
        }
        
        internal static string ModuleSMRunForm_ResultModule_Saving_result_module_____LOCK_FILE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ModuleSMRunForm_ResultModule_Saving_result_module_____LOCK_FILE", resourceCulture);
            }
        }
        
        internal static string Mus_Sheet_FormulaSection {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Mus_Sheet_FormulaSection", resourceCulture);
            }
        }
        
        internal static string Mus_Start_Mus_Table {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Mus_Start_Mus_Table", resourceCulture);
            }
        }
        
        internal static string MusForm_Cell_LV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Cell_LV", resourceCulture);
            }
        }
        
        internal static string MusForm_Cell_MUS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Cell_MUS", resourceCulture);
            }
        }
        
        internal static string MusForm_Cell_NOT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Cell_NOT", resourceCulture);
            }
        }
        
        internal static string MusForm_Cell_ZERO {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Cell_ZERO", resourceCulture);
            }
        }
        
        internal static string MusForm_CheckConf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_CheckConf", resourceCulture);
            }
        }
        
        internal static string MusForm_Column_TC_CUM_TOTAL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Column_TC_CUM_TOTAL", resourceCulture);
            }
        }
        
        internal static string MusForm_Column_TC_HV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Column_TC_HV", resourceCulture);
            }
        }
        
        internal static string MusForm_Column_TC_MON_UNIT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Column_TC_MON_UNIT", resourceCulture);
            }
        }
        
        internal static string MusForm_Column_TC_MUS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Column_TC_MUS", resourceCulture);
            }
        }
        
        internal static string MusForm_Column_TC_RANDOM {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Column_TC_RANDOM", resourceCulture);
            }
        }
        
        internal static string MusForm_Column_TC_RECORD_NO {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Column_TC_RECORD_NO", resourceCulture);
            }
        }
        
        internal static string MusForm_Column_TC_SAMPLE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Column_TC_SAMPLE", resourceCulture);
            }
        }
        
        internal static string MusForm_Column_TC_SAMPLE_VALUE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Column_TC_SAMPLE_VALUE", resourceCulture);
            }
        }
        
        internal static string MusForm_Enter_only_nuimeric_value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Enter_only_nuimeric_value", resourceCulture);
            }
        }
        
        internal static string MusForm_expected_error_is_greater_than_half_the_tolerable_error {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_expected_error_is_greater_than_half_the_tolerable_error", resourceCulture);
            }
        }
        
        internal static string MusForm_Field_sampled {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Field_sampled", resourceCulture);
            }
        }
        
        internal static string MUSForm_high {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MUSForm_high", resourceCulture);
            }
        }
        
        internal static string MusForm_HighTreshold {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_HighTreshold", resourceCulture);
            }
        }
        
        internal static string MusForm_HighTresholdMod {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_HighTresholdMod", resourceCulture);
            }
        }
        
        internal static string MusForm_Invalid_value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Invalid_value", resourceCulture);
            }
        }
        
        internal static string MusForm_Max_expected_error_per_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Max_expected_error_per_item", resourceCulture);
            }
        }
        
        internal static string MusForm_Negative_Values {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Negative_Values", resourceCulture);
            }
        }
        
        internal static string MusForm_Population_size {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Population_size", resourceCulture);
            }
        }
        
        internal static string MusForm_Positive_Values {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Positive_Values", resourceCulture);
            }
        }
        
        internal static string MusForm_Random_seed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Random_seed", resourceCulture);
            }
        }
        
        internal static string MusForm_Sampling_interval {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Sampling_interval", resourceCulture);
            }
        }
        
        internal static string MusForm_SheetHeader {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_SheetHeader", resourceCulture);
            }
        }
        
        internal static string MusForm_Sorry_cannot_format_column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Sorry_cannot_format_column", resourceCulture);
            }
        }
        
        internal static string MusForm_Starting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Starting", resourceCulture);
            }
        }
        
        internal static string MusForm_Step_Extracting_sample {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Step_Extracting_sample", resourceCulture);
            }
        }
        
        internal static string MusForm_tolerable_error_is_greater_than_the_total_population_value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_tolerable_error_is_greater_than_the_total_population_value", resourceCulture);
            }
        }
        
        internal static string MusForm_Values_sampled {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusForm_Values_sampled", resourceCulture);
            }
        }
        
        internal static string MusTest_Column_TC_AUDIT_VALUE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusTest_Column_TC_AUDIT_VALUE", resourceCulture);
            }
        }
        
        internal static string MusTest_Column_TC_BOOK_VALUE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusTest_Column_TC_BOOK_VALUE", resourceCulture);
            }
        }
        
        internal static string MUSTest_columns {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MUSTest_columns", resourceCulture);
            }
        }
        
        internal static string MUSTest_High_value_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MUSTest_High_value_item", resourceCulture);
            }
        }
        
        internal static string MUSTest_Log {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MUSTest_Log", resourceCulture);
            }
        }
        
        internal static string MUSTest_MUS_Sample {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MUSTest_MUS_Sample", resourceCulture);
            }
        }
        
        internal static string MusTest_MUST_Audit_Values {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusTest_MUST_Audit_Values", resourceCulture);
            }
        }
        
        internal static string MUSTest_NotCompleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MUSTest_NotCompleted", resourceCulture);
            }
        }
        
        internal static string MUSTest_PrepareRun_ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MUSTest_PrepareRun_", resourceCulture);
            }
        }
        
        internal static string MUSTest_UpdateToolTip_Estimate_sample_size {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MUSTest_UpdateToolTip_Estimate_sample_size", resourceCulture);
            }
        }
        
        internal static string MusTestForm_All_items {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusTestForm_All_items", resourceCulture);
            }
        }
        
        internal static string MusTestForm_Negative {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusTestForm_Negative", resourceCulture);
            }
        }
        
        internal static string MusTestForm_Positive_values {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusTestForm_Positive_values", resourceCulture);
            }
        }
        
        internal static string MusTestForm_YouNotCompleted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("MusTestForm_YouNotCompleted", resourceCulture);
            }
        }
        
        internal static string New {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        internal static string New_version_not_available {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("New_version_not_available", resourceCulture);
            }
        }
        
        internal static string NoGroupColumns {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NoGroupColumns", resourceCulture);
            }
        }
        
        internal static string NormalizationForm_Analyze {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NormalizationForm_Analyze", resourceCulture);
            }
        }
        
        internal static string NormalizationForm_Pattern {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NormalizationForm_Pattern", resourceCulture);
            }
        }
        
        internal static string NormalizationForm_WordList {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NormalizationForm_WordList", resourceCulture);
            }
        }
        
        internal static string NormalizeTest_Normalization_options {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NormalizeTest_Normalization_options", resourceCulture);
            }
        }
        
        internal static string NormalizeTest_UpdateToolTip_Add_list {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NormalizeTest_UpdateToolTip_Add_list", resourceCulture);
            }
        }
        
        internal static string NormalizeTest_UpdateToolTip_Remove_list {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NormalizeTest_UpdateToolTip_Remove_list", resourceCulture);
            }
        }
        
        internal static string Notes_ws_column_name {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Notes_ws_column_name", resourceCulture);
            }
        }
        
        internal static string NumberChecker_comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NumberChecker_comment", resourceCulture);
            }
        }
        
        internal static string NumberChecker_PleaseSelect {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NumberChecker_PleaseSelect", resourceCulture);
            }
        }
        
        internal static string NumberCheckForm {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NumberCheckForm", resourceCulture);
            }
        }
        
        internal static string NumberCheckForm_NoData {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("NumberCheckForm_NoData", resourceCulture);
            }
        }
        
        internal static string OpenExtBookForm_FormattingOptions {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OpenExtBookForm_FormattingOptions", resourceCulture);
            }
        }
        
        internal static string OptionForm_FindIsBlank {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OptionForm_FindIsBlank", resourceCulture);
            }
        }
        
        internal static string OptionForm_GetHelpLink {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OptionForm_GetHelpLink", resourceCulture);
            }
        }
        
        internal static string OptionForm_MapIsBlank {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OptionForm_MapIsBlank", resourceCulture);
            }
        }
        
        internal static string OptionForm_PleaseCheckList {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OptionForm_PleaseCheckList", resourceCulture);
            }
        }
        
        internal static string OptionForm_RangeFindIsBlank {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OptionForm_RangeFindIsBlank", resourceCulture);
            }
        }
        
        internal static string OptionForm_RangeMapFindIsBlank {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OptionForm_RangeMapFindIsBlank", resourceCulture);
            }
        }
        
        internal static string OptionForms_select_standart_dates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OptionForms_select_standart_dates", resourceCulture);
            }
        }
        
        internal static string Options_Enter_dates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Options_Enter_dates", resourceCulture);
            }
        }
        
        internal static string OrderByTest1Asc {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OrderByTest1Asc", resourceCulture);
            }
        }
        
        internal static string OutOfMaskForm_Mask_Empty {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskForm_Mask_Empty", resourceCulture);
            }
        }
        
        internal static string OutOfMaskForm_Mask_SP {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskForm_Mask_SP", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_CF2Test {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_CF2Test", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_ExtractMask {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_ExtractMask", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_FilterOn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_FilterOn", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_MaskedColumn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_MaskedColumn", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_MatchedColumn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_MatchedColumn", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_MismatchColumn {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_MismatchColumn", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_Output {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_Output", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_PT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_PT", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_PT_Positive {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_PT_Positive", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_Report {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_Report", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_UnAllowedSpaceChars {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_UnAllowedSpaceChars", resourceCulture);
            }
        }
        
        internal static string OutOfMaskTest_UnAllowedSpaceLeadTrail {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutOfMaskTest_UnAllowedSpaceLeadTrail", resourceCulture);
            }
        }
        
        internal static string OutputColumnFormat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutputColumnFormat", resourceCulture);
            }
        }
        
        internal static string OutputColumnsEmpty {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutputColumnsEmpty", resourceCulture);
            }
        }
        
        internal static string OutputColumnSeparator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutputColumnSeparator", resourceCulture);
            }
        }
        
        internal static string OutputForTest {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OutputForTest", resourceCulture);
            }
        }
        
        internal static string OwnTextBox_AccNameVal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("OwnTextBox_AccNameVal", resourceCulture);
            }
        }
        
        internal static string PropertyPaneForm_SourceCantBeFound {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("PropertyPaneForm_SourceCantBeFound", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_DefResolver {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QuickVisualizer_DefResolver", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_FindingOutputColumns {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QuickVisualizer_FindingOutputColumns", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_PivotTable_AccessibleName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QuickVisualizer_PivotTable_AccessibleName", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_SheetNameChart {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QuickVisualizer_SheetNameChart", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_SheetNamePivotChart {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QuickVisualizer_SheetNamePivotChart", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_Term {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("QuickVisualizer_Term", resourceCulture);
            }
        }
        
        internal static string RandomSampleTest_TransactionsFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RandomSampleTest_TransactionsFile", resourceCulture);
            }
        }
        
        internal static string RiskAssessmentDownload_Progress {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("RiskAssessmentDownload_Progress", resourceCulture);
            }
        }
        
        internal static string Sampled_items_column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Sampled_items_column", resourceCulture);
            }
        }
        
        internal static string SchedulerExecuteForm_schedule_not_found {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SchedulerExecuteForm_schedule_not_found", resourceCulture);
            }
        }
        
        internal static string SchedulerExecuteForm_This_schedule_is_not_valid {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SchedulerExecuteForm_This_schedule_is_not_valid", resourceCulture);
            }
        }
        
        internal static string SchedulerForm_SchedulerForm {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SchedulerForm_SchedulerForm", resourceCulture);
            }
        }
        
        internal static string SchedulerForm_SchedulerName_Run_by {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SchedulerForm_SchedulerName_Run_by", resourceCulture);
            }
        }
        
        internal static string SelectQuery {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SelectQuery", resourceCulture);
            }
        }
        
        internal static string Sheet_column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Sheet_column", resourceCulture);
            }
        }
        
        internal static string SpecCombination_have_defined {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecCombination_have_defined", resourceCulture);
            }
        }
        
        internal static string SpecCombination_have_missed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecCombination_have_missed", resourceCulture);
            }
        }
        
        internal static string SpecCombinationsForm_Account {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecCombinationsForm_Account", resourceCulture);
            }
        }
        
        internal static string SpecCombinationsForm_Are_you_sure {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecCombinationsForm_Are_you_sure", resourceCulture);
            }
        }
        
        internal static string SpecCombinationsForm_Category {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecCombinationsForm_Category", resourceCulture);
            }
        }
        
        internal static string SpecCombinationsMappingForm_SomeCategories {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecCombinationsMappingForm_SomeCategories", resourceCulture);
            }
        }
        
        internal static string SpecCombinationsTest_Combinations {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecCombinationsTest_Combinations", resourceCulture);
            }
        }
        
        internal static string SpecCombinationsTest_Define {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecCombinationsTest_Define", resourceCulture);
            }
        }
        
        internal static string SpecCombinationsTest_Mapping {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecCombinationsTest_Mapping", resourceCulture);
            }
        }
        
        internal static string SpecificCommentsForm_Column_Original_Row {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificCommentsForm_Column_Original_Row", resourceCulture);
            }
        }
        
        internal static string SpecificCommentsForm_Column_TC_COMMENT_FOUND {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificCommentsForm_Column_TC_COMMENT_FOUND", resourceCulture);
            }
        }
        
        internal static string SpecificCommentsForm_Comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificCommentsForm_Comment", resourceCulture);
            }
        }
        
        internal static string SpecificCommentsForm_Entire_sheet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificCommentsForm_Entire_sheet", resourceCulture);
            }
        }
        
        internal static string SpecificCommentsForm_Please_specify_range_for_Specific_Comment_Search_tool {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificCommentsForm_Please_specify_range_for_Specific_Comment_Search_tool", resourceCulture);
            }
        }
        
        internal static string SpecificCommentsForm_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificCommentsForm_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool", resourceCulture);
            }
        }
        
        internal static string SpecificCommentsForm_Search_within_words {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificCommentsForm_Search_within_words", resourceCulture);
            }
        }
        
        internal static string SpecificCommentsForm_Specific_Comments {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificCommentsForm_Specific_Comments", resourceCulture);
            }
        }
        
        internal static string SpecificCommentsForm_Step_Searching_In {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificCommentsForm_Step_Searching_In", resourceCulture);
            }
        }
        
        internal static string SpecificDatesTest_DefineDate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificDatesTest_DefineDate", resourceCulture);
            }
        }
        
        internal static string SpecificMapping_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificMapping_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool", resourceCulture);
            }
        }
        
        internal static string SpecificNormalisation_NotCorrect_Range {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificNormalisation_NotCorrect_Range", resourceCulture);
            }
        }
        
        internal static string SpecificNormalisation_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SpecificNormalisation_Please_specify_range_to_import_words_for_Specific_Comment_Search_tool", resourceCulture);
            }
        }
        
        internal static string SplitForm {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitForm", resourceCulture);
            }
        }
        
        internal static string SplitForm_Comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitForm_Comment", resourceCulture);
            }
        }
        
        internal static string SplitForm_Getting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitForm_Getting", resourceCulture);
            }
        }
        
        internal static string SplitForm_Please_select_at_least_one_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitForm_Please_select_at_least_one_item", resourceCulture);
            }
        }
        
        internal static string SplitForm_Sheet_Source_data1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitForm_Sheet_Source_data1", resourceCulture);
            }
        }
        
        internal static string SplitForm_Step_Extracting_item {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitForm_Step_Extracting_item", resourceCulture);
            }
        }
        
        internal static string SplitForm_There_are_over_1000_unique_items_in_this_column_only_the_first_1000_have_been_added {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitForm_There_are_over_1000_unique_items_in_this_column_only_the_first_1000_have_been_added", resourceCulture);
            }
        }
        
        internal static string SplitForm_This_will_create_new_sheets {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitForm_This_will_create_new_sheets", resourceCulture);
            }
        }
        
        internal static string SplitForm_You_have_selected_over_50_items__please_remove_some_items {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitForm_You_have_selected_over_50_items__please_remove_some_items", resourceCulture);
            }
        }
        
        internal static string SplitTextColumnForm_Split {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("SplitTextColumnForm_Split", resourceCulture);
            }
        }
        
        internal static string Statics_AverageOf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Statics_AverageOf", resourceCulture);
            }
        }
        
        internal static string Statics_CountOf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Statics_CountOf", resourceCulture);
            }
        }
        
        internal static string Statics_MaxOf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Statics_MaxOf", resourceCulture);
            }
        }
        
        internal static string Statics_MinOf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Statics_MinOf", resourceCulture);
            }
        }
        
        internal static string Statics_StdDevOf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Statics_StdDevOf", resourceCulture);
            }
        }
        
        internal static string Statics_Step_Columns {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Statics_Step_Columns", resourceCulture);
            }
        }
        
        internal static string Statics_Step_Run {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Statics_Step_Run", resourceCulture);
            }
        }
        
        internal static string Statics_Step_Save {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Statics_Step_Save", resourceCulture);
            }
        }
        
        internal static string Statics_SumOf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Statics_SumOf", resourceCulture);
            }
        }
        
        internal static string StaticticsTest_Statistics {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StaticticsTest_Statistics", resourceCulture);
            }
        }
        
        internal static string StatisticsButton_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StatisticsButton_Text", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Absolute_Sum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Absolute_Sum", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Amount_Column_Contains_negetive {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Amount_Column_Contains_negetive", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Calculating_band_statistics {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Calculating_band_statistics", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Column_TC_STRATA_BAND {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Column_TC_STRATA_BAND", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Comment_Details {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Comment_Details", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Consolidate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Consolidate", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Count", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Count_of_Sample_size {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Count_of_Sample_size", resourceCulture);
            }
        }
        
        internal static string StratificationForm_defineSample {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_defineSample", resourceCulture);
            }
        }
        
        internal static string StratificationForm_From {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_From", resourceCulture);
            }
        }
        
        internal static string StratificationForm_From_date_must_equal_the_To_date_from_the_previous_band_plus_one_day {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_From_date_must_equal_the_To_date_from_the_previous_band_plus_one_day", resourceCulture);
            }
        }
        
        internal static string StratificationForm_From_value_must_equal_the_To_value_from_the_previous_band {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_From_value_must_equal_the_To_value_from_the_previous_band", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Incorrect_value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Incorrect_value", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Insert {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Insert", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Max {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Max", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Mean {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Mean", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Median {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Median", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Min {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Min", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Mode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Mode", resourceCulture);
            }
        }
        
        internal static string StratificationForm_More10000 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_More10000", resourceCulture);
            }
        }
        
        internal static string StratificationForm_No_of_Items {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_No_of_Items", resourceCulture);
            }
        }
        
        internal static string StratificationForm_None_ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_None_", resourceCulture);
            }
        }
        
        internal static string StratificationForm_of_total {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_of_total", resourceCulture);
            }
        }
        
        internal static string StratificationForm_One_of_the_strata_band_values_appears_to_be_missing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_One_of_the_strata_band_values_appears_to_be_missing", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Please_Calculate_Stats_for_bands {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Please_Calculate_Stats_for_bands", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Please_enter_some_strata_bands {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Please_enter_some_strata_bands", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Please_select_bands_range_without_breaks {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Please_select_bands_range_without_breaks", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Please_Select_Output_Options {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Please_Select_Output_Options", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Procent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Procent", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Remove {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Remove", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Sample {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Sample", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Sample_size {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Sample_size", resourceCulture);
            }
        }
        
        internal static string StratificationForm_SampleGreaterThanRequested {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_SampleGreaterThanRequested", resourceCulture);
            }
        }
        
        internal static string StratificationForm_SampleLessThanRequested {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_SampleLessThanRequested", resourceCulture);
            }
        }
        
        internal static string StratificationForm_SampleSelected {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_SampleSelected", resourceCulture);
            }
        }
        
        internal static string StratificationForm_Seed_Sample_Sizes {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("StratificationForm_Seed_Sample_Sizes", resourceCulture);
            }
        }
        
        internal static string Template_ColumnName__Increment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Template_ColumnName__Increment", resourceCulture);
            }
        }
        
        internal static string Template_TestID__Index {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Template_TestID__Index", resourceCulture);
            }
        }
        
        internal static string Test1Until {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Test1Until", resourceCulture);
            }
        }
        
        internal static string TestForm_columSorted {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("TestForm_columSorted", resourceCulture);
            }
        }
        
        internal static string Title_Distance_LBL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Title_Distance_LBL", resourceCulture);
            }
        }
        
        internal static string Title_MatchWOExact_Enable {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Title_MatchWOExact_Enable", resourceCulture);
            }
        }
        
        internal static string Title_Max_LBL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Title_Max_LBL", resourceCulture);
            }
        }
        
        internal static string UseData1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UseData1", resourceCulture);
            }
        }
        
        internal static string V_CRLF {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("V_CRLF", resourceCulture);
            }
        }
        
        internal static string V_ERROR {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("V_ERROR", resourceCulture);
            }
        }
        
        internal static string Workpaper_TextFormat {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Workpaper_TextFormat", resourceCulture);
            }
        }
        
    }
}
