using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using CustomToolboxDragDrop_WPF.ViewModels;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Diagrams.Extensions;
using Telerik.Windows.DragDrop;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.SuperModules
{
    /// <summary>
    /// The part of SMDiagram that SMDiagram.xaml describes: the named elements, their layout and
    /// the handlers the markup attaches, built in code (the markup is not compiled into the
    /// add-in). The constructor sets up the diagram's context and the handlers of the code-behind.
    /// </summary>
    public partial class SMDiagram
    {
        internal Grid MainLayout;
        internal RadRibbonView RibbonView_;
        internal RadRibbonGroup panel1;
        internal RadRibbonGroup panel2;
        internal RadRibbonGroup panel3;
        internal RadRibbonToggleButton ButtonShowOrder;
        internal RadRibbonToggleButton ButtonHighlight;
        internal RadRibbonButton BtnDelete;
        internal RadRibbonButton BtnDbProperty;
        internal RadRibbonButton BtnProperty;
        internal RadDiagram Diagram_;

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

        private void InitializeComponent()
        {
            MainLayout = new Grid();
            MainLayout.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            MainLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            RibbonView_ = new RadRibbonView();
            panel1 = new RadRibbonGroup();
            panel2 = new RadRibbonGroup();
            panel3 = new RadRibbonGroup();
            var actions = new RadRibbonGroup();
            ButtonShowOrder = new RadRibbonToggleButton();
            ButtonHighlight = new RadRibbonToggleButton();
            BtnDelete = ActionButton(Delete_OnClick);
            BtnDbProperty = ActionButton(DBProperty_OnClick);
            BtnProperty = ActionButton(TableProperty_OnClick);
            actions.Items.Add(ButtonShowOrder);
            actions.Items.Add(ButtonHighlight);
            actions.Items.Add(BtnDelete);
            actions.Items.Add(ActionButton(Exception_OnClick));
            actions.Items.Add(ActionButton(Option_OnClick));
            actions.Items.Add(ActionButton(Worksheet_OnClick));
            actions.Items.Add(BtnDbProperty);
            actions.Items.Add(BtnProperty);
            actions.Items.Add(ActionButton(Layout_OnClick));
            actions.Items.Add(ActionButton(SaveRun_OnClick));
            actions.Items.Add(ActionButton(Save_OnClick));
            actions.Items.Add(ActionButton(SaveOnly_OnClick));
            actions.Items.Add(ActionButton(Help_OnClick));
            var groups = new StackPanel { Orientation = Orientation.Horizontal };
            groups.Children.Add(panel1);
            groups.Children.Add(panel2);
            groups.Children.Add(panel3);
            groups.Children.Add(actions);
            RibbonView_.Template = null;
            var ribbon = new DockPanel();
            ribbon.Children.Add(RibbonView_);
            ribbon.Children.Add(groups);
            Grid.SetRow(ribbon, 0);
            MainLayout.Children.Add(ribbon);

            Diagram_ = new RadDiagram();
            Diagram_.ShapeDeserialized += RadDiagram_ShapeDeserialized;
            Diagram_.ShapeClicked += Diagram__OnShapeClicked;
            Diagram_.MouseDoubleClick += Diagram__OnMouseDoubleClick;
            Diagram_.ConnectionManipulationStarted += Diagram__OnConnectionManipulationStarted;
            Diagram_.ConnectionManipulationCompleted += Diagram__OnConnectionManipulationCompleted;
            Diagram_.KeyUp += Diagram__OnKeyUp;
            Grid.SetRow(Diagram_, 1);
            MainLayout.Children.Add(Diagram_);

            Content = MainLayout;
        }

        private static RadRibbonButton ActionButton(RoutedEventHandler click)
        {
            var button = new RadRibbonButton();
            button.Click += click;
            return button;
        }
    }
}
