namespace HeadOffice2_5.Configuration
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class PagedQueries : global::System.Configuration.ApplicationSettingsBase
    {
        private static PagedQueries defaultInstance = ((PagedQueries)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new PagedQueries())));

        public static PagedQueries Default => defaultInstance;

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int ProductSyncPageSize => (int)this["ProductSyncPageSize"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int CustomerSyncPageSize => (int)this["CustomerSyncPageSize"];
    }
}
