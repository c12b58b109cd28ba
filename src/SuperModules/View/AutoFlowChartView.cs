using System.Windows.Controls;

namespace TeamMateVSTO.SuperModules.View
{
    /// <summary>
    /// The flow-chart view of super modules; PathConverter reads its assembly to build resource
    /// addresses.
    /// </summary>
    public class AutoFlowChartView : UserControl
    {
    }
}
