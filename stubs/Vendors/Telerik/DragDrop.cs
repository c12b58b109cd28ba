// Stands in for the drag-and-drop manager and the bitmap helper of Telerik's WPF controls.
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

namespace Telerik.Windows.DragDrop
{
    public delegate void DragInitializeEventHandler(object sender, DragInitializeEventArgs args);

    public class DragInitializeEventArgs : RoutedEventArgs
    {
        public DragDropEffects AllowedEffects { get; set; }
        public Point RelativeStartPoint { get; set; }
        public Point DragVisualOffset { get; set; }
        public object DragVisual { get; set; }
        public object Data { get; set; }
    }

    /// <summary>Keeps the drag-start handlers attached to each element.</summary>
    public static class DragDropManager
    {
        private static readonly Dictionary<DependencyObject, List<DragInitializeEventHandler>> handlers = new Dictionary<DependencyObject, List<DragInitializeEventHandler>>();

        public static void AddDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            if (!handlers.TryGetValue(element, out var list))
                handlers[element] = list = new List<DragInitializeEventHandler>();
            // This stub only stores the handlers and nothing here calls them, whereas Telerik
            // calls them when the user starts dragging the element.
            list.Add(handler);
        }

        public static void RemoveDragInitializeHandler(DependencyObject element, DragInitializeEventHandler handler)
        {
            if (handlers.TryGetValue(element, out var list))
                list.Remove(handler);
        }
    }
}

namespace Telerik.Windows.Media.Imaging
{
    public class RadBitmap
    {
        public RadBitmap(Stream stream)
        {
            Bitmap = new WriteableBitmap(BitmapFrame.Create(stream, BitmapCreateOptions.None, BitmapCacheOption.OnLoad));
        }

        public WriteableBitmap Bitmap { get; }
    }
}
