// Stand-in for Office's ribbon interfaces (Microsoft.Office.Core): the host asks the add-in for its ribbon XML
// and calls the callbacks the XML names with the clicked control.
namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonControl
    {
        string Id { get; }

        string Tag { get; }

        object Context { get; }
    }

    public interface IRibbonUI
    {
        void Invalidate();

        void InvalidateControl(string ControlID);
    }
}
