namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Outcome of a module run, kept by SchedulerHelper and written with each scheduled run's log.
    /// </summary>
    public enum CodeErrorEnum
    {
        NoError = 0,
        IncompleteInputs,
        OtherError,
        ResultsNotSaved,
        SimpleAppend,
        TMAError,
        UnexpectedError,
        UpdateQuery,
    }
}
