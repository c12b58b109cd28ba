namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// How an OwnComboBox colours its selection. SkipFirst variants treat index 0 as no selection.
    /// </summary>
    public enum OwnComboBoxValidationType
    {
        None,
        SelectionRequired,
        SelectionNotRequired,
        SelectionNotRequiredSkipFirst,
        SelectionRequiredSkipFirst,
        SelectionRequiredSkip,
        SelectionNotRequiredSkipFirstAndHighlightIfNotMatch,
        DeletedWithSelectedOption,
        DeletedWithoutSelectedOption
    }

    /// <summary>
    /// What an OwnRefEdit accepts: a range of one column, a single cell, or a number typed in.
    /// </summary>
    public enum OwnRefEditValidationType
    {
        None,
        OneColumnsRangeRequired,
        SingleRangeRequired,
        SingleRangeRequiredPositive,
        SingleRangeRequiredNotZero,
        SingleRangeRequiredNotManual,
        MultiplySingleRangeRequired
    }

    /// <summary>
    /// What an OwnTextBox accepts. Required types mark an empty box invalid, NotRequired types mark
    /// it orange; Int types take whole numbers only, Positive types numbers above zero, AndZero
    /// types zero as well.
    /// </summary>
    public enum OwnTextBoxValidationType
    {
        None,
        TextVisible,
        AcceptTextWithFlag,
        NumericRequired,
        NumericNotRequired,
        NumericPositiveRequired,
        NumericPositiveNotRequired,
        NumericPositiveRequiredAndZero,
        IntRequired,
        IntPositiveRequired,
        TextRequired,
        TextNotRequired,
        IntPositiveNotRequired,
        IntPositiveRequiredAndZero,
        TimeNotRequired
    }
}
