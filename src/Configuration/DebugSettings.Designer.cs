// Switches for support and testing that the screens read; each is off unless set in app.config.
namespace HeadOffice2_5.Configuration
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class DebugSettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static DebugSettings defaultInstance = ((DebugSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new DebugSettings())));

        public static DebugSettings Default => defaultInstance;

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TRACE")]
        public string LoggingLevel => (string)this["LoggingLevel"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TransferIgnoreOnHandQty => (bool)this["TransferIgnoreOnHandQty"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseDebugFeatures => (bool)this["UseDebugFeatures"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseFreightSpread => (bool)this["UseFreightSpread"];
    }
}
