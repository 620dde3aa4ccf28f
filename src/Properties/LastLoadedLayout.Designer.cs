namespace HeadOffice2_5.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class LastLoadedLayout : global::System.Configuration.ApplicationSettingsBase
    {
        private static LastLoadedLayout defaultInstance = ((LastLoadedLayout)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new LastLoadedLayout())));

        public static LastLoadedLayout Default => defaultInstance;

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LayoutList { get => (string)this["LayoutList"]; set => this["LayoutList"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long gvReceiving { get => (long)this["gvReceiving"]; set => this["gvReceiving"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long pivotStyleMatrix { get => (long)this["pivotStyleMatrix"]; set => this["pivotStyleMatrix"] = value; }
    }
}
