// Stands in for the WPF controls of Telerik's diagram, ribbon and toolbar libraries (compile shapes, no rendering).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.Diagrams;
using Telerik.Windows.Diagrams.Core;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    public class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class Theme
    {
    }

    public static class StyleManager
    {
        public static Theme ApplicationTheme { get; set; }
    }

    public class RadDiagram : Control, IGraphInternal
    {
        public ObservableCollection<IShape> Shapes { get; } = new ObservableCollection<IShape>();

        public ObservableCollection<IConnection> Connections { get; } = new ObservableCollection<IConnection>();

        public IEnumerable<object> Items
        {
            get { return Shapes.Select(s => s.Content).Concat(Connections.Select(c => c.Content)); }
        }

        /// <summary>
        /// This stub only stores the graph source, whereas in Telerik setting it fills the diagram
        /// with shapes and connections for its items.
        /// </summary>
        public object GraphSource { get; set; }

        private object selectedItem;

        /// <summary>Setting another item raises SelectionChanged with the old item removed and the new one added.</summary>
        public object SelectedItem
        {
            get { return selectedItem; }
            set
            {
                if (Equals(selectedItem, value))
                    return;
                object old = selectedItem;
                selectedItem = value;
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(Selector.SelectionChangedEvent,
                    old == null ? new object[0] : new[] { old }, value == null ? new object[0] : new[] { value }));
            }
        }

        public IEnumerable<object> SelectedItems
        {
            // This stub holds at most the one SelectedItem, whereas Telerik's diagram lets many
            // items be selected at once.
            get { return SelectedItem == null ? new object[0] : new[] { SelectedItem }; }
        }

        public bool IsEditable { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>
        /// This stub never raises this event, ShapeDeserialized or the two connection manipulation
        /// events, since only the class can raise them and it does not. Telerik raises them on
        /// clicks, on deserialization and on connector drags.
        /// </summary>
        public event EventHandler<ShapeRoutedEventArgs> ShapeClicked;

        public event EventHandler<ShapeSerializationRoutedEventArgs> ShapeDeserialized;

        public event EventHandler<ManipulationRoutedEventArgs> ConnectionManipulationStarted;

        public event EventHandler<ManipulationRoutedEventArgs> ConnectionManipulationCompleted;

        /// <summary>Nothing is drawn here, so the image written is an empty one of the margin's size.</summary>
        public void ExportToImage(Stream stream, Rect? bounds, Size? returnImageSize, Size size, Brush background, Thickness margin, double dpi)
        {
            // Telerik renders the diagram into the stream, but this stub draws nothing. Each side
            // is at least 1 pixel, so a uniform margin of 10 gives a blank 20 by 20 PNG and a zero
            // margin gives a 1 by 1 one.
            int width = Math.Max(1, (int)(margin.Left + margin.Right));
            int height = Math.Max(1, (int)(margin.Top + margin.Bottom));
            using (var bitmap = new System.Drawing.Bitmap(width, height))
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            stream.Position = 0;
        }
    }

    public class RadDiagramShapeBase : ContentControl, IShape
    {
        public string Id { get; set; } = Guid.NewGuid().ToString();

        public Point Position { get; set; }

        public bool UseDefaultConnectors { get; set; } = true;

        public Collection<RadDiagramConnector> Connectors { get; } = new Collection<RadDiagramConnector>();
    }

    public class RadDiagramShape : RadDiagramShapeBase
    {
        public Geometry Geometry { get; set; }
    }

    public class RadDiagramConnector : Control, IConnector
    {
        public Point Offset { get; set; }
    }

    public class RadDiagramConnection : ContentControl, IConnection
    {
        public string Id { get; set; } = Guid.NewGuid().ToString();

        public IShape Source { get; set; }

        public IShape Target { get; set; }

        public string SourceConnectorPosition { get; set; }

        public string TargetConnectorPosition { get; set; }

        public IConnector SourceConnectorResult { get; set; }

        public IList<Point> ConnectionPoints { get; } = new List<Point>();
    }

    /// <summary>An overview of a diagram; shows nothing here.</summary>
    public class RadDiagramNavigationPane : Control
    {
        public static readonly DependencyProperty DiagramProperty =
            DependencyProperty.Register("Diagram", typeof(RadDiagram), typeof(RadDiagramNavigationPane));

        public RadDiagram Diagram
        {
            get { return (RadDiagram)GetValue(DiagramProperty); }
            set { SetValue(DiagramProperty, value); }
        }
    }

    public class RadToolBarTray : ItemsControl
    {
    }

    public class RadRibbonView : ItemsControl
    {
        public string ApplicationName { get; set; }
    }

    public class RadRibbonTab : ItemsControl
    {
    }

    public class RadRibbonGroup : ItemsControl
    {
    }

    public class RadRibbonButton : Button
    {
    }

    public class RadRibbonToggleButton : ToggleButton
    {
    }
}

namespace Telerik.Windows.Controls.Diagrams
{
    public class ShapeRoutedEventArgs : RoutedEventArgs
    {
        public ShapeRoutedEventArgs(IShape shape)
        {
            Shape = shape;
        }

        public IShape Shape { get; }
    }

    public class ShapeSerializationRoutedEventArgs : RoutedEventArgs
    {
        public ShapeSerializationRoutedEventArgs(IShape shape, SerializationInfo serializationInfo)
        {
            Shape = shape;
            SerializationInfo = serializationInfo;
        }

        public IShape Shape { get; }

        public SerializationInfo SerializationInfo { get; }
    }

    public class ManipulationRoutedEventArgs : RoutedEventArgs
    {
        public ManipulationRoutedEventArgs(IShape shape, IConnection connection, IConnector connector, ManipulationStatus manipulationStatus)
        {
            Shape = shape;
            Connection = connection;
            Connector = connector;
            ManipulationStatus = manipulationStatus;
        }

        public IShape Shape { get; }

        public IConnection Connection { get; }

        public IConnector Connector { get; }

        public ManipulationStatus ManipulationStatus { get; }
    }
}
