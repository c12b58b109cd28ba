/*
 * Gives this partial form class two static, parameterless predicates whose results never change:
 * one always returns true and the other always returns false.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.CSharp.RuntimeBinder;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using Telerik.Windows.Controls;

namespace TeamMateVSTO.Forms
{
    public partial class LeadSchedulerForm : BaseForm
    {
        /// <summary>
        /// Being static with no parameters, it needs no form instance and can be passed wherever a
        /// Func&lt;bool&gt; is expected.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }
    }
}
