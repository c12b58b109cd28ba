namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        internal static string ImportStatisticsForm_Blank {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8500), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Checksum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8504), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_CheckSum_Count {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8508), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Checksum_Range {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8512), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Checksum_Sum {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8516), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8520), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Creating_statistics {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8524), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Date {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8528), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_FieldType {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8532), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Numeric {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8536), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Statistics_SheetName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8540), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8544), resourceCulture);
            }
        }
        
        internal static string ImportStatisticsForm_Time {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8548), resourceCulture);
            }
        }
        
        internal static string ImportText_Saving {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8552), resourceCulture);
            }
        }
        
        internal static string ImportWizard_CantOpenFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8556), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8560), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Comments {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8564), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Comments_Batch {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8568), resourceCulture);
            }
        }
        
        internal static string ImportWizard_CommentsExcel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8572), resourceCulture);
            }
        }
        
        internal static string ImportWizard_CommentsExcelEncoding {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8576), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Converting_PDF_to_text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8580), resourceCulture);
            }
        }
        
        internal static string ImportWizard_DontSave {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8584), resourceCulture);
            }
        }
        
        internal static string ImportWizard_FormatingSheet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8588), resourceCulture);
            }
        }
        
        internal static string ImportWizard_HideSetting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8592), resourceCulture);
            }
        }
        
        internal static string ImportWizard_ImportEmpty {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8596), resourceCulture);
            }
        }
        
        internal static string ImportWizard_ImportModelModifed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8600), resourceCulture);
            }
        }
        
        internal static string ImportWizard_ImportWizard {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8604), resourceCulture);
            }
        }
        
        internal static string ImportWizard_NewLine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8608), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Parsing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8612), resourceCulture);
            }
        }
        
        internal static string ImportWizard_ProgressAddingSheet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8616), resourceCulture);
            }
        }
        
        internal static string ImportWizard_ProgressBuffering {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8620), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Save {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8624), resourceCulture);
            }
        }
        
        internal static string ImportWizard_SaveAs {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8628), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Saving {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8632), resourceCulture);
            }
        }
        
        internal static string ImportWizard_SelectedSheetIsBlank {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8636), resourceCulture);
            }
        }
        
        internal static string ImportWizard_SelectMarker {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8640), resourceCulture);
            }
        }
        
        internal static string ImportWizard_ShowSetting {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8644), resourceCulture);
            }
        }
        
        internal static string ImportWizard_ViewExcel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8648), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Warning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8652), resourceCulture);
            }
        }
        
        internal static string ImportWizardForm_BatchSheetName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8656), resourceCulture);
            }
        }
        
        internal static string ImportWizardForm_cannotBeImported {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8660), resourceCulture);
            }
        }
        
        internal static string ImportWizardForm_could_not_be_imported {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8664), resourceCulture);
            }
        }
        
        internal static string ImportWizardForm_NotExistSourceFile {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8668), resourceCulture);
            }
        }
        
        internal static string ImportWizardForm_Preparing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8672), resourceCulture);
            }
        }
        
        internal static string InformationTest_CalculatedColumn_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8676), resourceCulture);
            }
        }
        
        internal static string InformationTest_InformationLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8680), resourceCulture);
            }
        }
        
        internal static string InformationTest_InformationLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8684), resourceCulture);
            }
        }
        
        internal static string InformationTest_LogCheckBox__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8688), resourceCulture);
            }
        }
        
        internal static string InformationTest_LogCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8692), resourceCulture);
            }
        }
        
        internal static string InformationTest_This_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8696), resourceCulture);
            }
        }
        
        internal static string InformationTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8700), resourceCulture);
            }
        }
        
        internal static string InputTypeFormulaEnum_Column {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8704), resourceCulture);
            }
        }
        
        internal static string InputTypeFormulaEnum_SingleCell {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8708), resourceCulture);
            }
        }
        
        internal static string InputTypeFormulaEnum_SingleRange {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8712), resourceCulture);
            }
        }
        
        internal static string Invalid_response {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8716), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Cell_TC_DELETE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8720), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Col2ndComment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8724), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Col3ndComment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8728), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_ColComment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8732), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8736), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_CommentFuzzy {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8740), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_None {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8744), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Sheet_Joined {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8748), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Step_Add_Summary {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8752), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Step_Matching_rows_for_first_sheet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8756), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Step_Matching_rows_for_second_sheet {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8760), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Step_Prepare_matching {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8764), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Step_Removing_unnecessary_rows {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8768), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Step2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8772), resourceCulture);
            }
        }
        
        internal static string JoinSheetsForm_Step3 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8776), resourceCulture);
            }
        }
        
        internal static string KillerPivot_NoTables {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8780), resourceCulture);
            }
        }
        
        internal static string KillerPivot_RowsMoreOne {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8784), resourceCulture);
            }
        }
        
        internal static string KillerPivot_TablesMoreOne {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8788), resourceCulture);
            }
        }
        
        internal static string LargeFile_CloseWorkbooks {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8792), resourceCulture);
            }
        }
        
        internal static string LargeFile_Continue {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8796), resourceCulture);
            }
        }
        
        internal static string LargeFile_ContinueWithoutClosing {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8800), resourceCulture);
            }
        }
        
        internal static string LargeFile_Mode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8804), resourceCulture);
            }
        }
        
        internal static string LargeFile_ModeMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8808), resourceCulture);
            }
        }
        
        internal static string LargeFile_ModeMessage_Custom {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8812), resourceCulture);
            }
        }
        
        internal static string LargeFile_ModeNotUse {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8816), resourceCulture);
            }
        }
        
        internal static string LargeFile_UseLargeFileMode {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8820), resourceCulture);
            }
        }
        
        internal static string LargeFile_Warning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8824), resourceCulture);
            }
        }
        
        internal static string LargeFile_WarningMessage {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8828), resourceCulture);
            }
        }
        
        internal static string LargeFile_WarningMessage2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(Protection.StringDecoder.Decode(8832), resourceCulture);
            }
        }
    }
}
