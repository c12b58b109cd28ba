namespace TeamMateVSTO.Model
{
    public partial class AddInModel
    {
        /// <summary>
        /// The add-in's model of the host's Application, created when the add-in starts
        /// (ThisAddIn_Startup); reads the install folder and the user's settings.
        /// </summary>
        internal AddInModel(Microsoft.Office.Interop.Excel.Application application)
        {
            ExcelApplication = application;
            ReadSettings();
            LoadSettings();
        }
    }
}
