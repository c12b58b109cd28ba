using System;
using System.IO;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Model;

namespace AddIn.Tests
{
    /// <summary>
    /// Excel's stand-in with one workbook opened from CSV text, and the add-in's model created on it as the
    /// start-up does. Tests begin behind the licence check: the model is marked licensed as InitExcelApp
    /// leaves it after a valid licence, and set up as the first ribbon click does (InitWB).
    /// </summary>
    internal sealed class Workbench : IDisposable
    {
        private readonly string file_;
        public Application App { get; }
        public AddInModel Model { get; }
        public Worksheet Sheet => (Worksheet)App.ActiveSheet;

        public Workbench(string csv)
        {
            file_ = Path.Combine(Path.GetTempPath(), "addin-test-" + Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file_, csv);
            App = new Application();
            App.Workbooks.Open(file_);
            Model = new AddInModel(App);
            BaseForm.model_ = Model;
            Model.isLicenceVersion = true;
            Model.InitWB();
        }

        public void Dispose()
        {
            File.Delete(file_);
        }
    }
}
