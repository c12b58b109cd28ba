namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        /// <summary>
        ///   Returns a localized string similar to ä.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__dieresis_or_umlaut_mark {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__dieresis_or_umlaut_ma" +
                        "rk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to à.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__grave_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__grave_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to å.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__ring {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__ring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ã.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__tilde {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__tilde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to æ.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_ae_diphthong__ligature_ {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_ae_diphthong__ligature_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ç.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_c__cedilla {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_c__cedilla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to é.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_e__acute_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_e__acute_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ê.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_e__circumflex_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_e__circumflex_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ë.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_e__dieresis_or_umlaut_mark {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_e__dieresis_or_umlaut_ma" +
                        "rk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to è.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_e__grave_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_e__grave_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ð.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_eth__Icelandic {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_eth__Icelandic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to í.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_i__acute_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_i__acute_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to î.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_i__circumflex_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_i__circumflex_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ï.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_i__dieresis_or_umlaut_mark {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_i__dieresis_or_umlaut_ma" +
                        "rk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ì.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_i__grave_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_i__grave_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ñ.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_n__tilde {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_n__tilde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ó.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__acute_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__acute_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ô.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__circumflex_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__circumflex_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ö.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__dieresis_or_umlaut_mark {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__dieresis_or_umlaut_ma" +
                        "rk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ò.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__grave_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__grave_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to õ.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__tilde {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_o__tilde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ß.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_sharp_s__German {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_sharp_s__German", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to þ.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_thorn__Icelandic {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_thorn__Icelandic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ú.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__acute_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__acute_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to û.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__circumflex_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__circumflex_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ü.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__dieresis_or_umlaut_mark {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__dieresis_or_umlaut_ma" +
                        "rk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ù.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__grave_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__grave_accent", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__slash {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_u__slash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ý.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_y__acute_accent {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_y__acute_accent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ÿ.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_y__dieresis_or_umlaut_mark {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_y__dieresis_or_umlaut_ma" +
                        "rk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to &apos;&lt;shy&gt;&apos;.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_soft_hyphen {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_soft_hyphen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to SPACE..
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_space {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_space", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ANSI start of heading (SOH)..
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_start_of_heading {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_start_of_heading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ANSI start of text (STX)..
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_start_of_text {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_start_of_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ANSI substitute (SUB)..
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_substitute {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_substitute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ¹.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_superscript_one {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_superscript_one", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ³.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_superscript_three {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_superscript_three", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ².
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_superscript_two {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_superscript_two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ANSI synchronous idle (SYN)..
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_synchronous_idle {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_synchronous_idle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ³.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_three {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_three", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ~.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_tilde {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_tilde", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ².
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_two {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ¨.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_umlaut {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_umlaut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to &apos; _&apos;.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_underscore {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_underscore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ANSI unit separator (US)..
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_unit_separator {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_unit_separator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ANSI vertical line (VT)..
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_vertical_line {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_vertical_line", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ANSI vertical tab (VT)..
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_vertical_tab {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_vertical_tab", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ƒ.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_xof {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_xof", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_xon {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_xon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to ¥.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_yen_sign {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_yen_sign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to 0.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_zero {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_zero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns a localized string similar to Upper case equivalent is &apos;%1&apos;.
        /// </summary>
        internal static string AdvancedCharacterRemovalForm_tooltiPrefix_uppercase {
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltiPrefix_uppercase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Advanced Summary.
        /// </summary>
        internal static string AdvancedSummaryForm_Advanced_Summary {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Advanced_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на EMPTY.
        /// </summary>
        internal static string AdvancedSummaryForm_Column_TC_EMPTY {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Column_TC_EMPTY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Columns to summarize:.
        /// </summary>
        internal static string AdvancedSummaryForm_Columns_to_summarise {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Columns_to_summarise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Comments.
        /// </summary>
        internal static string AdvancedSummaryForm_Comments {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Comments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Field Count.
        /// </summary>
        internal static string AdvancedSummaryForm_Field_Count {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Field_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Average.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Average {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Average", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Count.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Count {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Count", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Count Numbers.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Count_Numbers {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Count_Numbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Maximum.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Maximum {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Maximum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Minimum.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Minimum {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Minimum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на of Column.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_of_Column {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_of_Column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Population Standard Deviation.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Population_Standard_Deviation {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Population_Standard_Deviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Population Variance.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Population_Variance {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Population_Variance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Product.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Product {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Product", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Standard Deviation.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Standard_Deviation {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Standard_Deviation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Sum.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Sum {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Sum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Variance.
        /// </summary>
        internal static string AdvancedSummaryForm_Function_Variance {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Function_Variance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Group items as:.
        /// </summary>
        internal static string AdvancedSummaryForm_Group_items {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Group_items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на None.
        /// </summary>
        internal static string AdvancedSummaryForm_None {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на not used.
        /// </summary>
        internal static string AdvancedSummaryForm_not_used {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_not_used", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Please select function of column.
        /// </summary>
        internal static string AdvancedSummaryForm_Please_select_calculation_field {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Please_select_calculation_field", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Please select columns to summarize..
        /// </summary>
        internal static string AdvancedSummaryForm_Please_select_column_to_summarise {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Please_select_column_to_summarise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Please select fields to summarize..
        /// </summary>
        internal static string AdvancedSummaryForm_Please_select_fields {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Please_select_fields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Summary.
        /// </summary>
        internal static string AdvancedSummaryForm_Sheet_Advanced_summary {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Sheet_Advanced_summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Возвращает локализованную строку, похожую на Creating Pivot Table....
        /// </summary>
        internal static string AdvancedSummaryForm_Step_Creating_Pivot_Table {
            get {
                return ResourceManager.GetString("AdvancedSummaryForm_Step_Creating_Pivot_Table", resourceCulture);
            }
        }
    }
}
