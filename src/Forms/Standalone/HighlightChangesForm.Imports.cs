#region Imports

using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using TeamMateVSTO.Model;
using System.Windows;
using TeamMateVSTO.Localization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;

#endregion Imports

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class HighlightChangesForm : BaseForm
    {
    }
}
