using System;

namespace TeamMateVSTO.Forms.Scheduler
{
    /// <summary>
    /// One scheduled run as the run writes it to the scheduler's log (as XML): when it ran, how many
    /// exceptions it found, the result file and the error code; the log form lists them by task.
    /// </summary>
    [Serializable]
    public class SchedulerLog
    {
        public DateTime Date { get; set; }

        public double ExceptionCount { get; set; }

        public string File { get; set; }

        public int CodeError { get; set; }

        public string TaskName { get; set; }
    }
}
