using System.Diagnostics;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Notes of what the add-in is doing, written to the trace listeners.
    /// </summary>
    internal static class Logger
    {
        public static void Log(string message, object value)
        {
            Trace.WriteLine(string.Format("{0}: {1}", message, value));
        }
    }
}
