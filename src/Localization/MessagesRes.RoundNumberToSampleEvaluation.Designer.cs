namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        internal static string RoundNumberForm_Column_TC_999 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11804), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Column_TC_ROUNDED {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11808), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Comment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11812), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Comment_Identify0 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11816), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_No_999 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11820), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_No_999_No_Round {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11824), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_No_round {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11828), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_No_Zero {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11832), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_no_Zero_no_round {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11836), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_No999_No_Zero {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11840), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_NoRound_no_Zero_no_round {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11844), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Round_Number {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11848), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Rounding_base {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11852), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Sheet_0 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11856), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Sheet_999 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11860), resourceCulture);
            }
        }
        
        internal static string RoundNumberForm_Sheet_Round_Number {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11864), resourceCulture);
            }
        }
        
        internal static string SampleAllocationType_LargestRemainder {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11868), resourceCulture);
            }
        }
        
        internal static string SampleAllocationType_Round {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11872), resourceCulture);
            }
        }
        
        internal static string SampleAllocationType_RoundDown {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11876), resourceCulture);
            }
        }
        
        internal static string SampleAllocationType_RoundUp {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11880), resourceCulture);
            }
        }
        
        internal static string SampleEstimation_SheetName {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11884), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_AttributesComment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11888), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_AttributesCommentTool {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11892), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_Cancel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11896), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_equalPASS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11900), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_Ignore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11904), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_More10000 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11908), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_more5000rows {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11912), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_MorePopSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11916), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_Please_select_the_cell {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11920), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_Population {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11924), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_Run_equalFAIL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11928), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_SampleEstimation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11932), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_SampleEstimationExctraction {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11936), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_SampleSize {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11940), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_SizeBinomial {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11944), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_SizeHypergeometric_ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11948), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_TC_AUDIT_VALUE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11952), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_TC_BOOK_VALUE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11956), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_TC_PASS_FAIL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11960), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_The_expected_population {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11964), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_Tolerable_deviation_equal_expected_population_deviation_rate {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11968), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_VariablesComment {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11972), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_VariablesCommentTool {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11976), resourceCulture);
            }
        }
        
        internal static string SampleEstimationForm_Your_data_file_is_smaller {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11980), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation__3_different_evaluation_methods {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11984), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Attributes_Sampling {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11988), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_AverageAudited {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11992), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_AverageDifference {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(11996), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Book_value_of_population {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12000), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_CannotBeEvaluated {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12004), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Conclusion {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12008), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Conclusion2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12012), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_ConclusionsLess {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12016), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_ConclusionsMore {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12020), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Confidence_level {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12024), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_ContainPASS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12028), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Creating {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12032), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Deviations_identified {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12036), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Difference_estimation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12040), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Estimated_population_value {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12044), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_EstimatedDifference {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12048), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Evalution_inputs {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12052), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Expected_misstatement {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12056), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_FAIL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12060), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Mean_per_unit_estimation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12064), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_MissingInformation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12068), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_NotHave_TC_PASS_FAIL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12072), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_notHaveTC_BOOK_VALUE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12076), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_NotNumeric_TC_AUDIT_VALUE {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12080), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Number_of_items {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12084), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_PASS {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12088), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Population_size {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12092), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_RatioEstimation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12096), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_RiskAlpha {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12100), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_RiskBeta {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12104), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_RiskBetaVariable {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12108), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Sample_Size {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12112), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_TC_PASS_FAIL {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12116), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Tolerable_deviation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12120), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_Tolerable_misstatement {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12124), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_TotalAudited {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12128), resourceCulture);
            }
        }
        
        internal static string SampleEvaluation_TotalBook {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(StringProtection.StringDecoder.Decode(12132), resourceCulture);
            }
        }
    }
}
