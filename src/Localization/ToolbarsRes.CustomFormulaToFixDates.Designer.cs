namespace TeamMateVSTO.Localization {
    internal partial class ToolbarsRes {
        
        internal static string CustomFormula_Help {
            get {
                return ResourceManager.GetString("CustomFormula_Help", resourceCulture);
            }
        }
        
        internal static string CustomFormula_Supertip {
            get {
                return ResourceManager.GetString("CustomFormula_Supertip", resourceCulture);
            }
        }
        
        internal static string CustomFormula_Text {
            get {
                return ResourceManager.GetString("CustomFormula_Text", resourceCulture);
            }
        }
        
        internal static string CustomModulePropertiesForm_Help {
            get {
                return ResourceManager.GetString("CustomModulePropertiesForm_Help", resourceCulture);
            }
        }
        
        internal static string CustomModules_Help {
            get {
                return ResourceManager.GetString("CustomModules_Help", resourceCulture);
            }
        }
        
        internal static string CustomModules_Supertip {
            get {
                return ResourceManager.GetString("CustomModules_Supertip", resourceCulture);
            }
        }
        
        internal static string CustomModules_Text {
            get {
                return ResourceManager.GetString("CustomModules_Text", resourceCulture);
            }
        }
        
        internal static string CustomModulesForm_Help {
            get {
                return ResourceManager.GetString("CustomModulesForm_Help", resourceCulture);
            }
        }
        
        internal static string CustomModulesMenu_Supertip {
            get {
                return ResourceManager.GetString("CustomModulesMenu_Supertip", resourceCulture);
            }
        }
        
        internal static string CustomModulesMenu_Text {
            get {
                return ResourceManager.GetString("CustomModulesMenu_Text", resourceCulture);
            }
        }
        
        internal static string CustomModuleTableSettings_Help {
            get {
                return ResourceManager.GetString("CustomModuleTableSettings_Help", resourceCulture);
            }
        }
        
        internal static string CustomSectionModuleRunForm_Help {
            get {
                return ResourceManager.GetString("CustomSectionModuleRunForm_Help", resourceCulture);
            }
        }
        
        internal static string DAA_Text {
            get {
                return ResourceManager.GetString("DAA_Text", resourceCulture);
            }
        }
        
        internal static string DAA1_Text {
            get {
                return ResourceManager.GetString("DAA1_Text", resourceCulture);
            }
        }
        
        internal static string DashboardForm_Help {
            get {
                return ResourceManager.GetString("DashboardForm_Help", resourceCulture);
            }
        }
        
        internal static string DatabaseSettingForm_Help {
            get {
                return ResourceManager.GetString("DatabaseSettingForm_Help", resourceCulture);
            }
        }
        
        internal static string DataConnector_Supertip {
            get {
                return ResourceManager.GetString("DataConnector_Supertip", resourceCulture);
            }
        }
        
        internal static string DataConnector_Text {
            get {
                return ResourceManager.GetString("DataConnector_Text", resourceCulture);
            }
        }
        
        internal static string DataFileRules_Help {
            get {
                return ResourceManager.GetString("DataFileRules_Help", resourceCulture);
            }
        }
        
        internal static string DebitandCreditColumns_Help {
            get {
                return ResourceManager.GetString("DebitandCreditColumns_Help", resourceCulture);
            }
        }
        
        internal static string DebitandCreditColumns_Supertip {
            get {
                return ResourceManager.GetString("DebitandCreditColumns_Supertip", resourceCulture);
            }
        }
        
        internal static string DebitandCreditColumns_Text {
            get {
                return ResourceManager.GetString("DebitandCreditColumns_Text", resourceCulture);
            }
        }
        
        internal static string DefineAgingBands_Help {
            get {
                return ResourceManager.GetString("DefineAgingBands_Help", resourceCulture);
            }
        }
        
        internal static string DeleteallAfterXCharacters_Help {
            get {
                return ResourceManager.GetString("DeleteallAfterXCharacters_Help", resourceCulture);
            }
        }
        
        internal static string DeleteallAfterXCharacters_Supertip {
            get {
                return ResourceManager.GetString("DeleteallAfterXCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string DeleteallAfterXCharacters_Text {
            get {
                return ResourceManager.GetString("DeleteallAfterXCharacters_Text", resourceCulture);
            }
        }
        
        internal static string DeleteLeadingCharacters_Help {
            get {
                return ResourceManager.GetString("DeleteLeadingCharacters_Help", resourceCulture);
            }
        }
        
        internal static string DeleteLeadingCharacters_Supertip {
            get {
                return ResourceManager.GetString("DeleteLeadingCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string DeleteLeadingCharacters_Text {
            get {
                return ResourceManager.GetString("DeleteLeadingCharacters_Text", resourceCulture);
            }
        }
        
        internal static string DeleteTrailingCharacters_Help {
            get {
                return ResourceManager.GetString("DeleteTrailingCharacters_Help", resourceCulture);
            }
        }
        
        internal static string DeleteTrailingCharacters_Supertip {
            get {
                return ResourceManager.GetString("DeleteTrailingCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string DeleteTrailingCharacters_Text {
            get {
                return ResourceManager.GetString("DeleteTrailingCharacters_Text", resourceCulture);
            }
        }
        
        internal static string DelimDefineForm_Help {
            get {
                return ResourceManager.GetString("DelimDefineForm_Help", resourceCulture);
            }
        }
        
        internal static string DelimitedFileSettingForm_Help {
            get {
                return ResourceManager.GetString("DelimitedFileSettingForm_Help", resourceCulture);
            }
        }
        
        internal static string Demo_Help {
            get {
                return ResourceManager.GetString("Demo_Help", resourceCulture);
            }
        }
        
        internal static string Demo_Supertip {
            get {
                return ResourceManager.GetString("Demo_Supertip", resourceCulture);
            }
        }
        
        internal static string Demo_Text {
            get {
                return ResourceManager.GetString("Demo_Text", resourceCulture);
            }
        }
        
        internal static string DoubleClickRow1ToSort_Help {
            get {
                return ResourceManager.GetString("DoubleClickRow1ToSort_Help", resourceCulture);
            }
        }
        
        internal static string Duplicates_Help {
            get {
                return ResourceManager.GetString("Duplicates_Help", resourceCulture);
            }
        }
        
        internal static string Duplicates_Supertip {
            get {
                return ResourceManager.GetString("Duplicates_Supertip", resourceCulture);
            }
        }
        
        internal static string Duplicates_Text {
            get {
                return ResourceManager.GetString("Duplicates_Text", resourceCulture);
            }
        }
        
        internal static string EditModelColumnForm_Help {
            get {
                return ResourceManager.GetString("EditModelColumnForm_Help", resourceCulture);
            }
        }
        
        internal static string EditModelForm_Help {
            get {
                return ResourceManager.GetString("EditModelForm_Help", resourceCulture);
            }
        }
        
        internal static string EngagementSet_Help {
            get {
                return ResourceManager.GetString("EngagementSet_Help", resourceCulture);
            }
        }
        
        internal static string EngagementSet_Supertip {
            get {
                return ResourceManager.GetString("EngagementSet_Supertip", resourceCulture);
            }
        }
        
        internal static string EngagementSet_Text {
            get {
                return ResourceManager.GetString("EngagementSet_Text", resourceCulture);
            }
        }
        
        internal static string EngDetails_Help {
            get {
                return ResourceManager.GetString("EngDetails_Help", resourceCulture);
            }
        }
        
        internal static string EngDetails_Supertip {
            get {
                return ResourceManager.GetString("EngDetails_Supertip", resourceCulture);
            }
        }
        
        internal static string EngDetails_Text {
            get {
                return ResourceManager.GetString("EngDetails_Text", resourceCulture);
            }
        }
        
        internal static string EstExt_Help {
            get {
                return ResourceManager.GetString("EstExt_Help", resourceCulture);
            }
        }
        
        internal static string EstExt_Supertip {
            get {
                return ResourceManager.GetString("EstExt_Supertip", resourceCulture);
            }
        }
        
        internal static string EstExt_Text {
            get {
                return ResourceManager.GetString("EstExt_Text", resourceCulture);
            }
        }
        
        internal static string EstExt_Tooltip {
            get {
                return ResourceManager.GetString("EstExt_Tooltip", resourceCulture);
            }
        }
        
        internal static string Evaluate_Help {
            get {
                return ResourceManager.GetString("Evaluate_Help", resourceCulture);
            }
        }
        
        internal static string Evaluate_Supertip {
            get {
                return ResourceManager.GetString("Evaluate_Supertip", resourceCulture);
            }
        }
        
        internal static string Evaluate_Text {
            get {
                return ResourceManager.GetString("Evaluate_Text", resourceCulture);
            }
        }
        
        internal static string Evaluate_Tooltip {
            get {
                return ResourceManager.GetString("Evaluate_Tooltip", resourceCulture);
            }
        }
        
        internal static string ExampleData_Supertip {
            get {
                return ResourceManager.GetString("ExampleData_Supertip", resourceCulture);
            }
        }
        
        internal static string ExampleData_Text {
            get {
                return ResourceManager.GetString("ExampleData_Text", resourceCulture);
            }
        }
        
        internal static string ExceptionReport_Help {
            get {
                return ResourceManager.GetString("ExceptionReport_Help", resourceCulture);
            }
        }
        
        internal static string ExceptionReport_Supertip {
            get {
                return ResourceManager.GetString("ExceptionReport_Supertip", resourceCulture);
            }
        }
        
        internal static string ExceptionReport_Text {
            get {
                return ResourceManager.GetString("ExceptionReport_Text", resourceCulture);
            }
        }
        
        internal static string Exceptions_Help {
            get {
                return ResourceManager.GetString("Exceptions_Help", resourceCulture);
            }
        }
        
        internal static string Extract_Supertip {
            get {
                return ResourceManager.GetString("Extract_Supertip", resourceCulture);
            }
        }
        
        internal static string Extract_Text {
            get {
                return ResourceManager.GetString("Extract_Text", resourceCulture);
            }
        }
        
        internal static string ExtractData_Supertip {
            get {
                return ResourceManager.GetString("ExtractData_Supertip", resourceCulture);
            }
        }
        
        internal static string ExtractData_Text {
            get {
                return ResourceManager.GetString("ExtractData_Text", resourceCulture);
            }
        }
        
        internal static string ExtractSelection_Supertip {
            get {
                return ResourceManager.GetString("ExtractSelection_Supertip", resourceCulture);
            }
        }
        
        internal static string ExtractSelection_Text {
            get {
                return ResourceManager.GetString("ExtractSelection_Text", resourceCulture);
            }
        }
        
        internal static string ExtractVisibleButtonTop_Supertip {
            get {
                return ResourceManager.GetString("ExtractVisibleButtonTop_Supertip", resourceCulture);
            }
        }
        
        internal static string ExtractVisibleButtonTop_Text {
            get {
                return ResourceManager.GetString("ExtractVisibleButtonTop_Text", resourceCulture);
            }
        }
        
        internal static string ExtractVisibleCells_Help {
            get {
                return ResourceManager.GetString("ExtractVisibleCells_Help", resourceCulture);
            }
        }
        
        internal static string ExtractVisibleCells_Supertip {
            get {
                return ResourceManager.GetString("ExtractVisibleCells_Supertip", resourceCulture);
            }
        }
        
        internal static string ExtractVisibleCells_Text {
            get {
                return ResourceManager.GetString("ExtractVisibleCells_Text", resourceCulture);
            }
        }
        
        internal static string ExtractVisibleSplitButton_Supertip {
            get {
                return ResourceManager.GetString("ExtractVisibleSplitButton_Supertip", resourceCulture);
            }
        }
        
        internal static string FieldSettingsForm_Help {
            get {
                return ResourceManager.GetString("FieldSettingsForm_Help", resourceCulture);
            }
        }
        
        internal static string FillCells_Help {
            get {
                return ResourceManager.GetString("FillCells_Help", resourceCulture);
            }
        }
        
        internal static string FillCells_Supertip {
            get {
                return ResourceManager.GetString("FillCells_Supertip", resourceCulture);
            }
        }
        
        internal static string FillCells_Text {
            get {
                return ResourceManager.GetString("FillCells_Text", resourceCulture);
            }
        }
        
        internal static string FillCells2_Supertip {
            get {
                return ResourceManager.GetString("FillCells2_Supertip", resourceCulture);
            }
        }
        
        internal static string FillCells2_Text {
            get {
                return ResourceManager.GetString("FillCells2_Text", resourceCulture);
            }
        }
        
        internal static string FilterBySelectionQuickExtract_Supertip {
            get {
                return ResourceManager.GetString("FilterBySelectionQuickExtract_Supertip", resourceCulture);
            }
        }
        
        internal static string FilterBySelectionQuickExtract_Text {
            get {
                return ResourceManager.GetString("FilterBySelectionQuickExtract_Text", resourceCulture);
            }
        }
        
        internal static string FilterSelection_Help {
            get {
                return ResourceManager.GetString("FilterSelection_Help", resourceCulture);
            }
        }
        
        internal static string FilterSelection_Text {
            get {
                return ResourceManager.GetString("FilterSelection_Text", resourceCulture);
            }
        }
        
        internal static string FixDates_Help {
            get {
                return ResourceManager.GetString("FixDates_Help", resourceCulture);
            }
        }
    }
}
