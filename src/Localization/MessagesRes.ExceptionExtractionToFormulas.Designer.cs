#pragma warning disable 1591

namespace TeamMateVSTO.Localization {
    
    
    internal partial class MessagesRes {
        
        internal static string ExceptionExtractionForm_Criteria_Less_Or_Equals {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionExtractionForm_Criteria_Less_Or_Equals", resourceCulture);
            }
        }
        
        internal static string ExceptionExtractionForm_Criteria_Not_Equals {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionExtractionForm_Criteria_Not_Equals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value in the criteria B8 must not be empty..
        /// </summary>
        internal static string ExceptionExtractionForm_Criteria_NotBlank {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionExtractionForm_Criteria_NotBlank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string ExceptionExtractionForm_Error {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionExtractionForm_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extraction Report.
        /// </summary>
        internal static string ExceptionExtractionForm_Extraction_Report {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionExtractionForm_Extraction_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No records matched your criteria, cannot create report..
        /// </summary>
        internal static string ExceptionExtractionForm_No_records_matched_your_criteria__cannot_create_report {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionExtractionForm_No_records_matched_your_criteria__cannot_create_report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Extraction Report.
        /// </summary>
        internal static string ExceptionExtractionForm_Sheet_Extraction_Report {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionExtractionForm_Sheet_Extraction_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TeamMate Analytics - Extraction Report.
        /// </summary>
        internal static string ExceptionExtractionForm_Sheet_Extraction_WK {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionExtractionForm_Sheet_Extraction_WK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        internal static string ExceptionTest_1And2RadioButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_1And2RadioButton__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria 1 and Criteria 2.
        /// </summary>
        internal static string ExceptionTest_1And2RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_1And2RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only Criteria 1.
        /// </summary>
        internal static string ExceptionTest_1OnlyRadioButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_1OnlyRadioButton__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only the criteria 1.
        /// </summary>
        internal static string ExceptionTest_1OnlyRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_1OnlyRadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        internal static string ExceptionTest_1Or2RadioButton__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_1Or2RadioButton__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria 1 or criteria 2.
        /// </summary>
        internal static string ExceptionTest_1Or2RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_1Or2RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to And.
        /// </summary>
        internal static string ExceptionTest_And1Label__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_And1Label__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to And.
        /// </summary>
        internal static string ExceptionTest_And2Label__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_And2Label__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column B.
        /// </summary>
        internal static string ExceptionTest_CalculatedColumn_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_CalculatedColumn_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell B8.
        /// </summary>
        internal static string ExceptionTest_CalculatedColumn_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_CalculatedColumn_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria 1.
        /// </summary>
        internal static string ExceptionTest_Criteria1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Criteria1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        internal static string ExceptionTest_Criteria1Label__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Criteria1Label__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria 1.
        /// </summary>
        internal static string ExceptionTest_Criteria1Label__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Criteria1Label__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria 2.
        /// </summary>
        internal static string ExceptionTest_Criteria2 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Criteria2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        internal static string ExceptionTest_Criteria2Label__Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Criteria2Label__Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria 2.
        /// </summary>
        internal static string ExceptionTest_Criteria2Label__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Criteria2Label__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria Met.
        /// </summary>
        internal static string ExceptionTest_CriteriaMetResponse_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_CriteriaMetResponse_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes or No.
        /// </summary>
        internal static string ExceptionTest_CriteriaMetResponse_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_CriteriaMetResponse_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria Not Met.
        /// </summary>
        internal static string ExceptionTest_CriteriaNotMetResponse_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_CriteriaNotMetResponse_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No or Yes.
        /// </summary>
        internal static string ExceptionTest_CriteriaNotMetResponse_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_CriteriaNotMetResponse_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Date of the criteria 1.
        /// </summary>
        internal static string ExceptionTest_Date1RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Date1RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Date of the criteria 2.
        /// </summary>
        internal static string ExceptionTest_Date2RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Date2RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The values of the field of the criteria 1.
        /// </summary>
        internal static string ExceptionTest_Field1RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Field1RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The values of the field of the criteria 2.
        /// </summary>
        internal static string ExceptionTest_Field2RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Field2RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string ExceptionTest_NoneRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_NoneRadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The criteria 1 and 2 must be met.
        /// </summary>
        internal static string ExceptionTest_OneAnd2RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_OneAnd2RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The criteria 1 or 2 must be met.
        /// </summary>
        internal static string ExceptionTest_OneOr2RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_OneOr2RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The criteria 1 must be met.
        /// </summary>
        internal static string ExceptionTest_Only1RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Only1RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        internal static string ExceptionTest_OutputSheet_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_OutputSheet_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sheet Name.
        /// </summary>
        internal static string ExceptionTest_OutputSheet_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_OutputSheet_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A PivotTable.
        /// </summary>
        internal static string ExceptionTest_PivotRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_PivotRadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A one column Report.
        /// </summary>
        internal static string ExceptionTest_ReportRadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_ReportRadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        internal static string ExceptionTest_This_Caption {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_This_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This widget is used to create a test.
        /// </summary>
        internal static string ExceptionTest_This_Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_This_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The values in the criteria 1.
        /// </summary>
        internal static string ExceptionTest_Values1RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Values1RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The values in the criteria 2.
        /// </summary>
        internal static string ExceptionTest_Values2RadioButton__Text {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("ExceptionTest_Values2RadioButton__Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Friday.
        /// </summary>
        internal static string Exp_Friday {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Exp_Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Monday.
        /// </summary>
        internal static string Exp_Monday {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Exp_Monday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saturday.
        /// </summary>
        internal static string Exp_Saturday {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Exp_Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        internal static string Exp_Sunday {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Exp_Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        internal static string Exp_Thursday {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Exp_Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        internal static string Exp_Tuesday {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Exp_Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        internal static string Exp_Wednesday {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Exp_Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait ⌛.
        /// </summary>
        internal static string FeedbackForm_Please_wait {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FeedbackForm_Please_wait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thank you 🙏.
        /// </summary>
        internal static string FeedbackForm_Thank_you {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FeedbackForm_Thank_you", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All.
        /// </summary>
        internal static string Files_All {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All files (*. *).
        /// </summary>
        internal static string Files_All_files {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_All_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Pictures (*.jpg; *.jpeg; *.png)|*.jpg; *.jpeg; *.png.
        /// </summary>
        internal static string Files_All_Pictures {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_All_Pictures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV.
        /// </summary>
        internal static string Files_CSV {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_CSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delimited.
        /// </summary>
        internal static string Files_Delimited {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_Delimited", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Excel.
        /// </summary>
        internal static string Files_Excel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_Excel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to License file.
        /// </summary>
        internal static string Files_License_file {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_License_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log files.
        /// </summary>
        internal static string Files_Log_files {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_Log_files", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF documents (*.pdf).
        /// </summary>
        internal static string Files_Pdf {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_Pdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TXT.
        /// </summary>
        internal static string Files_TXT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_TXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML.
        /// </summary>
        internal static string Files_XML {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Files_XML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range cannot contain multiple selections.
        /// </summary>
        internal static string FillCells_No_multiple_selections {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FillCells_No_multiple_selections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to How many days later as maximum.
        /// </summary>
        internal static string FillCellsForm_Maximum_Date {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FillCellsForm_Maximum_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify range for random items!.
        /// </summary>
        internal static string FillCellsForm_Please_specify_range_for_random_items {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FillCellsForm_Please_specify_range_for_random_items", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify range to fill cells!.
        /// </summary>
        internal static string FillCellsForm_Please_specify_range_to_fill_cells {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FillCellsForm_Please_specify_range_to_fill_cells", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Separator.
        /// </summary>
        internal static string FillCellsForm_Separator {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FillCellsForm_Separator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter Not be completed at this moment!.
        /// </summary>
        internal static string Filter_Not_be_completed {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Filter_Not_be_completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Column.
        /// </summary>
        internal static string FixDatesForm_Column_Date {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FixDatesForm_Column_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conflicted dates.
        /// </summary>
        internal static string FixDatesForm_Conflicted_dates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FixDatesForm_Conflicted_dates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        internal static string FixDatesForm_None {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FixDatesForm_None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify day part in the mask..
        /// </summary>
        internal static string FixDatesForm_Please_specify_day_part_in_the_mask {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FixDatesForm_Please_specify_day_part_in_the_mask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify month part in the mask..
        /// </summary>
        internal static string FixDatesForm_Please_specify_month_part_in_the_mask {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FixDatesForm_Please_specify_month_part_in_the_mask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please specify year part in the mask..
        /// </summary>
        internal static string FixDatesForm_Please_specify_year_part_in_the_mask {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FixDatesForm_Please_specify_year_part_in_the_mask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some rows has conflicts.
        /// </summary>
        internal static string FixDatesForm_Some_rows_has_conflicts {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FixDatesForm_Some_rows_has_conflicts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please before fixing conflicted Dates, locate Date Column and Mask..
        /// </summary>
        internal static string FixDatesForm_Step_Fixing_Dates {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FixDatesForm_Step_Fixing_Dates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        internal static string Forms_Cancel {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Forms_Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        internal static string Forms_Default {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Forms_Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        internal static string Forms_OK {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("Forms_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No formulas detected on selected range.
        /// </summary>
        internal static string FormulaBuilderForm_ErrorFormula {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FormulaBuilderForm_ErrorFormula", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formulas were detected.
        /// </summary>
        internal static string FormulashaveBeenDetected {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("FormulashaveBeenDetected", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
