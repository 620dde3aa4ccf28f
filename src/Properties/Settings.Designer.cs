namespace HeadOffice2_5.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default => defaultInstance;

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Office 2019 Colorful")]
        public string AppTheme { get => (string)this["AppTheme"]; set => this["AppTheme"] = value; }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Logs\\FileLogs")]
        public string LogFilePath => (string)this["LogFilePath"];

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Key { get => (string)this["Key"]; set => this["Key"] = value; }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5980/")]
        public string RT_Web_Api_Uri => (string)this["RT_Web_Api_Uri"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClickUpApiKey => (string)this["ClickUpApiKey"];

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClickUpListHO_Ex_List_Id => (string)this["ClickUpListHO_Ex_List_Id"];

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long BillToInvGroupId { get => (long)this["BillToInvGroupId"]; set => this["BillToInvGroupId"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ProductList_AutoRefresh { get => (bool)this["ProductList_AutoRefresh"]; set => this["ProductList_AutoRefresh"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int ProductList_AutoRefresh_Interval_Min { get => (int)this["ProductList_AutoRefresh_Interval_Min"]; set => this["ProductList_AutoRefresh_Interval_Min"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ProductList_IncludeCompanyQty { get => (bool)this["ProductList_IncludeCompanyQty"]; set => this["ProductList_IncludeCompanyQty"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ProductList_IncludeInactive { get => (bool)this["ProductList_IncludeInactive"]; set => this["ProductList_IncludeInactive"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddOrUpdateCustomer_IncludeVoidInHistory { get => (bool)this["AddOrUpdateCustomer_IncludeVoidInHistory"]; set => this["AddOrUpdateCustomer_IncludeVoidInHistory"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustomerTransactions_IncludeHeld { get => (bool)this["CustomerTransactions_IncludeHeld"]; set => this["CustomerTransactions_IncludeHeld"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int ManagePoleDisplayImages_RowHeight { get => (int)this["ManagePoleDisplayImages_RowHeight"]; set => this["ManagePoleDisplayImages_RowHeight"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SakariAccessToken { get => (string)this["SakariAccessToken"]; set => this["SakariAccessToken"] = value; }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime SakariAccessTokenIssueTime { get => (global::System.DateTime)this["SakariAccessTokenIssueTime"]; set => this["SakariAccessTokenIssueTime"] = value; }
    }
}
