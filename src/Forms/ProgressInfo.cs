namespace TeamMateVSTO.Forms
{
    /// <summary>The kind of a progress note.</summary>
    internal enum InfoType
    {
        Step
    }

    /// <summary>
    /// Notes on the progress of a long step (e.g. the column being read), written to the trace listeners.
    /// </summary>
    internal static class ProgressInfo
    {
        internal static void SetInfo(InfoType type, string format, params object[] args)
        {
            System.Diagnostics.Trace.WriteLine(string.Format(format, args), type.ToString());
        }
    }
}
