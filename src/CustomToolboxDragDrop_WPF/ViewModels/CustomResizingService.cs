using Telerik.Windows.Diagrams.Core;

namespace CustomToolboxDragDrop_WPF.ViewModels
{
    /// <summary>
    /// Resizing service of the super-module diagram, kept beside CustomRRotationService; it resizes
    /// as the base service does.
    /// </summary>
    public class CustomResizingService : ResizingService
    {
        public CustomResizingService(IGraphInternal graph)
            : base(graph)
        {
        }
    }
}
