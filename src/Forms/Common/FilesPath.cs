namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// Names the about and licence messages put into their texts.
    /// </summary>
    internal static class FilesPath
    {
        public const string ADD_IN_NAME = StringLiterals.AddInName;
    }
}
