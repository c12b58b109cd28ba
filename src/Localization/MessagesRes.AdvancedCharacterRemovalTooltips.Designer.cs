namespace TeamMateVSTO.Localization {
    internal partial class MessagesRes {
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_closing_square_bracket {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_closing_square_bracket", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_colon {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_colon", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_comma {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_comma", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_copyright {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_copyright", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_cross_hatch {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_cross_hatch", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_data_link_escape {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_data_link_escape", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_degree_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_degree_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_delete {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_delete", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_device_control_2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_device_control_2", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_device_control_4 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_device_control_4", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_division_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_division_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_dollar_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_dollar_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_eight {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_eight", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_end_of_mediumm_control_y_interrupt {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_end_of_mediumm_control_y_interrupt", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_end_of_text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_end_of_text", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_end_of_transmission {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_end_of_transmission", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_end_transmission_block {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_end_transmission_block", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_enquiry {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_enquiry", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_equals_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_equals_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_eschape {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_eschape", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_exclamation_mark {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_exclamation_mark", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_feminine_ordinal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_feminine_ordinal", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_file_separator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_file_separator", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_five {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_five", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_form_feed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_form_feed", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_four {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_four", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_fraction_one_fourth {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_fraction_one_fourth", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_fraction_one_half {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_fraction_one_half", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_fraction_three_fourths {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_fraction_three_fourths", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_general_currency_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_general_currency_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_greater_than_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_greater_than_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_group_separator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_group_separator", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_horizontal_tab {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_horizontal_tab", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_hyphen {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_hyphen", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_inverted_exclamation {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_inverted_exclamation", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_inverted_question_mark {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_inverted_question_mark", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_left_angle_quote {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_left_angle_quote", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_less_than_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_less_than_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_line_feed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_line_feed", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_lowercase {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_lowercase", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_macron_accent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_macron_accent", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_masculine_ordinal {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_masculine_ordinal", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_micro_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_micro_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_middle_dot {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_middle_dot", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_multiply_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_multiply_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_negative_acknowledge {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_negative_acknowledge", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_nine {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_nine", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_non_breaking_space {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_non_breaking_space", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_not_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_not_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_null_character {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_null_character", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_one {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_one", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_opening_curly_brace {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_opening_curly_brace", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_opening_parentheses {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_opening_parentheses", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_opening_single_quote {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_opening_single_quote", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_opening_square_bracket {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_opening_square_bracket", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_paragraph_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_paragraph_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_percent_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_percent_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_period {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_period", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_plus {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_plus", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_plus_or_minus {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_plus_or_minus", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_pound_sterling {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_pound_sterling", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_question_mark {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_question_mark", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_quotation_mark {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_quotation_mark", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_record_separator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_record_separator", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_registered_trademark {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_registered_trademark", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_reverse_slant__backslash_ {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_reverse_slant__backslash_", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_right_angle_quote {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_right_angle_quote", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_section_sign {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_section_sign", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_semicolon {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_semicolon", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_seven {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_seven", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_shift_in {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_shift_in", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_shift_out {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_shift_out", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_six {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_six", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_slant {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_slant", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__acute_accent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__acute_accent", resourceCulture);
            }
        }
        
        internal static string AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__circumflex_accent {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("AdvancedCharacterRemovalForm_tooltipPrefixes_small_a__circumflex_accent", resourceCulture);
            }
        }
    }
}
