namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class CurrentWorksheetTest
    {
        /// <summary>
        /// Parameters of the step stored under their number: whether the queries of the source
        /// workbook are refreshed before it is read, and whether refresh errors are passed over.
        /// No form of this program sets them, so they read as unset (no refresh).
        /// </summary>
        private enum ParamEnum
        {
            UpdateQueries,
            IgnoreErrorsQueries
        }

        /// <summary>
        /// Key of a flag of the step: when set, the large-file mode closes the source workbook without
        /// looking for later source steps that read the same file. No form of this program sets it.
        /// </summary>
        private const string prmUpTestNavigationMoved = "UpTestNavigationMoved";

        private static class Locale
        {
            /// <summary>A repeated header name and its count, as duplicate names are numbered elsewhere.</summary>
            internal const string ColumnX = "{0} {1}";
        }
    }
}
