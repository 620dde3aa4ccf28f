// The address search of the drop-ship screen; no such server runs here, so BaseUrl names a free port of this machine.
namespace HeadOffice2_5.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class GoogleApi : global::System.Configuration.ApplicationSettingsBase
    {
        private static GoogleApi defaultInstance = ((GoogleApi)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new GoogleApi())));

        public static GoogleApi Default => defaultInstance;

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ApiKey => (string)this["ApiKey"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5981/")]
        public string BaseUrl => (string)this["BaseUrl"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("maps/api/place/textsearch/json")]
        public string TextSearchApi => (string)this["TextSearchApi"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("+")]
        public string TextSearchSpaceReplaceChar => (string)this["TextSearchSpaceReplaceChar"];
    }
}
