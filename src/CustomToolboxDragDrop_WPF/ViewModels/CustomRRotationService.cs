/*
 * Rotation service for a Telerik diagram whose angle calculation reports zero for every pointer
 * position, paired with a PropertyChanged event. The event accessors update the shared handler
 * field without locks, and a private helper raises the event for a given property name.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using Telerik.Windows.Diagrams.Core;

namespace CustomToolboxDragDrop_WPF.ViewModels
{
    public class CustomRRotationService : RotationService, INotifyPropertyChanged
    {
        private PropertyChangedEventHandler propertyChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CustomRRotationService(IGraphInternal graph)
            : base(graph)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override double CalculateRotationAngle(Point newPoint)
        {
            // The pointer position is ignored, so every call yields an angle of 0.
            return 0.0;
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                PropertyChangedEventHandler current = this.propertyChanged;
                PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)global::System.Delegate.Combine(original, value);
                    // Stores the combined delegate only if the field still holds the value read
                    // before; if another thread changed it in between, the loop retries with the
                    // newer value.
                    current = Interlocked.CompareExchange(ref this.propertyChanged, combined, original);
                }
                while ((object)current != original);
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                PropertyChangedEventHandler current = this.propertyChanged;
                PropertyChangedEventHandler original;
                do
                {
                    original = current;
                    // Same retry pattern as add; removing a handler that was never attached leaves
                    // the delegate list unchanged.
                    PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)global::System.Delegate.Remove(original, value);
                    current = Interlocked.CompareExchange(ref this.propertyChanged, reduced, original);
                }
                while ((object)current != original);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPropertyChaged(string name)
        {
            // With no subscribers the field is null and nothing is raised.
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
