// Which lists the loading screen reads before the main window opens.
namespace HeadOffice2_5.Configuration
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class StartupConfiguration : global::System.Configuration.ApplicationSettingsBase
    {
        private static StartupConfiguration defaultInstance = ((StartupConfiguration)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new StartupConfiguration())));

        public static StartupConfiguration Default => defaultInstance;

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Workstations => (bool)this["Workstations"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Employees => (bool)this["Employees"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Customers => (bool)this["Customers"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Vendors => (bool)this["Vendors"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Departments => (bool)this["Departments"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Categories => (bool)this["Categories"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Brands => (bool)this["Brands"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Product => (bool)this["Product"];
    }
}
