namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Fixed texts and keys that the forms and the model share.
    /// </summary>
    public static class Constants
    {
        public const string Empty = "";
        public const string NEW_LINE = "\n";

        /// <summary>
        /// Sort order of a pivot field that keeps the items as placed (Excel's xlManual).
        /// </summary>
        public const int xlManual = -4135;

        /// <summary>
        /// First value of the int policies of Config: the policy stays as the add-in sets it.
        /// </summary>
        public const int OPT_DEFAULT = 0;

        public const string DateFormatFour = "yyyy";
        public const string LabelStandardWithoutBold = "{0} ({1})";

        /// <summary>
        /// Key of a result column's extended properties that holds its DataType.
        /// </summary>
        public const string TYPE = "DataType";
        public const string EXTENDED_PROPERTIES_FIELD_TYPE = "DataType";

        public const string FILTER_FILE_FORMAT = "{0} (*.xml)|*.xml|{1} (*.txt)|*.txt";
        public const string FILTER_TYPE_FORMAT = "{0}|*.*";
        public const string MULTIPLE_FILE_FORMAT = "{0}\\{1}_{2}{3}";
        public const string RECORD_FORMAT = "\n{0}: {1}";

        public const string LOG_FILE_EXT = ".log";
        public const string LOG_FILE_MASK = "*.log";

        public const string NullID = "#";
        public const string ShiftID = ";";
        public const string ComplexID = "*";

        public const string TemplateName = "Template";
        public const string CoaName = "COA";

        public const string CommentsData_tc = "CommentsData_tc.xml";
        public const string CommentsData_cp = "CommentsData_cp.xml";
        public const string CommentsData_Date = "CommentsData_Date.xml";

        /// <summary>
        /// Names of the test properties that a database test reads.
        /// </summary>
        public const string EnableDatabaseConnectionGuide = "EnableDatabaseConnectionGuide";
        public const string UseDataQuery = "UseDataQuery";
        public const string PivotTableOutput = "PivotTableOutput";

        public const string VIEW_NEW_MODULE_SELECT = "View_New_Module_Select";

        public static class Comments
        {
            public const string Title = "Tool";
            public const string Date = "Date";
            public const string Source = "{2}: {0} / {1}";
            public const string Separator = "\n";
            public const string LocationDelimiter = "!";
        }

        public static class Files
        {
            public const string TeamMateMsg = "TeamMateMsg.txt";
        }

        public static class Directories
        {
            public const string ADDINDIRECTORY = "TeamMateAnalytics";
        }

        public static class Strings
        {
            public const string NofDecimal = "#,##0.00";
            public const string NofDecimalHidden = "#,##0";
        }

        public static class Reports
        {
            public const string SAMPLE_EVAL = "Sample_Evaluation";
        }
    }
}
