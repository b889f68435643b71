namespace TaldaLor.SystemConfiguration.App.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.14.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Off")]
        public global::TaldaLor.SystemConfiguration.App.Models.EAutoRestartVisu KeepVisuAlive {
            get {
                return ((global::TaldaLor.SystemConfiguration.App.Models.EAutoRestartVisu)(this["KeepVisuAlive"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("240")]
        public int KeepVisuAliveInterval {
            get {
                return ((int)(this["KeepVisuAliveInterval"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int KeepVisuAliveDisplayDuration {
            get {
                return ((int)(this["KeepVisuAliveDisplayDuration"]));
            }
            set {
                this["KeepVisuAliveDisplayDuration"] = value;
            }
        }
    }
}
