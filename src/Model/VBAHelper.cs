using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Runs the macros of the helper add-in through Excel, with the arguments each call passes.
    /// </summary>
    internal class VBAHelper
    {
        private readonly Application application_;

        internal VBAHelper(Application application)
        {
            application_ = application;
        }

        internal void RunVBA4P(Workbook wb, string text, string arg1, string arg2, string arg3, string arg4, bool arg5)
        {
            application_.Run(text, arg1, arg2, arg3, arg4, arg5);
        }

        internal void RunVBA1(string text)
        {
            application_.Run(text);
        }

        internal void RunVBA(string text, string action, string toolname, string arg)
        {
            application_.Run(text, action, toolname, arg);
        }
    }
}
