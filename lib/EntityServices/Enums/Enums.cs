/*
 * Declares the program's option sets as enums, most with implicit values 0, 1, 2 in declared
 * order. Several become settings-grid choices whose ids are these member numbers, matched against
 * stored setting numbers, so reordering or inserting members changes what a stored number selects.
 */
namespace EntityServices.Enums
{
    public enum LicenseOverrideEnum { None, NoOverride, OverrideSkipOnce, OverrideAlways }

    public enum CheckUpdateResultEnum { NoUpdate, NoUpdateFound, UpdateAvailable, ReleaseVersionFound, PreReleaseVersionFound }

    public enum LayoutWidgetActionEnum
    {
        None, Init, Load, Set, New, Save, Saved, SaveOver, SaveRename, SaveAsNewLayout, SaveCurrentLayout, SaveLayout, Delete, DeleteLayout, Remove,
        Clear, ClearLayout, Reset, Revert, Refresh, Restore, RestoreLayout, RestoreOnLayoutChange, Switch, Selected, SelectedIndexChanged, SelectionChanged,
        Changed, CheckedChanged, ComboChanged, Edit_Changed, ClickLayout, DefaultLayout, LoadDefaultLayout, LoadLayout, OpenLayout, FetchLayout, NewLayout,
        EnsureCurrentLayout, SetCurrentLayout, GridEditingAllowed, AllowCompanyLayoutsChanged, LayoutAutoApplied, LayoutChanged, LayoutCleared, LayoutCreated,
        LayoutPublished, LayoutRestored, LayoutSaved, LayoutSelected, LayoutUpdated, RT_CoreApp_Settings_LayoutManager_InitialLayout
    }

    public enum EmailImageActionEnum { None, Add, Remove }

    public enum EmailTypeEnum { Notification, Grid, Order, OrderCommitted, PurchaseOrder, RefundReceipt, MarketingEmail }

    public enum ReceiptSortFieldEnum { DateTimeSentAsc, DateTimeSentDsc, InvoiceNoAsc, InvoiceNoDsc, TransactionNoDsc }

    public enum SmsProviderEnum { None, Twilio, TextMagic, Voyant, MsGraph }

    public enum SpecialOrderActionEnums { DoNothing, ShowSoDialog, SendSoEmailCcEmployee, SoPromiseDateManager }

    public enum SO_InventoryActionEnum { DoNotAllow, AllowOutOfStock }

    public enum SO_WithDepositPrefEnum { DoNothing, SkipInvCheck }

    public enum TimeoutActionEnum { None, VOID, SOHold }

    /// <summary>
    /// The settings grid lists these as LimitToPositiveInv, LimitToStoreStock,
    /// LimitToHeadOfficeStock, with ids 2, 0 and 1, so its fallback is LimitToPositiveInv.
    /// </summary>
    public enum InvManagementOptionEnums { LimitToStoreStock, LimitToHeadOfficeStock, LimitToPositiveInv }

    public enum SkuGenerationTypeEnum { Simple, Full, ThreeSegment }

    public enum CustomLayoutLevelEnum { Level0, Level1, Level2, Level3 }

    public enum OrderStatusEnums { Open, Order, Ordered, Confirmed }

    public enum OrderTypeEnums { Order }

    public enum PoCostFieldEnum { LastCost, CatalogCost }

    public enum ReportTypeEnum { ProductLabel }

    /// <summary>
    /// Each LevelN and PriceLevelN pair shares the value N, from 1 to 5, and nothing is 0. ToString
    /// on such a value may give either name.
    /// </summary>
    public enum PriceLevelEnum { Level1 = 1, Level2, Level3, Level4, Level5, PriceLevel1 = 1, PriceLevel2, PriceLevel3, PriceLevel4, PriceLevel5 }

    /// <summary>
    /// CatalogPrice and Catalog are both 0, so they are one value under two names. The price-level
    /// grid shows 0 and 1 under its own item names.
    /// </summary>
    public enum BaseFieldEnum { CatalogPrice = 0, Catalog = 0, AverageCost = 1 }

    /// <summary>
    /// Starts at 1, so a zero value, such as default(OperatorEnum), matches no member.
    /// </summary>
    public enum OperatorEnum { Add = 1, Subtract = 2 }

    public enum AvailableCustomerFieldEnums
    {
        FirstName, LastName, Company_Name, Email, EmailOptIn, Phone, Secondary_Phone, Address_Line_1, Address_Line_2, Address_City, Address_State, Address_Zip,
        Barcode, Price_Level, Resale_Certificate, Emergency_Contact
    }
}
