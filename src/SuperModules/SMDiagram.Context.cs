using System.Windows.Controls.Primitives;
using System.Windows.Data;
using CustomToolboxDragDrop_WPF.ViewModels;
using Telerik.Windows.Controls.Diagrams.Extensions;
using Telerik.Windows.DragDrop;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.SuperModules
{
    /// <summary>
    /// The constructor of SMDiagram: SMDiagram.xaml builds the elements and attaches the handlers
    /// it names; here the diagram gets its context (DataContext and graph source), the order and
    /// highlight toggles their bindings, and the handlers the markup does not attach are wired.
    /// </summary>
    public partial class SMDiagram
    {
        public SMDiagram()
        {
            InitializeComponent();

            DiagramContext = new DiagramContextViewModel { DiagramSource = new DiagramGraphSource() };
            DataContext = DiagramContext;
            Diagram_.GraphSource = DiagramContext.DiagramSource;
            ButtonShowOrder.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsShowOrder") { Mode = BindingMode.TwoWay });
            ButtonHighlight.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsHighlight") { Mode = BindingMode.TwoWay });

            _customResizingService = new CustomResizingService(Diagram_);
            _customRotationService = new CustomRRotationService(Diagram_);

            Diagram_.SelectionChanged += DiagramOnSelectionChanged;
            Diagram_.PreviewKeyDown += DiagramOnKeyDown;
            Diagram_.PreviewKeyUp += DiagramOnKeyUp;
            DragDropManager.AddDragInitializeHandler(panel1, OnDragInitialize);
            DragDropManager.AddDragInitializeHandler(panel2, OnDragInitialize);
            DragDropManager.AddDragInitializeHandler(panel3, OnDragInitialize);
            SerializationService.Default.ItemSerializing += Default_ItemSerializing;
            Unloaded += SMDiagram_Unloaded;
        }
    }
}
