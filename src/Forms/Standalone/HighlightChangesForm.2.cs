#region Imports

using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using TeamMateVSTO.Model;
using System.Windows;
using TeamMateVSTO.Localization;
using TeamMateVSTO.FormSynchronizer;
using TeamMateVSTO.Forms.ExportComprehensiveBackup;
using TeamMateVSTO.Ribbon;
using TeamMateVSTO.SideControls;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using TeamMateVSTO.Forms.RemediationPlan;
using TeamMateVSTO.AI;
using System.Runtime.CompilerServices;

#endregion Imports

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class HighlightChangesForm : BaseForm
    {
    }
}
