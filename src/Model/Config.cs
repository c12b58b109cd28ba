/*
 * Holds add-in option switches with their starting values, and is marked Serializable so instances
 * can go through .NET serialization. Boolean options start false, integer options start from
 * Constants.OPT_DEFAULT converted to int, and MUSSetting starts at NO_ACTION.
 */
using System;

namespace TeamMateVSTO.Model
{
    [Serializable]
    public class Config
    {
        public bool BlockCheckForUpdates { get; set; } = false;
        /// <summary>
        /// Convert.ToInt32 runs in each property initializer, so every new instance converts
        /// Constants.OPT_DEFAULT again for each integer option.
        /// </summary>
        public int ModuleUpdates {get;set;} = Convert.ToInt32(Constants.OPT_DEFAULT);

        public bool BlockSuggestionBox { get; set; } = false;
        public bool BlockDemoTutorial { get; set; } = false;

        public int ActivityLogging { get; set; } = Convert.ToInt32(Constants.OPT_DEFAULT);
        public bool DisableDomainCheck { get; set; } = false;

        /// <summary>
        /// 10 * 24 * 3600 gives 864000, which is ten days when counted in seconds.
        /// </summary>
        public int DomainCheckInterval { get; set; } = 10 * 24 * 3600;
        public int DisableLogging { get; set; } = Convert.ToInt32(Constants.OPT_DEFAULT);
        public bool DisableUserActivityLogging { get; set; } = false;

        public int EnableDeveloperMode1 { get; set; } = Convert.ToInt32(Constants.OPT_DEFAULT);
        public int EnableDeveloperMode2 { get; set; } = Convert.ToInt32(Constants.OPT_DEFAULT);
        public int EnableDeveloperMode3 { get; set; } = Convert.ToInt32(Constants.OPT_DEFAULT);
        public int EnableDeveloperMode4 { get; set; } = Convert.ToInt32(Constants.OPT_DEFAULT);
        public int EnableDeveloperMode5 { get; set; } = Convert.ToInt32(Constants.OPT_DEFAULT);
        public int EnableDebugLogging { get; set; } = Convert.ToInt32(Constants.OPT_DEFAULT);
        public MUSSetting MUSSetting { get; set; } = MUSSetting.NO_ACTION;
    }
}
