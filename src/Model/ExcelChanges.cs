/*
 * Turns off Excel alerts, events, status bar and screen updating when an instance is created, and
 * turns them back on when it is disposed, so a using block brackets the changes made meanwhile.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace TeamMateVSTO.Model
{
    internal class ExcelChanges : IDisposable
    {
        private readonly Application _excelApplication;
        private bool _disposed;

        public ExcelChanges(Application excelApplication_)
        {
            _excelApplication = excelApplication_;
            Disable(excelApplication_);
            // Set only after Disable returns; if Disable throws, the constructor fails, no
            // instance exists and nothing is restored.
            _disposed = true;
        }

        public void Dispose()
        {
            // Settings are restored only when the constructor turned them off.
            if (_disposed)
                Enable(_excelApplication);
        }

        /// <summary>
        /// Sets all four flags to true, not to the values they had before Disable ran.
        /// </summary>
        public static void Enable(Application excelApplication_)
        {
            excelApplication_.EnableEvents = true;
            excelApplication_.ScreenUpdating = true;
            excelApplication_.DisplayStatusBar = true;
            excelApplication_.DisplayAlerts = true;
        }

        public static void Disable(Application excelApplication_)
        {
            excelApplication_.DisplayAlerts = false;
            excelApplication_.EnableEvents = false;
            excelApplication_.DisplayStatusBar = false;
            excelApplication_.ScreenUpdating = false;
        }
    }
}
