namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Values of FormulaItem.Culture (an int): the culture the formula is written in.
    /// </summary>
    public static class CultureFormulaEnum
    {
        public const int ENUS = 0;
        public const int CURRENT_CULTURE = 1;
    }

    /// <summary>
    /// Values of FormulaItem.OutputType (an int): 0 gives one value (a single cell), 1 a list (a
    /// column), as FormulaItem.OutputTypeText shows them.
    /// </summary>
    public static class OutputTypeFormulaEnum
    {
        public const int Text = 0;
        public const int List = 1;
    }
}
