namespace TeamMateVSTO.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        ///   Base address of the web service that AddInModel asks for the application info.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.vendor.example/")]
        public string HttpsURL {
            get {
                return ((string)(this["HttpsURL"]));
            }
        }
        
        /// <summary>
        ///   Whether the add-in runs as the scheduler's unattended run.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsModeSchedule {
            get {
                return ((bool)(this["IsModeSchedule"]));
            }
        }
        
        /// <summary>
        ///   Folder under the local application data that holds the test library.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TeamMateAnalytics")]
        public string LibraryVersion {
            get {
                return ((string)(this["LibraryVersion"]));
            }
        }
    }
}
