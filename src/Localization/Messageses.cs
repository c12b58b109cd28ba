namespace TeamMateVSTO.Localization
{
    /// <summary>
    /// Formats of the error report that the error dialog shows, sends and saves.
    /// </summary>
    public static class Messageses
    {
        /// <summary>
        /// {0} system, {1} processor, {2} memory, {3} culture, {4} Excel version, {5} add-in
        /// version, {6} date, {7} exceptions, {8} line break.
        /// </summary>
        public static string ERROR_LOG_FORMAT =>
            "System: {0}{8}Processor: {1}{8}Memory: {2}{8}Culture: {3}{8}Excel: {4}{8}Version: {5}{8}Date: {6}{8}{8}{7}";

        /// <summary>
        /// {0} message, {1} stack trace, {2} symbol lookup of one exception.
        /// </summary>
        public static string ERROR_LOG_MESSAGE_FORMAT => "{0}\r\n{1}\r\n{2}\r\n";

        /// <summary>
        /// The file name the save dialog offers.
        /// </summary>
        public static string ERROR_LOG_FILE_NAME => "ErrorLog" + Model.Constants.LOG_FILE_EXT;
    }
}
