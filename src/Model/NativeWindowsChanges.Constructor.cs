namespace TeamMateVSTO.Model
{
    using System;
    using System.Windows.Forms;
    using TeamMateVSTO.Forms;

    public partial class NativeWindowsChanges
    {
        /// <summary>
        /// Takes Excel's main window as the owner of the dialogs shown while it lives; Dispose lets it go.
        /// </summary>
        public NativeWindowsChanges()
        {
            xlMain = new NativeWindow();
            xlMain.AssignHandle(new IntPtr(BaseForm.model_.ExcelApplication.Hwnd));
        }
    }
}
