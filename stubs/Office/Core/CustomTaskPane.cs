// Stand-in for Office's task pane interface (Microsoft.Office.Core.CustomTaskPane), which the VSTO pane also is.
namespace Microsoft.Office.Core
{
    public interface CustomTaskPane
    {
        int Width { get; set; }

        int Height { get; set; }

        bool Visible { get; set; }

        string Title { get; }
    }
}
