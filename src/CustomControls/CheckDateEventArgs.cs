using System;

namespace CustomControls
{
    /// <summary>
    /// Raised by a DatePicker when its date changes.
    /// </summary>
    public class CheckDateEventArgs : EventArgs
    {
    }
}
