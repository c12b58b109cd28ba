namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {

    internal static string BenfordTest_CalculatedColumn3st_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5208), resourceCulture);
        }
    }
        
    internal static string BenfordTest_CalculatedColumn3st_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5212), resourceCulture);
        }
    }
        
    internal static string BenfordTest_OutputSheet1st_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5216), resourceCulture);
        }
    }
        
    internal static string BenfordTest_OutputSheet1st_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5220), resourceCulture);
        }
    }
        
    internal static string BenfordTest_OutputSheet1st2st_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5224), resourceCulture);
        }
    }
        
    internal static string BenfordTest_OutputSheet1st2st_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5228), resourceCulture);
        }
    }
        
    internal static string BenfordTest_OutputSheet2st_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5232), resourceCulture);
        }
    }
        
    internal static string BenfordTest_OutputSheet2st_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5236), resourceCulture);
        }
    }
        
    internal static string BenfordTest_OutputSheet3st_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5240), resourceCulture);
        }
    }
        
    internal static string BenfordTest_OutputSheet3st_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5244), resourceCulture);
        }
    }
        
    internal static string BenfordTest_SignificanceLevel__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5248), resourceCulture);
        }
    }
        
    internal static string BenfordTest_SignificanceLevel__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5252), resourceCulture);
        }
    }
        
    internal static string BenfordTest_st1RadioButton__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5256), resourceCulture);
        }
    }
        
    internal static string BenfordTest_st1RadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5260), resourceCulture);
        }
    }
        
    internal static string BenfordTest_st1st2RadioButton__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5264), resourceCulture);
        }
    }
        
    internal static string BenfordTest_st1st2RadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5268), resourceCulture);
        }
    }
        
    internal static string BenfordTest_st2RadioButton__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5272), resourceCulture);
        }
    }
        
    internal static string BenfordTest_st2RadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5276), resourceCulture);
        }
    }
        
    internal static string BenfordTest_st3RadioButton__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5280), resourceCulture);
        }
    }
        
    internal static string BenfordTest_st3RadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5284), resourceCulture);
        }
    }
        
    internal static string BenfordTest_This_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5288), resourceCulture);
        }
    }
        
    internal static string BenfordTest_This_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5292), resourceCulture);
        }
    }
        
    internal static string BenfordTest_ZTestRadioButton__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5296), resourceCulture);
        }
    }
        
    internal static string BenfordTest_ZTestRadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5300), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_CalculatedColumn_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5304), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_CalculatedColumn_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5308), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_DateFieldLabel__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5312), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_DateFieldLabel__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5316), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_EndDateLabel__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5320), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_EndDateLabel__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5324), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_InRangeResponse_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5328), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_InRangeResponse_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5332), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_InvalidDateResponse_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5336), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_InvalidDateResponse_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5340), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_NoneRadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5344), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_OutputSheet_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5348), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_OutputSheet_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5352), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_OutRangeResponse_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5356), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_OutRangeResponse_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5360), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_PivotRadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5364), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_ReportRadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5368), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_StartDateLabel__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5372), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_StartDateLabel__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5376), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_This_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5380), resourceCulture);
        }
    }
        
    internal static string BetweenDatesTest_This_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5384), resourceCulture);
        }
    }
        
        internal static string BetweenTest_OutputType {
            get {
                return ResourceManager.GetString(StringDecoder.Strings.Get(5388), resourceCulture);
            }
        }
        
    internal static string BetweenTimesTest_CalculatedColumn_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5392), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_CalculatedColumn_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5396), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_DateFieldLabel__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5400), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_DateFieldLabel__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5404), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_EndTimeLabel__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5408), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_EndTimeLabel__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5412), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_InRangeResponse_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5416), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_InRangeResponse_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5420), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_InvalidTimeResponse_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5424), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_InvalidTimeResponse_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5428), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_NoneRadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5432), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_OutputSheet_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5436), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_OutputSheet_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5440), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_OutRangeResponse_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5444), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_OutRangeResponse_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5448), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_PivotRadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5452), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_ReportRadioButton__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5456), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_StartTimeLabel__Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5460), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_StartTimeLabel__Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5464), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_This_Caption {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5468), resourceCulture);
        }
    }
        
    internal static string BetweenTimesTest_This_Text {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5472), resourceCulture);
        }
    }
        
    internal static string BookHelper_Cannot_rename_a_sheet_to_the_specified_name {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5476), resourceCulture);
        }
    }
        
    internal static string Buttons_Close {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5480), resourceCulture);
        }
    }
        
    internal static string CacheTableHelper_ErrorOpeningDatabase {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5484), resourceCulture);
        }
    }
        
    internal static string CacheTableHelper_WritingResults {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5488), resourceCulture);
        }
    }
        
    internal static string CategoryManipulationEnum_ManipulateDates {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5492), resourceCulture);
        }
    }
        
    internal static string CategoryManipulationEnum_ManipulateNumbers {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5496), resourceCulture);
        }
    }
        
    internal static string CategoryManipulationEnum_ManipulateText {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5500), resourceCulture);
        }
    }
        
    internal static string Cell_Blank {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5504), resourceCulture);
        }
    }
        
    internal static string Cell_Blank_EN {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5508), resourceCulture);
        }
    }
        
    internal static string Cell_NotBlank {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5512), resourceCulture);
        }
    }
        
    internal static string Cell_NotBlank_EN {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5516), resourceCulture);
        }
    }
        
    internal static string ChartWizardPane_Areas {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5520), resourceCulture);
        }
    }
        
    internal static string ChartWizardPane_Bars {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5524), resourceCulture);
        }
    }
        
    internal static string ChartWizardPane_Cancel {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5528), resourceCulture);
        }
    }
        
    internal static string ChartWizardPane_Cannotbeused {
        get {
            return ResourceManager.GetString(StringDecoder.Strings.Get(5532), resourceCulture);
        }
    }
    }
}
