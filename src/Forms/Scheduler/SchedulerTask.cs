using System;
using System.Xml.Serialization;
using Microsoft.Win32.TaskScheduler;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Scheduler
{
    /// <summary>
    /// A module run on a schedule: what it runs, where it writes, what starts it, and the Windows
    /// task registered for it. The list of tasks is saved as XML; the Windows task is found again by
    /// its name, so it is not saved.
    /// </summary>
    [Serializable]
    public class SchedulerTask
    {
        public string ID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Name of the module run.
        /// </summary>
        public string Workflow { get; set; }

        public string ResultFolder { get; set; }

        public string PrefixFile { get; set; }

        public string EmailTo { get; set; }

        public bool SendNotify { get; set; }

        /// <summary>
        /// Which outcomes of a run are written to the scheduler's log (NotificationPreferencesForm).
        /// </summary>
        public bool NotificationException { get; set; }

        public bool NotificationSuccess { get; set; }

        public bool NotificationFail { get; set; }

        public TriggerType TrigerType { get; set; }

        public RecuringType RecuringType { get; set; }

        public DateTime StarTime { get; set; } = DateTime.Now;

        public short DaysInterval { get; set; } = 1;

        public short WeeksInterval { get; set; } = 1;

        public DaysOfTheWeek DaysOfWeek { get; set; }

        public int[] DaysOfMonth { get; set; }

        public bool RunOnLastDayOfMonth { get; set; }

        public long MonthsOfYear { get; set; }

        public long DaysOfDOWeek { get; set; }

        public long WeeksOfMonth { get; set; }

        public bool RunOnLastWeekOfMonth { get; set; }

        /// <summary>
        /// Watched file and how often it is checked (a FrequencyEnum value).
        /// </summary>
        public string FrequencyFile { get; set; }

        public int FrequencyFileInterval { get; set; }

        /// <summary>
        /// Watched folder, how often it is checked (a FrequencyEnum value), what counts as a
        /// change, and the hash of its content when last checked.
        /// </summary>
        public string FrequencyFolder { get; set; }

        public int FrequencyFolderInterval { get; set; }

        public bool CheckNewFile { get; set; }

        public bool CheckChangesFile { get; set; }

        public bool CheckSubFolder { get; set; }

        public string HashFolder { get; set; }

        [XmlIgnore]
        public CModule Module { get; set; }

        [XmlIgnore]
        public Task Task { get; set; }

        [XmlIgnore]
        public string State
        {
            get { return Task == null ? string.Empty : Task.State.ToString(); }
        }

        [XmlIgnore]
        public string Trigger
        {
            get { return Task == null || Task.Definition.Triggers.Count == 0 ? string.Empty : Task.Definition.Triggers[0].ToString(); }
        }

        [XmlIgnore]
        public string NextRunTime
        {
            get { return Task == null || Task.NextRunTime == DateTime.MinValue ? string.Empty : Task.NextRunTime.ToString(); }
        }

        /// <summary>
        /// Keeps the settings of the trigger the editor built, so that the editor shows them again.
        /// </summary>
        public void ReadTrigger(Trigger trigger, TriggerType triggerType)
        {
            TrigerType = triggerType;
            if (trigger == null)
                return;
            StarTime = trigger.StartBoundary;
            if (trigger is DailyTrigger daily)
            {
                RecuringType = RecuringType.Daily;
                DaysInterval = daily.DaysInterval;
            }
            else if (trigger is WeeklyTrigger weekly)
            {
                RecuringType = RecuringType.Weekly;
                WeeksInterval = weekly.WeeksInterval;
                DaysOfWeek = weekly.DaysOfWeek;
            }
            else if (trigger is MonthlyTrigger monthly)
            {
                RecuringType = RecuringType.Monthly;
                DaysOfMonth = monthly.DaysOfMonth;
                MonthsOfYear = (long)monthly.MonthsOfYear;
                RunOnLastDayOfMonth = monthly.RunOnLastDayOfMonth;
            }
            else if (trigger is MonthlyDOWTrigger monthlyDow)
            {
                RecuringType = RecuringType.Monthly;
                DaysOfDOWeek = (long)monthlyDow.DaysOfWeek;
                MonthsOfYear = (long)monthlyDow.MonthsOfYear;
                WeeksOfMonth = (long)monthlyDow.WeeksOfMonth;
                RunOnLastWeekOfMonth = monthlyDow.RunOnLastWeekOfMonth;
            }
        }

        /// <summary>
        /// Turns the registered Windows task on or off.
        /// </summary>
        public void SetEnableTask(bool enable)
        {
            if (Task != null)
                Task.Enabled = enable;
        }
    }

    /// <summary>
    /// How a recurring task repeats.
    /// </summary>
    public enum RecuringType
    {
        Daily = 0,
        Weekly,
        Monthly
    }
}
