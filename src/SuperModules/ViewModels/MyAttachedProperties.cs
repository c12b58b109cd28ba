/*
 * Attached properties that build the ports and routes of Telerik diagram items from bound data.
 * Setting the connection-point list on a connection replaces or extends its route points. Setting
 * the connector value on a shape switches off its default connectors and clears its geometry; when
 * the shape's content is a test node, it adds two input ports on one edge and one output port on
 * the other. The callbacks run only when the stored value changes, so assigning the same list
 * instance again does nothing.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Point = System.Windows.Point;
using RadDiagramConnection = Telerik.Windows.Controls.RadDiagramConnection;
using RadDiagramShape = Telerik.Windows.Controls.RadDiagramShape;

namespace TeamMateVSTO.SuperModules.ViewModels
{
    public static class MyAttachedProperties
    {
        /// <summary>
        /// Registered under the name "ConnectorsProperty", suffix included, with a null default, so
        /// the callback first fires when a non-null value is assigned.
        /// </summary>
        public static readonly DependencyProperty ConnectorsProperty =
            DependencyProperty.RegisterAttached(nameof(ConnectorsProperty), typeof(IEnumerable<ConnectorProxy>),
                typeof(MyAttachedProperties),
                new PropertyMetadata(default(IEnumerable<ConnectorProxy>), OnConnectorsChanged));

        public static readonly DependencyProperty ConnectionPointsProperty =
            DependencyProperty.RegisterAttached(nameof(ConnectionPointsProperty), typeof(List<Point>),
                typeof(MyAttachedProperties),
                new PropertyMetadata(default(List<Point>), OnConnectionPointsChanged));


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static IEnumerable<ConnectorProxy> GetConnectors(DependencyObject obj)
        {
            return (IEnumerable<ConnectorProxy>) obj.GetValue(ConnectorsProperty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetConnectors(DependencyObject obj, IEnumerable<ConnectorProxy> value)
        {
            obj.SetValue(ConnectorsProperty, value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetConnectionPoints(DependencyObject obj, List<Point> value)
        {
            obj.SetValue(ConnectionPointsProperty, value);
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<Point> GetConnectionPoints(DependencyObject obj)
        {
            return (List<Point>) obj.GetValue(ConnectionPointsProperty);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnConnectionPointsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadDiagramConnection diagramConnection;
            diagramConnection = (d as RadDiagramConnection);
            if (diagramConnection == null || e.NewValue == null)
                return;

            var points = (List<Point>) e.NewValue;
            // Existing points are cleared only for lists of two or more; a single point is
            // appended to the current route, and an empty list leaves it untouched.
            if (points.Count > 1)
                diagramConnection.ConnectionPoints.Clear();

            foreach (var point in points)
                diagramConnection.ConnectionPoints.Add(point);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OnConnectorsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            double heightRatio;
            RadDiagramShape diagramShape;
            int count;
            double outputStep;
            double inputStep;
            int index;
            InOutConnector con;
            int i;
            diagramShape = (d as RadDiagramShape);
            // These two steps run before the content check, so every shape given this value loses
            // its default connectors and geometry, even when no new ones are added.
            diagramShape.UseDefaultConnectors = false; 
            diagramShape.Geometry = null;
            if (!(diagramShape.Content is TestNodeViewModelBase))
            {
                return;
            }

            count = 2;

            // Example: Height 84 gives a ratio of 0.5 and a step of 1/3 × 0.5 ≈ 0.167, so the
            // inputs sit at y 0.167 and 0.333 and the output at 0.167.
            heightRatio = 42.0 / diagramShape.Height;

            outputStep = 1.0 / (count + 1) * heightRatio;
            inputStep = 1.0 / (count + 1) * heightRatio;
            for (index = 1; index <= count; index++)
            {
                con = new InOutConnector
                {
                    Offset = new Point(0, inputStep * index),
                    Direction = eDirection.drIn
                };
                con.Name = "InConnector" + index.ToString();
                con.Background = new SolidColorBrush
                {
                    Color = Color.FromArgb(255, 42, 218, 8)
                };

                // Connectors already on the shape are not removed, so each further change of the
                // value appends another three.
                diagramShape.Connectors.Add(con);
            }

            i = 1;
            var outCon = new InOutConnector
            {
                Offset = new Point(1, outputStep * i),
                Direction = eDirection.drOut
            };
            outCon.Name = "OutConnector" + i.ToString();
            outCon.Background = new SolidColorBrush
            {
                Color = Color.FromArgb(255, 242, 8, 8)
            };
            diagramShape.Connectors.Add(outCon);
        }
    }
}
