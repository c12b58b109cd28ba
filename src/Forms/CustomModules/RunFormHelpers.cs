using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Number format facts of the user's culture.
    /// </summary>
    public static class DataSemiHelper
    {
        public static string GetCurrentDecimalSeparator()
        {
            return Utils.CultureInfo.NumberFormat.NumberDecimalSeparator;
        }
    }

    /// <summary>
    /// Facts of the add-in's settings that the run statistics report.
    /// </summary>
    public static class CDBHelper
    {
        /// <summary>
        /// The language of the add-in's interface.
        /// </summary>
        public static string GetCurrentLanguage()
        {
            return BaseForm.model_.Settings.UICulture;
        }
    }
}
