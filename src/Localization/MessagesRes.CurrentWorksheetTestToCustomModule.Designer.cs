namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        internal static string CurrentWorksheetTest_ExcelRadioButton__Caption {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_ExcelRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_ExcelRadioButton__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_ExcelRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_FileNameLabel__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_FileNameLabel__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_ImportWizardRadioButton__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_ImportWizardRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_InfoLabel__Caption {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_InfoLabel__Caption", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_InfoLabel__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_InfoLabel__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_IWDataFileLabel__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_IWDataFileLabel__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_IWTemplateLabel__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_IWTemplateLabel__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_IWTypeLabel__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_IWTypeLabel__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_notbeRrefreshed {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_notbeRrefreshed", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_PrepareButton__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_PrepareButton__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_Reading_columns {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_Reading_columns", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_SaveThreadData_More1m {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_SaveThreadData_More1m", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_This_Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_This_Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_UpdateToolTip_File_settings {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_UpdateToolTip_File_settings", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_UpdateToolTip_Preview {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_UpdateToolTip_Preview", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_WorkbookCurrentRadioButton__Caption {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_WorkbookCurrentRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_WorkbookCurrentRadioButton__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_WorkbookCurrentRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_WorkbookOtherRadioButton__Caption {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_WorkbookOtherRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_WorkbookOtherRadioButton__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_WorkbookOtherRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_WorksheetCurrentRadioButton__Caption {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_WorksheetCurrentRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_WorksheetCurrentRadioButton__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_WorksheetCurrentRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_WorksheetOtherRadioButton__Caption {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_WorksheetOtherRadioButton__Caption", resourceCulture);
            }
        }
        
        internal static string CurrentWorksheetTest_WorksheetOtherRadioButton__Text {
            get {
                return ResourceManager.GetString("CurrentWorksheetTest_WorksheetOtherRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string CustomFormulaForm_Comment {
            get {
                return ResourceManager.GetString("CustomFormulaForm_Comment", resourceCulture);
            }
        }
        
        internal static string CustomFormulaForm_Inserting_formula {
            get {
                return ResourceManager.GetString("CustomFormulaForm_Inserting_formula", resourceCulture);
            }
        }
        
        internal static string CustomFormulaForm_NoFormulaInOptions {
            get {
                return ResourceManager.GetString("CustomFormulaForm_NoFormulaInOptions", resourceCulture);
            }
        }
        
        internal static string CustomFormulaForm_Please_select {
            get {
                return ResourceManager.GetString("CustomFormulaForm_Please_select", resourceCulture);
            }
        }
        
        internal static string CustomFormulaform_Please_select_the_cell {
            get {
                return ResourceManager.GetString("CustomFormulaform_Please_select_the_cell", resourceCulture);
            }
        }
        
        internal static string CustomFormulaForm_problemFormula {
            get {
                return ResourceManager.GetString("CustomFormulaForm_problemFormula", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_CalculatedColumn_Caption {
            get {
                return ResourceManager.GetString("CustomFormulaTest_CalculatedColumn_Caption", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_CalculatedColumn_Text {
            get {
                return ResourceManager.GetString("CustomFormulaTest_CalculatedColumn_Text", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_ColumnFormat {
            get {
                return ResourceManager.GetString("CustomFormulaTest_ColumnFormat", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_Error {
            get {
                return ResourceManager.GetString("CustomFormulaTest_Error", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_Formula {
            get {
                return ResourceManager.GetString("CustomFormulaTest_Formula", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_FormulaLabel__Caption {
            get {
                return ResourceManager.GetString("CustomFormulaTest_FormulaLabel__Caption", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_FormulaLabel__Text {
            get {
                return ResourceManager.GetString("CustomFormulaTest_FormulaLabel__Text", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_FormulasRadioButton__Text {
            get {
                return ResourceManager.GetString("CustomFormulaTest_FormulasRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_OutputFieldLabel__Caption {
            get {
                return ResourceManager.GetString("CustomFormulaTest_OutputFieldLabel__Caption", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_OutputFieldLabel__Text {
            get {
                return ResourceManager.GetString("CustomFormulaTest_OutputFieldLabel__Text", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_Scoring {
            get {
                return ResourceManager.GetString("CustomFormulaTest_Scoring", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_This_Caption {
            get {
                return ResourceManager.GetString("CustomFormulaTest_This_Caption", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_This_Text {
            get {
                return ResourceManager.GetString("CustomFormulaTest_This_Text", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_USEnglish {
            get {
                return ResourceManager.GetString("CustomFormulaTest_USEnglish", resourceCulture);
            }
        }
        
        internal static string CustomFormulaTest_ValuesRadioButton__Text {
            get {
                return ResourceManager.GetString("CustomFormulaTest_ValuesRadioButton__Text", resourceCulture);
            }
        }
        
        internal static string CustomModule_AgingBands {
            get {
                return ResourceManager.GetString("CustomModule_AgingBands", resourceCulture);
            }
        }
        
        internal static string CustomModule_CalculatedColumnsStep {
            get {
                return ResourceManager.GetString("CustomModule_CalculatedColumnsStep", resourceCulture);
            }
        }
        
        internal static string CustomModule_Captions {
            get {
                return ResourceManager.GetString("CustomModule_Captions", resourceCulture);
            }
        }
        
        internal static string CustomModule_ColumnHeading {
            get {
                return ResourceManager.GetString("CustomModule_ColumnHeading", resourceCulture);
            }
        }
        
        internal static string CustomModule_ColumnMask {
            get {
                return ResourceManager.GetString("CustomModule_ColumnMask", resourceCulture);
            }
        }
        
        internal static string CustomModule_CreatingOutputsStep {
            get {
                return ResourceManager.GetString("CustomModule_CreatingOutputsStep", resourceCulture);
            }
        }
        
        internal static string CustomModule_DataType {
            get {
                return ResourceManager.GetString("CustomModule_DataType", resourceCulture);
            }
        }
        
        internal static string CustomModule_False {
            get {
                return ResourceManager.GetString("CustomModule_False", resourceCulture);
            }
        }
        
        internal static string CustomModule_FieldID {
            get {
                return ResourceManager.GetString("CustomModule_FieldID", resourceCulture);
            }
        }
        
        internal static string CustomModule_FieldName {
            get {
                return ResourceManager.GetString("CustomModule_FieldName", resourceCulture);
            }
        }
        
        internal static string CustomModule_FromModuleDragWarning {
            get {
                return ResourceManager.GetString("CustomModule_FromModuleDragWarning", resourceCulture);
            }
        }
        
        internal static string CustomModule_LockWarning_Custom_Formula_Dependency {
            get {
                return ResourceManager.GetString("CustomModule_LockWarning_Custom_Formula_Dependency", resourceCulture);
            }
        }
        
        internal static string CustomModule_LockWarning_Dependency {
            get {
                return ResourceManager.GetString("CustomModule_LockWarning_Dependency", resourceCulture);
            }
        }
        
        internal static string CustomModule_LockWarning_Prepare_Sheets_Required {
            get {
                return ResourceManager.GetString("CustomModule_LockWarning_Prepare_Sheets_Required", resourceCulture);
            }
        }
        
        internal static string CustomModule_LockWarning_Red_Parameters {
            get {
                return ResourceManager.GetString("CustomModule_LockWarning_Red_Parameters", resourceCulture);
            }
        }
        
        internal static string CustomModule_ModifyTestWarning {
            get {
                return ResourceManager.GetString("CustomModule_ModifyTestWarning", resourceCulture);
            }
        }
        
        internal static string CustomModule_Output {
            get {
                return ResourceManager.GetString("CustomModule_Output", resourceCulture);
            }
        }
        
        internal static string CustomModule_PrepareSheet {
            get {
                return ResourceManager.GetString("CustomModule_PrepareSheet", resourceCulture);
            }
        }
        
        internal static string CustomModule_Records {
            get {
                return ResourceManager.GetString("CustomModule_Records", resourceCulture);
            }
        }
        
        internal static string CustomModule_RemoveGroupModuleWarning {
            get {
                return ResourceManager.GetString("CustomModule_RemoveGroupModuleWarning", resourceCulture);
            }
        }
        
        internal static string CustomModule_SelectGroupNewModule {
            get {
                return ResourceManager.GetString("CustomModule_SelectGroupNewModule", resourceCulture);
            }
        }
        
        internal static string CustomModule_SelectGroupNewModuleWarningMessage {
            get {
                return ResourceManager.GetString("CustomModule_SelectGroupNewModuleWarningMessage", resourceCulture);
            }
        }
        
        internal static string CustomModule_SelectGroupStdModule {
            get {
                return ResourceManager.GetString("CustomModule_SelectGroupStdModule", resourceCulture);
            }
        }
        
        internal static string CustomModule_SourceSheetResult {
            get {
                return ResourceManager.GetString("CustomModule_SourceSheetResult", resourceCulture);
            }
        }
        
        internal static string CustomModule_TestID {
            get {
                return ResourceManager.GetString("CustomModule_TestID", resourceCulture);
            }
        }
        
        internal static string CustomModule_TestName {
            get {
                return ResourceManager.GetString("CustomModule_TestName", resourceCulture);
            }
        }
        
        internal static string CustomModule_TestNameAndTable {
            get {
                return ResourceManager.GetString("CustomModule_TestNameAndTable", resourceCulture);
            }
        }
        
        internal static string CustomModule_TestParameters {
            get {
                return ResourceManager.GetString("CustomModule_TestParameters", resourceCulture);
            }
        }
        
        internal static string CustomModule_ToModuleDragWarning {
            get {
                return ResourceManager.GetString("CustomModule_ToModuleDragWarning", resourceCulture);
            }
        }
        
        internal static string CustomModule_ToModuleMoveWarning {
            get {
                return ResourceManager.GetString("CustomModule_ToModuleMoveWarning", resourceCulture);
            }
        }
        
        internal static string CustomModule_ToolTip_DownFieldButton {
            get {
                return ResourceManager.GetString("CustomModule_ToolTip_DownFieldButton", resourceCulture);
            }
        }
        
        internal static string CustomModule_ToolTip_DownTestButton {
            get {
                return ResourceManager.GetString("CustomModule_ToolTip_DownTestButton", resourceCulture);
            }
        }
        
        internal static string CustomModule_ToolTip_EditButton {
            get {
                return ResourceManager.GetString("CustomModule_ToolTip_EditButton", resourceCulture);
            }
        }
        
        internal static string CustomModule_ToolTip_LockUnLockHide {
            get {
                return ResourceManager.GetString("CustomModule_ToolTip_LockUnLockHide", resourceCulture);
            }
        }
        
        internal static string CustomModule_ToolTip_UpFieldButton {
            get {
                return ResourceManager.GetString("CustomModule_ToolTip_UpFieldButton", resourceCulture);
            }
        }
        
        internal static string CustomModule_ToolTip_UpTestButton {
            get {
                return ResourceManager.GetString("CustomModule_ToolTip_UpTestButton", resourceCulture);
            }
        }
        
        internal static string CustomModule_ToolTip_XFieldButton {
            get {
                return ResourceManager.GetString("CustomModule_ToolTip_XFieldButton", resourceCulture);
            }
        }
    }
}
