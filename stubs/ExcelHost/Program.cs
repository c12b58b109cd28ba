// Stand-in for Excel's program: opens the CSV files of its command line as workbooks and shows the host window.
using System;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ExcelHost
{
    internal static class Program
    {
        // mono ExcelHost.exe [file.csv ...]
        [STAThread]
        private static void Main(string[] args)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            // An exception of the add-in's windows is printed, and the host window stays up.
            System.Windows.Forms.Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            System.Windows.Forms.Application.ThreadException += (sender, e) => Console.WriteLine("error: " + e.Exception);

            var application = new Excel.Application();
            foreach (var file in args)
            {
                try
                {
                    var workbook = application.Workbooks.Open(Path.GetFullPath(file));
                    Console.WriteLine("opened: " + workbook.Name);
                }
                catch (Exception e)
                {
                    Console.WriteLine("cannot open " + file + ": " + e.Message);
                }
            }

            System.Windows.Forms.Application.Run(new HostWindow(application));
            Console.WriteLine("host closed");
        }
    }
}
