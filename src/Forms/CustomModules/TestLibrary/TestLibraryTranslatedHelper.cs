/*
 * Holds fixed analytics labels the test library sends with a run, for a subsequent run, a
 * delimited file source and the current Excel workbook.
 */
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>The analytics labels the test library sends with a run.</summary>
    public static class TestLibraryTranslatedHelper
    {
        /// <summary>
        /// Each value is its constant's name without the Analytics and t-number prefix and the
        /// RadioButton and RunText parts.
        /// </summary>
        public const string Analytics_t0000_Subsequent_Run_Default_Run_RadioButton_RunText = "Subsequent_Run_Default_Run";
        public const string Analytics_t0001_DelimitedFile_Default_Run_RadioButton__RunText = "DelimitedFile_Default_Run";
        public const string Analytics_t0003_Excel_FromCurrentWorkbook_RunText = "Excel_FromCurrentWorkbook";
    }
}
