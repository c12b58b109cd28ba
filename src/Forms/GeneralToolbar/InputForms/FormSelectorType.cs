namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    /// <summary>
    /// What SelectFromListInputForm offers: dates and words can also be taken from the company and
    /// standard lists; normalisations, mappings and plain lists come from the caller only.
    /// </summary>
    public enum FormSelectorType
    {
        NONE = 0,
        DATES,
        WORDS,
        NORAMAL,
        MAPPING,
    }
}
