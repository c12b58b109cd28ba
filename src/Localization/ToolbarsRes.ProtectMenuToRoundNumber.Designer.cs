namespace TeamMateVSTO.Localization {
    internal partial class ToolbarsRes {
        
        internal static string ProtectMenu_Text {
            get {
                return ResourceManager.GetString("ProtectMenu.Text", resourceCulture);
            }
        }
        
        internal static string protectNewCopy_Text {
            get {
                return ResourceManager.GetString("protectNewCopy.Text", resourceCulture);
            }
        }
        
        internal static string protectNewSheet_Text {
            get {
                return ResourceManager.GetString("protectNewSheet.Text", resourceCulture);
            }
        }
        
        internal static string protectNewWorkbook_Text {
            get {
                return ResourceManager.GetString("protectNewWorkbook.Text", resourceCulture);
            }
        }
        
        internal static string protectUnWorkbook_Text {
            get {
                return ResourceManager.GetString("protectUnWorkbook.Text", resourceCulture);
            }
        }
        
        internal static string QuickExtract {
            get {
                return ResourceManager.GetString("QuickExtract", resourceCulture);
            }
        }
        
        internal static string QuickFilter {
            get {
                return ResourceManager.GetString("QuickFilter", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Absolute_Sum {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Absolute_Sum", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Blank_cells {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Blank_cells", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Error_cells {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Error_cells", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Max {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Max", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Mean {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Mean", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Median {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Median", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Min {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Min", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Minus_cells {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Minus_cells", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Mode {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Mode", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Numerical_cells {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Numerical_cells", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Plus_cells {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Plus_cells", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Range {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Range", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Standard_Deviation {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Standard_Deviation", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Sum {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Sum", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Text_cells {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Text_cells", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Variance {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Variance", resourceCulture);
            }
        }
        
        internal static string QuickStats_Statistic_Zero_cells {
            get {
                return ResourceManager.GetString("QuickStats_Statistic_Zero_cells", resourceCulture);
            }
        }
        
        internal static string QuickSummary_Help {
            get {
                return ResourceManager.GetString("QuickSummary_Help", resourceCulture);
            }
        }
        
        internal static string QuickSummary_Supertip {
            get {
                return ResourceManager.GetString("QuickSummary_Supertip", resourceCulture);
            }
        }
        
        internal static string QuickSummary_Text {
            get {
                return ResourceManager.GetString("QuickSummary_Text", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_Supertip {
            get {
                return ResourceManager.GetString("QuickVisualizer_Supertip", resourceCulture);
            }
        }
        
        internal static string QuickVisualizer_Text {
            get {
                return ResourceManager.GetString("QuickVisualizer_Text", resourceCulture);
            }
        }
        
        internal static string QuickVisualizerForm_Help {
            get {
                return ResourceManager.GetString("QuickVisualizerForm_Help", resourceCulture);
            }
        }
        
        internal static string Random_Help {
            get {
                return ResourceManager.GetString("Random_Help", resourceCulture);
            }
        }
        
        internal static string Random_Supertip {
            get {
                return ResourceManager.GetString("Random_Supertip", resourceCulture);
            }
        }
        
        internal static string Random_Text {
            get {
                return ResourceManager.GetString("Random_Text", resourceCulture);
            }
        }
        
        internal static string RemoveAllSpaces_Help {
            get {
                return ResourceManager.GetString("RemoveAllSpaces_Help", resourceCulture);
            }
        }
        
        internal static string RemoveAllSpaces_Supertip {
            get {
                return ResourceManager.GetString("RemoveAllSpaces_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveAllSpaces_Text {
            get {
                return ResourceManager.GetString("RemoveAllSpaces_Text", resourceCulture);
            }
        }
        
        internal static string RemoveAlphabeticCharacters_Help {
            get {
                return ResourceManager.GetString("RemoveAlphabeticCharacters_Help", resourceCulture);
            }
        }
        
        internal static string RemoveAlphabeticCharacters_Supertip {
            get {
                return ResourceManager.GetString("RemoveAlphabeticCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveAlphabeticCharacters_Text {
            get {
                return ResourceManager.GetString("RemoveAlphabeticCharacters_Text", resourceCulture);
            }
        }
        
        internal static string RemoveLeadingandTrailingSpaces_Help {
            get {
                return ResourceManager.GetString("RemoveLeadingandTrailingSpaces_Help", resourceCulture);
            }
        }
        
        internal static string RemoveLeadingandTrailingSpaces_Supertip {
            get {
                return ResourceManager.GetString("RemoveLeadingandTrailingSpaces_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveLeadingandTrailingSpaces_Text {
            get {
                return ResourceManager.GetString("RemoveLeadingandTrailingSpaces_Text", resourceCulture);
            }
        }
        
        internal static string RemoveLeadingSpaces_Help {
            get {
                return ResourceManager.GetString("RemoveLeadingSpaces_Help", resourceCulture);
            }
        }
        
        internal static string RemoveLeadingSpaces_Supertip {
            get {
                return ResourceManager.GetString("RemoveLeadingSpaces_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveLeadingSpaces_Text {
            get {
                return ResourceManager.GetString("RemoveLeadingSpaces_Text", resourceCulture);
            }
        }
        
        internal static string RemoveMultipleSpaces_Help {
            get {
                return ResourceManager.GetString("RemoveMultipleSpaces_Help", resourceCulture);
            }
        }
        
        internal static string RemoveMultipleSpaces_Supertip {
            get {
                return ResourceManager.GetString("RemoveMultipleSpaces_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveMultipleSpaces_Text {
            get {
                return ResourceManager.GetString("RemoveMultipleSpaces_Text", resourceCulture);
            }
        }
        
        internal static string RemoveNonAlphabeticCharacters_Help {
            get {
                return ResourceManager.GetString("RemoveNonAlphabeticCharacters_Help", resourceCulture);
            }
        }
        
        internal static string RemoveNonAlphabeticCharacters_Supertip {
            get {
                return ResourceManager.GetString("RemoveNonAlphabeticCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveNonAlphabeticCharacters_Text {
            get {
                return ResourceManager.GetString("RemoveNonAlphabeticCharacters_Text", resourceCulture);
            }
        }
        
        internal static string RemoveNonAlphaNumericCharacters_Help {
            get {
                return ResourceManager.GetString("RemoveNonAlphaNumericCharacters_Help", resourceCulture);
            }
        }
        
        internal static string RemoveNonAlphaNumericCharacters_Supertip {
            get {
                return ResourceManager.GetString("RemoveNonAlphaNumericCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveNonAlphaNumericCharacters_Text {
            get {
                return ResourceManager.GetString("RemoveNonAlphaNumericCharacters_Text", resourceCulture);
            }
        }
        
        internal static string RemoveNonnumericCharacters_Help {
            get {
                return ResourceManager.GetString("RemoveNonnumericCharacters_Help", resourceCulture);
            }
        }
        
        internal static string RemoveNonnumericCharacters_Supertip {
            get {
                return ResourceManager.GetString("RemoveNonnumericCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveNonnumericCharacters_Text {
            get {
                return ResourceManager.GetString("RemoveNonnumericCharacters_Text", resourceCulture);
            }
        }
        
        internal static string RemoveNonnumericCharactersSymbols_Help {
            get {
                return ResourceManager.GetString("RemoveNonnumericCharactersSymbols_Help", resourceCulture);
            }
        }
        
        internal static string RemoveNonnumericCharactersSymbols_Supertip {
            get {
                return ResourceManager.GetString("RemoveNonnumericCharactersSymbols_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveNonnumericCharactersSymbols_Text {
            get {
                return ResourceManager.GetString("RemoveNonnumericCharactersSymbols_Text", resourceCulture);
            }
        }
        
        internal static string RemoveNumericCharacters_Help {
            get {
                return ResourceManager.GetString("RemoveNumericCharacters_Help", resourceCulture);
            }
        }
        
        internal static string RemoveNumericCharacters_Supertip {
            get {
                return ResourceManager.GetString("RemoveNumericCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveNumericCharacters_Text {
            get {
                return ResourceManager.GetString("RemoveNumericCharacters_Text", resourceCulture);
            }
        }
        
        internal static string RemoveTrailingSpaces_Help {
            get {
                return ResourceManager.GetString("RemoveTrailingSpaces_Help", resourceCulture);
            }
        }
        
        internal static string RemoveTrailingSpaces_Supertip {
            get {
                return ResourceManager.GetString("RemoveTrailingSpaces_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveTrailingSpaces_Text {
            get {
                return ResourceManager.GetString("RemoveTrailingSpaces_Text", resourceCulture);
            }
        }
        
        internal static string RemoveUnprintableCharacters_Help {
            get {
                return ResourceManager.GetString("RemoveUnprintableCharacters_Help", resourceCulture);
            }
        }
        
        internal static string RemoveUnprintableCharacters_Supertip {
            get {
                return ResourceManager.GetString("RemoveUnprintableCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string RemoveUnprintableCharacters_Text {
            get {
                return ResourceManager.GetString("RemoveUnprintableCharacters_Text", resourceCulture);
            }
        }
        
        internal static string ReplaceAccentedCharacters_Supertip {
            get {
                return ResourceManager.GetString("ReplaceAccentedCharacters_Supertip", resourceCulture);
            }
        }
        
        internal static string ReplaceAccentedCharacters_Text {
            get {
                return ResourceManager.GetString("ReplaceAccentedCharacters_Text", resourceCulture);
            }
        }
        
        internal static string ReplaceDelimiters_Help {
            get {
                return ResourceManager.GetString("ReplaceDelimiters_Help", resourceCulture);
            }
        }
        
        internal static string ReplaceDelimiters_Supertip {
            get {
                return ResourceManager.GetString("ReplaceDelimiters_Supertip", resourceCulture);
            }
        }
        
        internal static string ReplaceDelimiters_Text {
            get {
                return ResourceManager.GetString("ReplaceDelimiters_Text", resourceCulture);
            }
        }
        
        internal static string ReportPropertyCM2Form_Help {
            get {
                return ResourceManager.GetString("ReportPropertyCM2Form_Help", resourceCulture);
            }
        }
        
        internal static string ReversePolarity_Help {
            get {
                return ResourceManager.GetString("ReversePolarity_Help", resourceCulture);
            }
        }
        
        internal static string ReversePolarity_Supertip {
            get {
                return ResourceManager.GetString("ReversePolarity_Supertip", resourceCulture);
            }
        }
        
        internal static string ReversePolarity_Text {
            get {
                return ResourceManager.GetString("ReversePolarity_Text", resourceCulture);
            }
        }
        
        internal static string Ribbon_CustomModuleManager {
            get {
                return ResourceManager.GetString("Ribbon_CustomModuleManager", resourceCulture);
            }
        }
        
        internal static string Ribbon_CustomModuleNew {
            get {
                return ResourceManager.GetString("Ribbon_CustomModuleNew", resourceCulture);
            }
        }
        
        internal static string Ribbon_LegacySectionModules {
            get {
                return ResourceManager.GetString("Ribbon_LegacySectionModules", resourceCulture);
            }
        }
        
        internal static string RoundNumber_Help {
            get {
                return ResourceManager.GetString("RoundNumber_Help", resourceCulture);
            }
        }
        
        internal static string RoundNumber_Supertip {
            get {
                return ResourceManager.GetString("RoundNumber_Supertip", resourceCulture);
            }
        }
        
        internal static string RoundNumber_Text {
            get {
                return ResourceManager.GetString("RoundNumber_Text", resourceCulture);
            }
        }
    }
}
