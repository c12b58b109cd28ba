using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;

using TeamMateVSTO.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;

using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms
{
    public partial class HeatMapForm : BaseForm
    {
    }
}
