namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        internal static string SimpleAppendTest_CalculatedColumn_Caption {
            get {
                return ResourceManager.GetString("SimpleAppendTest.CalculatedColumn.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_CalculatedColumn_Text {
            get {
                return ResourceManager.GetString("SimpleAppendTest.CalculatedColumn.Text", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_includeColumnCheckBox__Caption {
            get {
                return ResourceManager.GetString("SimpleAppendTest.includeColumnCheckBox_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_includeColumnCheckBox__Text {
            get {
                return ResourceManager.GetString("SimpleAppendTest.includeColumnCheckBox_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_includeSourceTableCheckBox__Caption {
            get {
                return ResourceManager.GetString("SimpleAppendTest.includeSourceTableCheckBox_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_includeSourceTableCheckBox__Text {
            get {
                return ResourceManager.GetString("SimpleAppendTest.includeSourceTableCheckBox_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_InfoLabel__Text {
            get {
                return ResourceManager.GetString("SimpleAppendTest.InfoLabel_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_Over1m {
            get {
                return ResourceManager.GetString("SimpleAppendTest.Over1m", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_SourceColumn_Caption {
            get {
                return ResourceManager.GetString("SimpleAppendTest.SourceColumn.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_SourceColumn_Text {
            get {
                return ResourceManager.GetString("SimpleAppendTest.SourceColumn.Text", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_This_Caption {
            get {
                return ResourceManager.GetString("SimpleAppendTest.This.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleAppendTest_This_Text {
            get {
                return ResourceManager.GetString("SimpleAppendTest.This.Text", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_and2RadioButton__Caption {
            get {
                return ResourceManager.GetString("SimpleFilterTest.and2RadioButton_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_and2RadioButton__Text {
            get {
                return ResourceManager.GetString("SimpleFilterTest.and2RadioButton_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_and3RadioButton__Caption {
            get {
                return ResourceManager.GetString("SimpleFilterTest.and3RadioButton_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_and3RadioButton__Text {
            get {
                return ResourceManager.GetString("SimpleFilterTest.and3RadioButton_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_dont2RadioButton__Caption {
            get {
                return ResourceManager.GetString("SimpleFilterTest.dont2RadioButton_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_dont2RadioButton__Text {
            get {
                return ResourceManager.GetString("SimpleFilterTest.dont2RadioButton_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_dont3RadioButton__Caption {
            get {
                return ResourceManager.GetString("SimpleFilterTest.dont3RadioButton_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_dont3RadioButton__Text {
            get {
                return ResourceManager.GetString("SimpleFilterTest.dont3RadioButton_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_FilterLabel__Caption {
            get {
                return ResourceManager.GetString("SimpleFilterTest.FilterLabel_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_FilterLabel__Text {
            get {
                return ResourceManager.GetString("SimpleFilterTest.FilterLabel_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_ForLabel__Caption {
            get {
                return ResourceManager.GetString("SimpleFilterTest.ForLabel_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_ForLabel__Text {
            get {
                return ResourceManager.GetString("SimpleFilterTest.ForLabel_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_or2RadioButton__Caption {
            get {
                return ResourceManager.GetString("SimpleFilterTest.or2RadioButton_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_or2RadioButton__Text {
            get {
                return ResourceManager.GetString("SimpleFilterTest.or2RadioButton_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_or3RadioButton__Caption {
            get {
                return ResourceManager.GetString("SimpleFilterTest.or3RadioButton_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_or3RadioButton__Text {
            get {
                return ResourceManager.GetString("SimpleFilterTest.or3RadioButton_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleFilterTest_This_Text {
            get {
                return ResourceManager.GetString("SimpleFilterTest.This.Text", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest__Calc1Desc_Caption {
            get {
                return ResourceManager.GetString("SimpleGroupTest._Calc1Desc.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest__Calc1Desc_Text {
            get {
                return ResourceManager.GetString("SimpleGroupTest._Calc1Desc.Text", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest__Calc2Desc_Caption {
            get {
                return ResourceManager.GetString("SimpleGroupTest._Calc2Desc.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest__Calc2Desc_Text {
            get {
                return ResourceManager.GetString("SimpleGroupTest._Calc2Desc.Text", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_Calculate1__Caption {
            get {
                return ResourceManager.GetString("SimpleGroupTest.Calculate1_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_Calculate1__Text {
            get {
                return ResourceManager.GetString("SimpleGroupTest.Calculate1_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_Calculate2__Caption {
            get {
                return ResourceManager.GetString("SimpleGroupTest.Calculate2_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_Calculate2__Text {
            get {
                return ResourceManager.GetString("SimpleGroupTest.Calculate2_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_GroupByLabel__Caption {
            get {
                return ResourceManager.GetString("SimpleGroupTest.GroupByLabel_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_GroupByLabel__Text {
            get {
                return ResourceManager.GetString("SimpleGroupTest.GroupByLabel_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_Scoring {
            get {
                return ResourceManager.GetString("SimpleGroupTest.Scoring", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_ThenBy1__Caption {
            get {
                return ResourceManager.GetString("SimpleGroupTest.ThenBy1_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_ThenBy1__Text {
            get {
                return ResourceManager.GetString("SimpleGroupTest.ThenBy1_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_ThenBy2__Caption {
            get {
                return ResourceManager.GetString("SimpleGroupTest.ThenBy2_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_ThenBy2__Text {
            get {
                return ResourceManager.GetString("SimpleGroupTest.ThenBy2_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_This_Caption {
            get {
                return ResourceManager.GetString("SimpleGroupTest.This.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleGroupTest_This_Text {
            get {
                return ResourceManager.GetString("SimpleGroupTest.This.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_FilterLabel__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.FilterLabel_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_FilterLabel__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.FilterLabel_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_LeftMatch {
            get {
                return ResourceManager.GetString("SimpleJoinTest.LeftMatch", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_M1FieldLabel__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.M1FieldLabel_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_M1FieldLabel__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.M1FieldLabel_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_M2FieldLabel__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.M2FieldLabel_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_M2FieldLabel__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.M2FieldLabel_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_M3FieldLabel__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.M3FieldLabel_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_M3FieldLabel__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.M3FieldLabel_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_matches1and2CheckBox__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.matches1and2CheckBox_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_matches1and2CheckBox__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.matches1and2CheckBox_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_NoneRadioButton__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.NoneRadioButton_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_NoneRadioButton__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.NoneRadioButton_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_NonMatch1CheckBox__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.NonMatch1CheckBox_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_NonMatch1CheckBox__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.NonMatch1CheckBox_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_NonMatch2CheckBox__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.NonMatch2CheckBox_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_NonMatch2CheckBox__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.NonMatch2CheckBox_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_OutputSheet_Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.OutputSheet_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_OutputSheet_Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.OutputSheet_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_Over {
            get {
                return ResourceManager.GetString("SimpleJoinTest.Over", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_Over1m {
            get {
                return ResourceManager.GetString("SimpleJoinTest.Over1m", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_recordsLabel__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.recordsLabel_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_recordsLabel__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.recordsLabel_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_ReportRadioButton__Caption {
            get {
                return ResourceManager.GetString("SimpleJoinTest.ReportRadioButton_.Caption", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_ReportRadioButton__Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.ReportRadioButton_.Text", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_RightMatch {
            get {
                return ResourceManager.GetString("SimpleJoinTest.RightMatch", resourceCulture);
            }
        }
        
        internal static string SimpleJoinTest_This_Text {
            get {
                return ResourceManager.GetString("SimpleJoinTest.This.Text", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_1 {
            get {
                return ResourceManager.GetString("SimpleMUS.1", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_1_2 {
            get {
                return ResourceManager.GetString("SimpleMUS.1.2", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_2 {
            get {
                return ResourceManager.GetString("SimpleMUS.2", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_2_2 {
            get {
                return ResourceManager.GetString("SimpleMUS.2.2", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_3 {
            get {
                return ResourceManager.GetString("SimpleMUS.3", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_3_2 {
            get {
                return ResourceManager.GetString("SimpleMUS.3.2", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_4 {
            get {
                return ResourceManager.GetString("SimpleMUS.4", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_4_2 {
            get {
                return ResourceManager.GetString("SimpleMUS.4.2", resourceCulture);
            }
        }
        
        internal static string SimpleMUS_5 {
            get {
                return ResourceManager.GetString("SimpleMUS.5", resourceCulture);
            }
        }
    }
}
