namespace TeamMateVSTO.Localization {
    /// <summary>
    ///   Provides programmatic access to localized strings.
    /// </summary>
    internal partial class MessagesRes {

        internal static string UnusualTest_Define {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_Define", resourceCulture);
            }
        }

        internal static string UnusualTest_DiffCheckBox__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_DiffCheckBox__Caption", resourceCulture);
            }
        }

        internal static string UnusualTest_DiffCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_DiffCheckBox__Text", resourceCulture);
            }
        }

        internal static string UnusualTest_DuplicateCheckBox__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_DuplicateCheckBox__Caption", resourceCulture);
            }
        }

        internal static string UnusualTest_DuplicateCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_DuplicateCheckBox__Text", resourceCulture);
            }
        }

        internal static string UnusualTest_GroupLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_GroupLabel__Caption", resourceCulture);
            }
        }

        internal static string UnusualTest_GroupLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_GroupLabel__Text", resourceCulture);
            }
        }

        internal static string UnusualTest_IdentifyCheckBox__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_IdentifyCheckBox__Caption", resourceCulture);
            }
        }

        internal static string UnusualTest_IdentifyCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_IdentifyCheckBox__Text", resourceCulture);
            }
        }

        internal static string UnusualTest_More {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_More", resourceCulture);
            }
        }

        internal static string UnusualTest_NoneRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_NoneRadioButton__Text", resourceCulture);
            }
        }

        internal static string UnusualTest_OutputSheet_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_OutputSheet_Caption", resourceCulture);
            }
        }

        internal static string UnusualTest_OutputSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_OutputSheet_Text", resourceCulture);
            }
        }

        internal static string UnusualTest_PivotRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_PivotRadioButton__Text", resourceCulture);
            }
        }

        internal static string UnusualTest_ReportRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_ReportRadioButton__Text", resourceCulture);
            }
        }

        internal static string UnusualTest_This_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_This_Caption", resourceCulture);
            }
        }

        internal static string UnusualTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_This_Text", resourceCulture);
            }
        }

        internal static string UnusualTest_Threshold {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_Threshold", resourceCulture);
            }
        }

        internal static string UnusualTest_TransFieldLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_TransFieldLabel__Caption", resourceCulture);
            }
        }

        internal static string UnusualTest_TransFieldLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UnusualTest_TransFieldLabel__Text", resourceCulture);
            }
        }

        internal static string UpdateModuleForm_Ignore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UpdateModuleForm_Ignore", resourceCulture);
            }
        }

        internal static string UpdateModuleForm_New {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UpdateModuleForm_New", resourceCulture);
            }
        }

        internal static string UpdateModuleForm_Updated {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UpdateModuleForm_Updated", resourceCulture);
            }
        }

        internal static string UpdateModuleForm_Warning {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UpdateModuleForm_Warning", resourceCulture);
            }
        }

        internal static string UpdateModuleForm_WarningUpdated {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("UpdateModuleForm_WarningUpdated", resourceCulture);
            }
        }

        internal static string Utils_dDmMyY {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Utils_dDmMyY", resourceCulture);
            }
        }

        internal static string Utils_GetPDFInfo_Error {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Utils_GetPDFInfo_Error", resourceCulture);
            }
        }

        internal static string Utils_ULC_dDmMyY {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Utils_ULC_dDmMyY", resourceCulture);
            }
        }

        internal static string VirtualTablePropertyForm_CalculateField {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VirtualTablePropertyForm_CalculateField", resourceCulture);
            }
        }

        internal static string VirtualTablePropertyForm_CannotDisable {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VirtualTablePropertyForm_CannotDisable", resourceCulture);
            }
        }

        internal static string VirtualTablePropertyForm_RecordID {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VirtualTablePropertyForm_RecordID", resourceCulture);
            }
        }

        internal static string VisiualizeTest_Function {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisiualizeTest_Function", resourceCulture);
            }
        }

        internal static string VisiualizeTest_Type {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisiualizeTest_Type", resourceCulture);
            }
        }

        internal static string VisiualizeTest_XAxisField {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisiualizeTest_XAxisField", resourceCulture);
            }
        }

        internal static string VisiualizeTest_YAxisField {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisiualizeTest_YAxisField", resourceCulture);
            }
        }

        internal static string Visualize_Title {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Visualize_Title", resourceCulture);
            }
        }

        internal static string VisualizeTest_AlphaAZRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_AlphaAZRadioButton__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_AlphaZARadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_AlphaZARadioButton__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_AscRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_AscRadioButton__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_DaysCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_DaysCheckBox__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_DescRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_DescRadioButton__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_EndDateLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_EndDateLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_EndDateLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_EndDateLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_EndTimeLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_EndTimeLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_EndTimeLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_EndTimeLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_EndValueLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_EndValueLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_EndValueLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_EndValueLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_Filter {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_Filter", resourceCulture);
            }
        }

        internal static string VisualizeTest_Filter_for {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_Filter_for", resourceCulture);
            }
        }

        internal static string VisualizeTest_filterLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_filterLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_forLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_forLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_GroupSizeLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_GroupSizeLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_GroupSizeLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_GroupSizeLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_HoursCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_HoursCheckBox__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_MinutesCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_MinutesCheckBox__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_MonthsCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_MonthsCheckBox__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_OutputSheet_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_OutputSheet_Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_OutputSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_OutputSheet_Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_QuartersCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_QuartersCheckBox__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_SecondsCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_SecondsCheckBox__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_SeriesLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_SeriesLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_SeriesLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_SeriesLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_StartDateLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_StartDateLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_StartDateLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_StartDateLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_StartTimeLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_StartTimeLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_StartTimeLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_StartTimeLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_StartValueLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_StartValueLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_StartValueLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_StartValueLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_This_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_This_Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_This_Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_UpdateToolTip_Format_chart {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_UpdateToolTip_Format_chart", resourceCulture);
            }
        }

        internal static string VisualizeTest_XAxisLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_XAxisLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_XAxisLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_XAxisLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_YAxisLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_YAxisLabel__Caption", resourceCulture);
            }
        }

        internal static string VisualizeTest_YAxisLabel__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_YAxisLabel__Text", resourceCulture);
            }
        }

        internal static string VisualizeTest_YearsCheckBox__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("VisualizeTest_YearsCheckBox__Text", resourceCulture);
            }
        }

        internal static string WordsPhrasesTest_CalculatedColumn_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WordsPhrasesTest_CalculatedColumn_Caption", resourceCulture);
            }
        }

        internal static string WordsPhrasesTest_CalculatedColumn_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WordsPhrasesTest_CalculatedColumn_Text", resourceCulture);
            }
        }

        internal static string WordsPhrasesTest_DefineComments {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WordsPhrasesTest_DefineComments", resourceCulture);
            }
        }

        internal static string WordsPhrasesTest_DefineWordsButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WordsPhrasesTest_DefineWordsButton__Caption", resourceCulture);
            }
        }

        internal static string WordsPhrasesTest_DefineWordsButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WordsPhrasesTest_DefineWordsButton__Text", resourceCulture);
            }
        }

        internal static string WordsPhrasesTest_Field {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WordsPhrasesTest_Field", resourceCulture);
            }
        }

        internal static string WordsPhrasesTest_FieldLabel__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("WordsPhrasesTest_FieldLabel__Caption", resourceCulture);
            }
        }
    }
}
