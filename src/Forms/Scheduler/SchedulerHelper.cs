using System;
using System.IO;
using Microsoft.Win32.TaskScheduler;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Scheduler
{
    /// <summary>
    /// The scheduler's shared state: the code error of the current run, its log file in the
    /// add-in's data folder, and the Windows task folder that holds the scheduled modules.
    /// </summary>
    public static class SchedulerHelper
    {
        public const string LogFileName = "Scheduler.log";

        private static CodeErrorEnum codeError_ = CodeErrorEnum.NoError;

        public static void SetCodeError(CodeErrorEnum codeError)
        {
            codeError_ = codeError;
        }

        public static CodeErrorEnum GetCodeError()
        {
            return codeError_;
        }

        /// <summary>
        /// Appends one line (time, category, message) to the log.
        /// </summary>
        public static void Log(string message, string category = "")
        {
            File.AppendAllText(Path.Combine(AddInModel.GetAppDataPath(), LogFileName),
                string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}{3}", DateTime.Now, category, message, Environment.NewLine));
        }

        /// <summary>
        /// Scheduled modules are registered in the root task folder.
        /// </summary>
        public static TaskFolder GetTaskFolder(TaskService taskService)
        {
            return taskService.RootFolder;
        }
    }
}
