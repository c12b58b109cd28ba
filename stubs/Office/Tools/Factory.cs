// Stand-in for the VSTO runtime's factory (Microsoft.Office.Tools.Factory): makes an add-in's task pane and
// smart tag collections.
namespace Microsoft.Office.Tools
{
    public interface Factory
    {
        CustomTaskPaneCollection CreateCustomTaskPaneCollection(System.IServiceProvider serviceProvider, object hostItemProvider,
            string primaryCookie, string identifier, object containerComponent);

        SmartTagCollection CreateSmartTagCollection(System.IServiceProvider serviceProvider, object hostItemProvider,
            string primaryCookie, string identifier, object containerComponent);
    }
}

namespace Microsoft.Office.Tools.Excel
{
    // Stand-in for the Excel flavour of the VSTO factory (what Globals.Factory is in an Excel add-in).
    public class ApplicationFactory : Microsoft.Office.Tools.Factory
    {
        public CustomTaskPaneCollection CreateCustomTaskPaneCollection(System.IServiceProvider serviceProvider, object hostItemProvider,
            string primaryCookie, string identifier, object containerComponent)
        {
            return new CustomTaskPaneCollection();
        }

        public SmartTagCollection CreateSmartTagCollection(System.IServiceProvider serviceProvider, object hostItemProvider,
            string primaryCookie, string identifier, object containerComponent)
        {
            return new SmartTagCollection();
        }
    }
}
