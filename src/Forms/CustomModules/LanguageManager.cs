using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Looks up a message of MessagesRes by its key in the user's interface culture; a key the
    /// resources lack comes back as it is.
    /// </summary>
    public static class LanguageManager
    {
        public static string GetMessage(string key)
        {
            string message = MessagesRes.ResourceManager.GetString(key, Utils.GetCultureInfo(BaseForm.model_?.Settings?.UICulture));
            return message ?? key;
        }
    }

    /// <summary>
    /// Names of the activity events the module forms log.
    /// </summary>
    public static class EventLogs
    {
        public const string ModuleManager = "Module Manager";
    }
}
