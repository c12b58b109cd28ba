using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Suspends every event handler of a control while it lives: the handlers are taken out of the
    /// control's event list when it is created and put back when it is disposed, so changes made
    /// by code in between raise no events.
    /// </summary>
    public partial class EventSuppressor : IDisposable
    {
        private static readonly PropertyInfo eventsProperty =
            typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic);

        private readonly EventHandlerList events_;
        private EventHandlerList suppressed_;

        public EventSuppressor(Control control)
        {
            events_ = (EventHandlerList)eventsProperty.GetValue(control, null);
            suppressed_ = new EventHandlerList();
            suppressed_.AddHandlers(events_);
            // Disposing the control's list empties it; the list object itself stays in place.
            events_.Dispose();
        }

        public void Dispose()
        {
            if (suppressed_ == null)
            {
                return;
            }
            events_.AddHandlers(suppressed_);
            suppressed_.Dispose();
            suppressed_ = null;
        }
    }
}
