using System.Reflection;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;

namespace TeamMateVSTO.Controls
{
    public partial class OwnRefEdit
    {
        public OwnRefEdit()
        {
            InitializeComponent();
            _addressTxt.Enter += AddressTxtOnEnter;
        }

        /// <summary>
        /// From now on a selection on a sheet writes its address into the box.
        /// </summary>
        private void SinkEvents()
        {
            BaseForm.model_.ExcelApplication.SheetSelectionChange += ExcelEvent_SheetSelectionChange;
        }

        private void UnsinkEvents()
        {
            BaseForm.model_.ExcelApplication.SheetSelectionChange -= ExcelEvent_SheetSelectionChange;
        }
    }

    /// <summary>
    /// Calls Excel's range members by name, as late binding does.
    /// </summary>
    internal static class ExcelUtility
    {
        public static T RangeInvoke<T>(Range range, string name, object[] args)
        {
            return (T)range.GetType().InvokeMember(name, BindingFlags.InvokeMethod | BindingFlags.OptionalParamBinding | BindingFlags.Public | BindingFlags.Instance, null, range, args);
        }
    }

    internal static class UnsafeNativeMethods
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(System.IntPtr hwnd);
    }
}
