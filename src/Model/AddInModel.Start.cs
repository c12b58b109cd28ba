using System;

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
            // The host's R1C1 letters, which the pivot sources and links are converted with.
            R_Cult = Convert.ToString(application.International[Microsoft.Office.Interop.Excel.XlApplicationInternational.xlUpperCaseRowLetter]);
            C_Cult = Convert.ToString(application.International[Microsoft.Office.Interop.Excel.XlApplicationInternational.xlUpperCaseColumnLetter]);
            LB = "[";
            RB = "]";
            ReadSettings();
            LoadSettings();
        }
    }
}
