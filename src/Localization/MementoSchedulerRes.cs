namespace TeamMateVSTO.Localization
{
    /// <summary>
    /// Texts of the scheduler log entries written by the progress bar.
    /// </summary>
    public static class MementoSchedulerRes
    {
        /// <summary>
        /// Put before the description of a progress step.
        /// </summary>
        public static string Log_StepSet => "Step: ";

        /// <summary>
        /// The heading of the entry written when the progress timer is reset.
        /// </summary>
        public static string Log_TimerReset => "Timer reset";
    }
}
