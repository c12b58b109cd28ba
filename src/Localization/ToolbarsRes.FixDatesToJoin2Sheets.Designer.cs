namespace TeamMateVSTO.Localization {
    internal partial class ToolbarsRes {

        internal static string FixDates_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16300), resourceCulture);
            }
        }
        
        internal static string FixDates_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16304), resourceCulture);
            }
        }
        
        internal static string FormatBlueArrows_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16308), resourceCulture);
            }
        }
        
        internal static string FormatBlueArrows_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16312), resourceCulture);
            }
        }
        
        internal static string FormatChart_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16316), resourceCulture);
            }
        }
        
        internal static string FormatColor_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16320), resourceCulture);
            }
        }
        
        internal static string FormatColor_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16324), resourceCulture);
            }
        }
        
        internal static string FormatColorBlack_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16328), resourceCulture);
            }
        }
        
        internal static string FormatColorBlack_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16332), resourceCulture);
            }
        }
        
        internal static string FormatColorBlue_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16336), resourceCulture);
            }
        }
        
        internal static string FormatColorBlue_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16340), resourceCulture);
            }
        }
        
        internal static string FormatColorBoldBlack_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16344), resourceCulture);
            }
        }
        
        internal static string FormatColorBoldBlack_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16348), resourceCulture);
            }
        }
        
        internal static string FormatColorBoldBlue_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16352), resourceCulture);
            }
        }
        
        internal static string FormatColorBoldBlue_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16356), resourceCulture);
            }
        }
        
        internal static string FormatColorBoldGreen_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16360), resourceCulture);
            }
        }
        
        internal static string FormatColorBoldGreen_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16364), resourceCulture);
            }
        }
        
        internal static string FormatColorBoldRed_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16368), resourceCulture);
            }
        }
        
        internal static string FormatColorBoldRed_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16372), resourceCulture);
            }
        }
        
        internal static string FormatColorGreen_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16376), resourceCulture);
            }
        }
        
        internal static string FormatColorGreen_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16380), resourceCulture);
            }
        }
        
        internal static string FormatColorIdentify_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16384), resourceCulture);
            }
        }
        
        internal static string FormatColorIdentify_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16388), resourceCulture);
            }
        }
        
        internal static string FormatColorRed_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16392), resourceCulture);
            }
        }
        
        internal static string FormatColorRed_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16396), resourceCulture);
            }
        }
        
        internal static string FormatCurrency_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16400), resourceCulture);
            }
        }
        
        internal static string FormatCurrency_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16404), resourceCulture);
            }
        }
        
        internal static string FormatCurrency_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16408), resourceCulture);
            }
        }
        
        internal static string FormatDate_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16412), resourceCulture);
            }
        }
        
        internal static string FormatDate_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16416), resourceCulture);
            }
        }
        
        internal static string FormatDate_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16420), resourceCulture);
            }
        }
        
        internal static string FormatFixShapes_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16424), resourceCulture);
            }
        }
        
        internal static string FormatFixShapes_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16428), resourceCulture);
            }
        }
        
        internal static string FormatNumber_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16432), resourceCulture);
            }
        }
        
        internal static string FormatNumber_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16436), resourceCulture);
            }
        }
        
        internal static string FormatNumber_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16440), resourceCulture);
            }
        }
        
        internal static string FormatNumeric_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16444), resourceCulture);
            }
        }
        
        internal static string FormatRedArrows_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16448), resourceCulture);
            }
        }
        
        internal static string FormatRedArrows_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16452), resourceCulture);
            }
        }
        
        internal static string FormatResetComment_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16456), resourceCulture);
            }
        }
        
        internal static string FormatResetComment_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16460), resourceCulture);
            }
        }
        
        internal static string FormulaBuilder_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16464), resourceCulture);
            }
        }
        
        internal static string FormulastoValues_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16468), resourceCulture);
            }
        }
        
        internal static string FormulastoValues_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16472), resourceCulture);
            }
        }
        
        internal static string FormulatoValues_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16476), resourceCulture);
            }
        }
        
        internal static string FormulatoValues_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16480), resourceCulture);
            }
        }
        
        internal static string FormulatoValues_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16484), resourceCulture);
            }
        }
        
        internal static string Forum_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16488), resourceCulture);
            }
        }
        
        internal static string FtoVButtonTop_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16492), resourceCulture);
            }
        }
        
        internal static string FtoVButtonTop_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16496), resourceCulture);
            }
        }
        
        internal static string FuzzyMethod_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16500), resourceCulture);
            }
        }
        
        internal static string Gaps_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16504), resourceCulture);
            }
        }
        
        internal static string Gaps_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16508), resourceCulture);
            }
        }
        
        internal static string Gaps_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16512), resourceCulture);
            }
        }
        
        internal static string GlobalFindandReplace_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16516), resourceCulture);
            }
        }
        
        internal static string GlobalFindandReplace_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16520), resourceCulture);
            }
        }
        
        internal static string GlobalFindandReplace_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16524), resourceCulture);
            }
        }
        
        internal static string GlobalFindAndReplaceResultForm_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16528), resourceCulture);
            }
        }
        
        internal static string HeaderFooter_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16532), resourceCulture);
            }
        }
        
        internal static string HeaderFooter_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16536), resourceCulture);
            }
        }
        
        internal static string HeaderFooter_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16540), resourceCulture);
            }
        }
        
        internal static string HeatMap_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16544), resourceCulture);
            }
        }
        
        internal static string HeatMap_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16548), resourceCulture);
            }
        }
        
        internal static string HeatMap_Tooltip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16552), resourceCulture);
            }
        }
        
        internal static string Help_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16556), resourceCulture);
            }
        }
        
        internal static string Help_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16560), resourceCulture);
            }
        }
        
        internal static string Help_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16564), resourceCulture);
            }
        }
        
        internal static string HelpMenu_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16568), resourceCulture);
            }
        }
        
        internal static string HelpMenu_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16572), resourceCulture);
            }
        }
        
        internal static string HelpMenu_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16576), resourceCulture);
            }
        }
        
        internal static string HighlightChanges_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16580), resourceCulture);
            }
        }
        
        internal static string HighlightChanges_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16584), resourceCulture);
            }
        }
        
        internal static string HighlightChanges_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16588), resourceCulture);
            }
        }
        
        internal static string ImportFieldOrderForm_help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16592), resourceCulture);
            }
        }
        
        internal static string ImportStatistics_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16596), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16600), resourceCulture);
            }
        }
        
        internal static string ImportWizard_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16604), resourceCulture);
            }
        }
        
        internal static string ImportWizardForm_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16608), resourceCulture);
            }
        }
        
        internal static string ImprotPdfLayoutForm_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16612), resourceCulture);
            }
        }
        
        internal static string InsertCross_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16616), resourceCulture);
            }
        }
        
        internal static string InsertCross_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16620), resourceCulture);
            }
        }
        
        internal static string InsertCross_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16624), resourceCulture);
            }
        }
        
        internal static string InsertTick_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16628), resourceCulture);
            }
        }
        
        internal static string InsertTick_Supertip {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16632), resourceCulture);
            }
        }
        
        internal static string InsertTick_Text {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16636), resourceCulture);
            }
        }
        
        internal static string Join2Sheets_Help {
            get {
                return ResourceManager.GetString(StringProtection.StringTable.Get(16640), resourceCulture);
            }
        }
    }
}
