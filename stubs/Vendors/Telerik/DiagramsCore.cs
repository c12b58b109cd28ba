// Stands in for the core interfaces and services of Telerik's WPF diagram controls (compile shapes, no rendering).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;

namespace Telerik.Windows.Diagrams.Core
{
    public interface IDiagramItem
    {
        string Id { get; }
        object Content { get; set; }
    }

    public interface IShape : IDiagramItem
    {
        Point Position { get; set; }
    }

    public interface IConnector
    {
        string Name { get; }
    }

    public interface IConnection : IDiagramItem
    {
        IShape Source { get; }
        IShape Target { get; }
        string SourceConnectorPosition { get; set; }
        string TargetConnectorPosition { get; set; }
        IConnector SourceConnectorResult { get; }
    }

    public interface ILink
    {
        object Source { get; set; }
        object Target { get; set; }
    }

    public interface IGraphInternal
    {
    }

    public enum ManipulationStatus
    {
        /// <summary>
        /// This stub has only Attaching, whereas Telerik's enum lists further manipulation states.
        /// </summary>
        Attaching
    }

    /// <summary>Named values written for one diagram item; a missing name reads as null.</summary>
    public class SerializationInfo
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object this[string name]
        {
            get { return values.TryGetValue(name, out object value) ? value : null; }
            set { values[name] = value; }
        }

        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var pair in values)
                parts.Add(pair.Key + "=" + Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
            return string.Join(";", parts);
        }
    }

    public class SerializationEventArgs<T> : EventArgs
    {
        public SerializationEventArgs(T entity, SerializationInfo serializationInfo)
        {
            Entity = entity;
            SerializationInfo = serializationInfo;
        }

        public T Entity { get; }
        public SerializationInfo SerializationInfo { get; }
    }

    public class RotationService
    {
        public RotationService(IGraphInternal graph)
        {
        }

        protected virtual double CalculateRotationAngle(Point newPoint)
        {
            // This stub always returns 0 whatever the point, whereas Telerik computes the angle
            // from the dragged point around the shape.
            return 0.0;
        }
    }

    public class ResizingService
    {
        public ResizingService(IGraphInternal graph)
        {
        }
    }

    /// <summary>Points written as invariant "x;y" text and read back.</summary>
    public static class PointExtensions
    {
        public static string ToInvariant(this Point point)
        {
            return string.Format(CultureInfo.InvariantCulture, "{0};{1}", point.X, point.Y);
        }

        public static Point? ToPoint(this string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            string[] parts = text.Split(';');
            if (parts.Length != 2
                || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out double x)
                || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double y))
                return null;
            return new Point(x, y);
        }
    }
}
