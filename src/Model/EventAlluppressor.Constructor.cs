using System.Collections.Generic;
using System.Windows.Forms;

namespace TeamMateVSTO.Model
{
    public partial class EventAlluppressor
    {
        /// <summary>
        /// Stops the events of the given controls and of everything inside them until disposed.
        /// </summary>
        public EventAlluppressor(Control[] controls)
        {
            dicEvents = new List<EventSuppressor>();
            foreach (Control control in controls)
            {
                StopEvens(control);
            }
        }
    }
}
