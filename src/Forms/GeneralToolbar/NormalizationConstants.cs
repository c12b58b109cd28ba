namespace TeamMateVSTO.Forms.GeneralToolbar
{
    /// <summary>
    /// Patterns the normalisation uses.
    /// </summary>
    public static class LibraryConstants
    {
        /// <summary>
        /// The characters before the first letter or digit of a value.
        /// </summary>
        public const string RemoveLeadingCharsPattern = @"^[^\p{L}\p{N}]+";
    }

    /// <summary>
    /// Characters Excel reads in a special way.
    /// </summary>
    public static class SpecialCharacters
    {
        /// <summary>
        /// Written before a value so that Excel keeps it as text and does not read it as a number,
        /// date or formula.
        /// </summary>
        public const string FormulaPrefix = "'";
    }
}
