namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Formats of the audit log's entries.
    /// </summary>
    internal static class LogRes
    {
        /// <summary>A result followed by a blank and its score in parentheses, e.g. "Blank (5)".</summary>
        internal static string ParanBlank_Result_Score => "{0} ({1})";
    }
}
